/*
 * Bundles a chosen credit and subscription with a landing page.
 */
namespace FENDANIA.Models
{
    public class SelectedProductsViewModel
    {
        public CreditViewModel Credit { get; set; }
        public SubscriptionViewModel Subscription { get; set; }
        public string LandingPage { get; set; }
    }

}
