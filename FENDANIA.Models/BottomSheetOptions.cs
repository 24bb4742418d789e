/*
 * One bottom sheet option: label, icon, a callback to run and a disabled flag.
 */
using System;

namespace FENDANIA.Models
{
    public class BottomSheetOptions
    {
        public string Text { get; set; }

        public string Icon { get; set; }

        public Action Action { get; set; }

        public bool Disabled { get; set; }
    }
}
