/*
 * Holds one payment's Total, Tax and GrandTotal with the chosen product, session id, status and
 * error text. GrandTotal is stored separately, and nothing here computes it from Total and Tax.
 */
namespace FENDANIA.Models
{
    public class PaymentTransaction
    {
        public decimal Total { get; set; }
        public decimal Tax { get; set; }
        public decimal GrandTotal { get; set; }
        public string TaxLabel { get; set; }
        public string UserId { get; set; }
        public ProductType ProductType { get; set; }
        public Products Product { get; set; }
        public string SessionId { get; set; }
        public string Status { get; set; }
        public SelectedProductsViewModel SelectedProduct { get; set; }
        public string ErrorMessage { get; set; }
    }
}
