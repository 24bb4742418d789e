namespace FENDANIA.Models
{
    /// <summary>
    /// Province or state of an address; CountryCode ("CA", "US") picks the postal code format.
    /// </summary>
    public class ProvinceViewModel
    {
        public string ProvinceCode { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }
    }
}
