/*
 * Pairs a PaywallType value with an integer credit balance.
 */
namespace FENDANIA.Models
{
    public class PaymentStatus
    {
        public PaywallType PaywallType { get; set; }
        public int CreditBalance { get; set; }
    }
}
