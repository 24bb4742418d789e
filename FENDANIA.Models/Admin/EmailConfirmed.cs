/*
 * One email-confirmation filter choice: string id, label and selection flag.
 */
using System;

namespace FENDANIA.Models.Admin
{
    public class EmailConfirmed
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
    }
}
