/*
 * One named setting whose value is kept as a string, next to a string naming its data type.
 */
using System;

namespace FENDANIA.Models
{
    public class SettingViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Val { get; set; }
        public string DataType { get; set; }
        public byte Usage { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
    }
}
