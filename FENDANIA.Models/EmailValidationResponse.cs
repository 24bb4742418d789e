namespace FENDANIA.Models
{
    /// <summary>
    /// Result of checking an email address.
    /// </summary>
    public class EmailValidationResponse
    {
        public EmailStatus Status { get; set; }

        public string Message { get; set; }
    }
}
