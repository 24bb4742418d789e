/*
 * Records one device's name, type, idiom, model, maker, platform, OS and app versions. It also
 * holds the owning user id, a token id and the submission and update times.
 */
using System;

namespace FENDANIA.Models
{
    public class DeviceInformation
    {
        public int Id { get; set; }

        public string UserId { get; set; }

        public string Name { get; set; }

        public string DeviceType { get; set; }

        public string Idiom { get; set; }

        public string Model { get; set; }

        public string Manufacturer { get; set; }

        public string Platform { get; set; }

        public string OSVersion { get; set; }

        public string AppVersion { get; set; }

        public string DeviceId { get; set; }

        public string Source { get; set; }

        public int TokenId { get; set; }

        public DateTime? DateSubmitted { get; set; }

        public DateTime? DateUpdated { get; set; }
    }
}
