/*
 * Plain data holders for a city and a country, each with an integer id, a name, an avatar string
 * and a Selected flag; City also carries ActiviyName.
 */
namespace FENDANIA.Models
{
    public class City
    {
        public int CityId { get; set; }
        public string Name { get; set; }
        public string CityAvatar { get; set; }
        public string ActiviyName { get; set; }
        public bool Selected { get; set; }
    }

    public class Country
    {
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string CountryAvatar { get; set; }
        public bool Selected { get; set; }
    }
}
