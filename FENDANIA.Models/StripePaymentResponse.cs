/*
 * Result of a Stripe payment attempt: its id and status, a verification URL or error, the session,
 * the transaction record, the receipt and the payer.
 */
namespace FENDANIA.Models
{
    public class StripePaymentResponse
    {
        public string Id { get; set; }
        public string Status { get; set; }
        public string StripeVerificationUrl { get; set; }
        public string ErrorMessage { get; set; }
        public string SessionId { get; set; }
        public PaymentTransaction Transaction { get; set; }

        public string ReceiptUrl { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
    }
}
