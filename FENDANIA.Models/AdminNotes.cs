/*
 * Holds note text with a user id, a name, an avatar and a date.
 */
using System;
using Newtonsoft.Json;

namespace FENDANIA.Models
{
    public class AdminNotes
    {
        public string UserId { get; set; }

        public string Name { get; set; }

        public string Avatar { get; set; }

        public string Notes { get; set; }

        public DateTime Date { get; set; }
    }
}
