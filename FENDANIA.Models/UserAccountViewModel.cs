namespace FENDANIA.Models
{
    /// <summary>
    /// Sign-in and password-reset payload; passwords travel AES-encrypted with the Base64 IV.
    /// </summary>
    public class UserAccountViewModel
    {
        public string Email { get; set; }

        public string Name { get; set; }

        public string CurrentPassword { get; set; }

        public string NewPassword { get; set; }

        public string IV { get; set; }

        public string Token { get; set; }

        public string DeviceInfo { get; set; }

        public SigninProvider Provider { get; set; }

        public string DeviceTime { get; set; }

        public CampaignData CampaignData { get; set; }
    }
}
