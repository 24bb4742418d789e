/*
 * Pairs a user id with a list of integer ids and device strings.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class ItemList
    {
        public string UserId { get; set; }

        public List<int> ItemsList { get; set; }
        public List<string> DeviceList { get; set; }
    }
}
