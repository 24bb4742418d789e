/*
 * A contact search result: the list of matching contacts and a count.
 */
using System.Collections.Generic;

namespace FENDANIA.Models.SendGrid
{
    public class SGSearchContactResponse
    {
        public List<SendgridContact> result { get; set; }
        public int contact_count { get; set; }
    }
}
