/*
 * Represents one line of a daily receiving total for a customer: date, number, store and customer,
 * item details, and quantity, price, amount, tax and total. The money and quantity values are
 * strings, and FORMAT_HDATE carries the date as a DateTime alongside the string HDATE. The
 * constructor calls DefaultValue so all strings start empty.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DayReceivingTotal : ValueObjectBase
    {
        public DayReceivingTotal() { try { DefaultValue(); } catch { throw; } }


        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Store_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string CustomerName { get; set; }
        public string Item_CODE { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }

        /// <summary>
        /// These figures default to empty rather than "0", so callers that parse them must handle
        /// the empty case.
        /// </summary>
        public string InQty { get; set; }
        public string Price { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string Total { get; set; }
        public string Grouping { get; set; }

        public DateTime FORMAT_HDATE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                HDATE = "";
                HNO = "";
                Store_CODE = "";
                Customer_CODE = "";
                CustomerName = "";
                Address = "";
                Phone = "";
                Item_CODE = "";
                ItemName = "";
                UnitName = "";
                Barcode = "";
                Standard = "";
                InQty = "";
                Price = "";
                Amount = "";
                Tax = "";
                Total = "";
                Grouping = "";
                // FORMAT_HDATE takes the current clock time at reset, not a fixed date.
                FORMAT_HDATE = DateTime.Now;
            }
            catch { throw; }
        }
    }
}
