/*
 * Holds one row of a customer-specific item price: store, customer and item codes, purchase price
 * and rate fields, display names and recent sales quantities. Most numeric-looking values are kept
 * as strings, and DefaultValue gives them "0" or empty text. The constructor calls DefaultValue.
 * NewItem resets the object through DefaultValue before it fills in the three codes and marks the
 * row for insert.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CustomerPrice : ValueObjectBase, IHideField, IItemBase
    {
        /// <summary>
        /// Construction runs DefaultValue so every string field it lists starts non-null; any
        /// exception from it is rethrown unchanged.
        /// </summary>
        public CustomerPrice() { try { DefaultValue(); } catch { throw; } }


        public string Store_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string BasicVendorSection { get; set; }
        public string VendorItemCode { get; set; }
        public string VendorItemName { get; set; }
        public string MinInQty { get; set; }
        public string InUnit { get; set; }
        public string Price { get; set; }
        public string RateBracket { get; set; }
        public string Rate { get; set; }
        public string Memo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string OutPrice { get; set; }
        public string OutRateBracket { get; set; }
        public string Profit { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string ItemTypeName { get; set; }
        public string StoreName { get; set; }
        public string EmployeeName { get; set; }
        public string CustomerName { get; set; }
        public string LargeCategoryName { get; set; }
        public int priceByLow { get; set; }
        public decimal LatestOneMonthSalesQty { get; set; }
        public decimal LatestThreeMonthSalesQty { get; set; }
        public decimal LatestSixMonthSalesQty { get; set; }

        /// <summary>
        /// Sets codes, names and text fields to empty, and BasicVendorSection, MinInQty, InUnit,
        /// Price and HIDE to "0". The three sales-quantity decimals are not touched here.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Customer_CODE = "";
                Item_CODE = "";
                BasicVendorSection = "0";
                VendorItemCode = "";
                VendorItemName = "";
                MinInQty = "0";
                InUnit = "0";
                Price = "0";
                RateBracket = "";
                Memo = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                Rate = "";
                StoreName = "";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                OutPrice = "";
                OutRateBracket = "";
                Profit = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                LargeCategoryName = "";
                ItemTypeName = "";
                StoreName = "";
                EmployeeName = "";
                CustomerName = "";
                priceByLow = 0;
            }
            catch { throw; }
        }

        /// <summary>
        /// 새로운 아이템 추가 
        /// </summary>
        public override void NewItem()
        {
            try
            {
                // Uses the store code from LoginEmployee.Instance with empty customer and item
                // codes, so the caller fills those two in afterwards.
                this.NewItem(LoginEmployee.Instance.Store_CODE, String.Empty, String.Empty);
            }
            catch { throw; }
        }

        /// <summary>
        /// 새로운 아이템 추가 
        /// </summary>
        public void NewItem(string storecode, string customercode, string itemcode)
        {
            try
            {
                // Resetting first clears any values left from an earlier use of the same object
                // before the keys are set.
                this.DefaultValue();

                this.Store_CODE = storecode;
                this.Customer_CODE = customercode;
                this.Item_CODE = itemcode;
                this.RowState = E_RowState.None;
                // RowState is set to None and then Insert, so the row always ends in Insert state
                // whatever it held before.
                this.RowState = E_RowState.Insert;
            }
            catch { throw; }
        }
    }
}
