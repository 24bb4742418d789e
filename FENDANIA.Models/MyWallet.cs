/*
 * Holds a credit balance, a list of credit products that starts null, and a subscriptions object
 * that starts as a new, empty instance.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class MyWallet
    {
        public int CreditBalance { get; set; }
        public List<CreditViewModel> CreditProducts { get; set; }
        public SubscriptionsObject SubscriptionsObject { get; set; } = new SubscriptionsObject();
    }
}
