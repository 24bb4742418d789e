/*
 * Stores a postal address with coordinates and a phone number, and can render it as one line.
 */
namespace FENDANIA.Models
{
    public class Address
    {
        public int AddressId { get; set; }

        public string StreetNumber { get; set; }

        public string StreetAddress { get; set; }

        public string City { get; set; }

        public ProvinceViewModel Province { get; set; }

        public string PostalCode { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public string PhoneNumber { get; set; }

        public override string ToString()
        {
            // Requires Province to be set before calling; null string parts join in as empty text.
            return StreetNumber + " " + StreetAddress + ", " + City + " " + Province.ProvinceCode + ", " + Province.Country + " " + PostalCode;
        }
    }
}
