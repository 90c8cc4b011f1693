/*
 * Holds one purchase bill: a header of codes, amounts and display names, plus the list of its
 * PurchaseBillDetail lines. The constructor runs DefaultValue, so a new bill has no null text
 * fields, an empty detail list and FORMAT_HDATE set to the creation time. Amounts are kept as
 * text, and a separate set of decimal properties sits beside them. ConvertPrintFormat rewrites the
 * header amounts and item count in place, using the precision settings of the current LoginSystem,
 * and then asks each detail line to do the same.
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 매입전표
    /// </summary>
    [Serializable]
    public class PurchaseBill : ValueObjectBase, IHideField, IPrintFormat
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseBill()
        {
            // DefaultValue runs inside the constructor, so every new bill already holds an empty
            // PurchaseBillDetailList. `throw;` passes any exception on unchanged, with its
            // original stack trace.
            try
            {
                //기본값으로 초기화
                this.DefaultValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 구성 필드
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        public string HDATE
        {
            get;
            set;
        }
        public string HNO
        {
            get;
            set;
        }
        public string Customer_CODE
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string PONumber
        {
            get;
            set;
        }
        public string CurrencyUnit
        {
            get;
            set;
        }
        public string ApplyCurrencyRate
        {
            get;
            set;
        }
        public string CurrencyAmt
        {
            get;
            set;
        }
        public string Amount
        {
            get;
            set;
        }
        public string Tax
        {
            get;
            set;
        }
        public string ShipCost
        {
            get;
            set;
        }
        public string TotalAmount
        {
            get;
            set;
        }
        public string Warehouse_CODE
        {
            get;
            set;
        }
        public string Note
        {
            get;
            set;
        }
        public string Reg_Employee
        {
            get;
            set;
        }
        public string Reg_Date
        {
            get;
            set;
        }
        public string HIDE
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class fills CustomerName, StatusName or WarehouseName from
        /// Customer_CODE, Status or Warehouse_CODE. Whatever loads the bill must set them, and
        /// DefaultValue resets them to empty.
        /// </summary>
        public string CustomerName
        {
            get;
            set;
        }
       
        public string StatusName
        {
            get;
            set;
        }
        public string WarehouseName
        {
            get;
            set;
        }

        /// <summary>
        /// FORMAT_HDATE is a DateTime, while HDATE is text, and no code here keeps the two in step.
        /// DefaultValue sets FORMAT_HDATE to the local time at which it runs, not to a value taken
        /// from HDATE.
        /// </summary>
        public DateTime FORMAT_HDATE
        {
            get;
            set;
        }
       
		
        public string EmployeeName
        {
            set;
            get;
        }


        /// <summary>
        /// 수집출고명세서 참조된것 여부
        /// </summary>
        public string InContractSection
        {
            get;
            set;
        }









        public string PurchaseOrderCustomerCODE
        {
            get;
            set;
        }

        public string PurchaseOrderStatus
        {
            get;
            set;
        }

        /// <summary>
        /// The decimal amounts are separate from the text fields CurrencyAmt, Amount, Tax, ShipCost
        /// and TotalAmount. Nothing in this class copies values either way, so a caller that
        /// changes one set must update the other itself. ConvertPrintFormat rounds only the text
        /// set.
        /// </summary>
        public decimal CurrencyAmtdecimal
        {
            get;
            set;
        }

        public decimal Amountdecimal
        {
            get;
            set;
        }

        public decimal Taxdecimal
        {
            get;
            set;
        }

        public decimal ShipCostdecimal
        {
            get;
            set;
        }
        public decimal TotalAmountdecimal
        {
            get;
            set;
        }

        /// <summary>
        /// 상품명
        /// </summary>
        public string ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// 상품 건수
        /// </summary>
        public string ItemCount
        {
            get;
            set;
        }

        /// <summary>
        /// 상품 Description
        /// </summary>
        public string ItemDescription
        {
            get;
            set;
        }

        /// <summary>
        /// 매입전표 디테일 리스트
        /// </summary>
        public List<PurchaseBillDetail> PurchaseBillDetailList
        {
            // ConvertPrintFormat walks this list with ForEach. Setting it to null makes that call
            // throw a NullReferenceException.
            get;
            set;
        }

        /// <summary>
        /// 인보이스 번호
        /// </summary>
        public string Inv_No
        {
            get;
            set;
        }

        /// <summary>
        /// 인보이스 일자
        /// </summary>
        public string Inv_date
        {
            get;
            set;
        }

        /// <summary>
        /// Bill 종류
        /// </summary>
        public string Bill_Type
        {
            get;
            set;
        }

        public string DeliveryDate
        {
            get;
            set;
        }
        public string RefNo
        {
            get;
            set;
        }
        public string CustomerAddress
        {
            get;
            set;
        }
        public string CustomerPhone
        {
            get;
            set;
        }
        public string CustomerMobile
        {
            get;
            set;
        }
        public string CustomerEmail
        {
            get;
            set;
        }
        public string CustomerVatNo
        {
            get;
            set;
        }
        public string CustomerFax
        {
            get;
            set;
        }

        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Resets every property declared above. It also replaces PurchaseBillDetailList with a
            // new empty list, so calling it on a loaded bill drops all of its lines. The header
            // amounts default to empty strings here, not "0" as in PurchaseBillDetail. An unfilled
            // bill therefore passes empty strings to RoundAmount in ConvertPrintFormat.
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                Customer_CODE = "";
                Status = "";
                PONumber = "";
                CurrencyUnit = "";
                ApplyCurrencyRate = "";
                CurrencyAmt = "";
                Amount = "";
                this.Tax = "";
                ShipCost = "";
                TotalAmount = "";
                Warehouse_CODE = "";
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                // HIDE and ItemCount are the only text fields here with a non-empty default, both
                // "0". Every other string starts as "".
                HIDE = "0";
                CustomerName = "";
                StatusName = "";
                WarehouseName = "";
                EmployeeName = "";

                InContractSection = "";
                
                PurchaseOrderCustomerCODE = "";
                PurchaseOrderStatus = "";

                CurrencyAmtdecimal = decimal.Zero;
                Amountdecimal = decimal.Zero;
                Taxdecimal = decimal.Zero;
                ShipCostdecimal = decimal.Zero;
                TotalAmountdecimal = decimal.Zero;

                ItemName = "";
                ItemCount = "0";
                ItemDescription = "";

                // DateTime.Now is read on each call, so a reset stamps the time of the reset, not
                // the time the bill was first created.
                FORMAT_HDATE = System.DateTime.Now;

                // A fresh list, not Clear(). Any other object that still holds a reference to the
                // old list keeps the old lines.
                PurchaseBillDetailList = new List<PurchaseBillDetail>();

                Inv_No = "";
                Inv_date = "";

                Bill_Type = "";

                DeliveryDate = "";
                RefNo = "";

                CustomerAddress = "";
                CustomerEmail = "";
                CustomerMobile = "";
                CustomerVatNo = "";
                CustomerPhone = "";
                CustomerFax = "";
            }
            catch( Exception ex )
            {
                throw;
            }
        }

        /// <summary>
        /// 구조체  관련
        /// </summary>
        public struct UnitCodeStatus
        {
            //3718 O 전표입력
            public static UnitCodeValue OPEN = new UnitCodeValue(){ OrderNo = 0, Code = "3718", Value = "O" };

            //3719 C 전표종결
            public static UnitCodeValue CLOSE = new UnitCodeValue() { OrderNo = 1, Code = "3719", Value = "C" };
        }

        /// <summary>
        /// 포맷에 맞게 변환
        /// </summary>
        public void ConvertPrintFormat()
        {
            // Rounds the fields in place and overwrites their stored text, so after this call the
            // bill holds the rounded values. The precision and rounding settings are read from the
            // LoginSystem singleton at the time of the call.
            try
            {
                // Money fields pass AmountPointCount and the count field passes
                // QuantityPointCount. All of them use the same RountType1 setting.
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.Tax = ConvertUtil.Instance.RoundAmount(this.Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                ShipCost = ConvertUtil.Instance.RoundAmount(ShipCost, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TotalAmount = ConvertUtil.Instance.RoundAmount(TotalAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // ItemCount is rounded as a quantity, not as an amount, so it follows
                // QuantityPointCount.
                ItemCount = ConvertUtil.Instance.RoundAmount(ItemCount, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                // The header is rounded first, and then each detail line rounds its own fields in
                // the list's order.
                PurchaseBillDetailList.ForEach(P => P.ConvertPrintFormat());
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
