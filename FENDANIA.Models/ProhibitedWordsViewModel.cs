using System.Collections.Generic;

namespace FENDANIA.Models
{
    /// <summary>
    /// Word lists the moderation checks test messages and names against.
    /// </summary>
    public class ProhibitedWordsViewModel
    {
        public List<string> ProfanityWords { get; set; }

        public List<string> ContactWords { get; set; }

        public List<string> PricingWords { get; set; }
    }
}
