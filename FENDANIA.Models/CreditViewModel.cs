/*
 * Holds one credit record: a credit count with decimal Total, Taxes and Purchase amounts, while
 * Discount and TaxesLabel are text. Date is nullable and stays null when unset.
 */
using System;

namespace FENDANIA.Models
{
    public class CreditViewModel
    {
        public int Id { get; set; }
        public int Credits { get; set; }
        public decimal Total { get; set; }
        public string Discount { get; set; }
        public decimal Taxes { get; set; }
        public string TaxesLabel { get; set; }
        public string UserId { get; set; }
        public DateTime? Date { get; set; }
        public decimal Purchase { get; set; }
        public string Type { get; set; }        
    }
}
