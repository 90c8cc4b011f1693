/*
 * Carries a customer record for the point of sale: identity and contact fields, flags, display
 * names, point and cash-receipt values, and related lists and single objects for policy, sale
 * totals, shipping and commission. The constructor runs DefaultValue, which creates every list and
 * related object anew and fills each string. A new instance therefore has no null members and
 * starts with the general member code taken from LoginSystem. ConvertPrintFormat masks the ID and
 * phone fields by overwriting them, so it changes the object itself.
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class Customer_Simple : ValueObjectBase , IHideField, IPrintFormat
    {
        /// <summary>
        /// The constructor depends on LoginSystem.Instance being available, because DefaultValue
        /// reads GeneralMemberCode from it.
        /// </summary>
        public Customer_Simple()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

		public string Customer_CODE { get; set; }
		public string StoreCode { get; set; }
		public string Type { get; set; }
		public string Name { get; set; }
		public string NameAlias { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string LastName { get; set; }
		public string Status { get; set; }
		public string UserGroup { get; set; }
		public string IDNO { get; set; }
		public string AccountNo { get; set; }
		public string CashBillNumber { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public string Mobile { get; set; }
		public string ZIP { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Mail { get; set; }
		public string BankNo { get; set; }
		public string BankName { get; set; }
		public string SNO { get; set; }
		public string SMSCHK { get; set; }
		public string MAILCHK { get; set; }
		public string DMCHK { get; set; }
		public string AdminStore { get; set; }
		public string AdminEmployee { get; set; }
		public string PublicCHK { get; set; }
		public string LinkCode { get; set; }
		public string DESC1 { get; set; }
		public string DESC2 { get; set; }
		public string DESC3 { get; set; }
		public string TaxApply { get; set; }
		public string TaxID { get; set; }
		public string Note { get; set; }
		public string Reg_Employee { get; set; }
		public string Reg_Date { get; set; }
		public string HIDE { get; set; }
       
        /// <summary>
        /// The three lists start empty rather than null, so callers can Add to them or enumerate
        /// them straight after construction.
        /// </summary>
        public List<CustomerPolicy> CustomerPolicyList { get; set; }
        public List<POSAcount> POSAcountList { get; set; }
        public List<ShippingAddress> ShippingAddressList { get; set; }


        /// <summary>
        /// DefaultValue constructs each of these related objects fresh per customer, so two
        /// customers share one instance only if a caller assigns it to both.
        /// </summary>
        public CustomerPolicy CustomerPolicy { get; set; }
        public CustomerSaleTotal CustomerSaleTotal { get; set; }
        public CustomerMemorialDay CustomerMemorialDay { get; set; }
        public CustomerType CustomerType { get; set; }
        public ShippingAddress ShippingAddress { get; set; }
        public CommissionManager CommissionManager { get; set; }
        public PurchaseSaleTotal PurchaseSaleTotal { get; set; }

		public string StatusName { get; set; }
		public string UserGroupName { get; set; }
		public string AdminStoreName { get; set; }
		public string AdminEmployeeName { get; set; }
		public string PublicCHKName { get; set; }
		public string Address { get; set; }
		public string TypeName { get; set; } 
		public string EmployeeName { get; set; }

        //부가 항목
        public string InContractSection { get; set; }      //계약서 전송 비고
        /// <summary>
        /// CheckBool is a string holding "0" by default, not a bool.
        /// </summary>
        public string CheckBool { get; set; }       //Datagrid Check 항목 Bool
        //고객의 포인트 합계
        public decimal RemainPointDecimal { get; set; }   //합계 Decimal
        //고객이 사용한 포인트
        public string UsedPoint { get; set; }
        //고객이 적립한 포인트
        public string AddedPoint { get; set; }
        //포인트 전 잔액
        public string BeforePoint { get; set; }

        //현금영수증 
        public string CashReceiptAmount { get; set; }

        public string CashReceiptID { get; set; }

        public string CashReceiptType { get; set; }

        public string CashReceiptAppNo { get; set; }


        public override void DefaultValue()
        {
            try
            {
                CustomerPolicyList = new List<CustomerPolicy>();
                POSAcountList = new List<POSAcount>();
                ShippingAddressList = new List<ShippingAddress>();
                this.CustomerPolicy = new CustomerPolicy();
                this.CustomerSaleTotal = new CustomerSaleTotal();
                this.CustomerMemorialDay = new CustomerMemorialDay();
                this.CustomerType = new CustomerType();
                this.ShippingAddress = new ShippingAddress();
                this.CommissionManager = new CommissionManager();
                this.PurchaseSaleTotal = new PurchaseSaleTotal();
                

                // Starting with the general member code means a customer object that is never
                // loaded still refers to that shared code rather than an empty one.
                Customer_CODE = LoginSystem.Instance.GeneralMemberCode;
				StoreCode = "";
				// Type starts as "*", which is none of the Value letters S, E, C or M listed in
				// UnitCodeType.
				Type = "*";
				Name = "";
				NameAlias = "";
				FirstName = "";
				MiddleName = "";
				LastName = "";
				Status = "0";
				UserGroup = "";
				IDNO = "";
				AccountNo = "";
				CashBillNumber = "";
				Phone = "";
				Fax = "";
				Mobile = "";
				ZIP = "";
				Address1 = "";
				Address2 = "";
				City = "";
				State = "";
				Mail = "";
				BankNo = "";
				BankName = "";
				// SNO, the SMS, mail and DM check flags, PublicCHK and HIDE start as "0", and
				// TaxApply starts as "1". The cash-receipt fields below start empty.
				SNO = "0";
				SMSCHK = "0";
				MAILCHK = "0";
				DMCHK = "0";
				AdminStore = "";
				AdminEmployee = "";
				PublicCHK = "0";
				LinkCode = "";
				DESC1 = "";
				DESC2 = "";
				DESC3 = "";
				TaxApply = "1";
				TaxID = "";
				Note = "";
				Reg_Employee = "";
				Reg_Date = "";
				HIDE = "0";
				UserGroupName = "";
				AdminStoreName = "";
				AdminEmployeeName = "";
				PublicCHKName = "";
				StatusName = "";
				Address = "";
				TypeName = "";
				EmployeeName = "";
                InContractSection = "";
                CheckBool = "0";
                RemainPointDecimal = 0;
                UsedPoint = "0";
                AddedPoint = "0";
                BeforePoint = "0";
                
                CashReceiptAmount = "";
                CashReceiptID = "";
                CashReceiptType = "";
                CashReceiptAppNo = "";
                
            }
            catch
            {
                throw;
            }
        }

        #region IPrintFormat 멤버

        /// <summary>
        /// Passes IDNO, Phone and Mobile through ConvertUtil.ReplaceEnd with a length of 4 and
        /// "XXXX" and stores the results back. The original values are gone after the call, and a
        /// second call works on the already masked text, so keep a separate copy if the raw values
        /// are still needed.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                IDNO = ConvertUtil.Instance.ReplaceEnd(IDNO, 4, "XXXX");
                Phone = ConvertUtil.Instance.ReplaceEnd(Phone, 4, "XXXX");
                Mobile = ConvertUtil.Instance.ReplaceEnd(Mobile, 4, "XXXX");
            }
            catch
            {
                throw;
            }
        }

        #endregion



        /// <summary>
        /// Each entry pairs an OrderNo with a Code and a one-letter Value for the Type property: S,
        /// E, C and M for OrderNo 0 to 3.
        /// </summary>
        public struct UnitCodeType
        {
            public static UnitCodeValue Store = new UnitCodeValue { OrderNo = 0, Code = "1102", Value = "S" };
            public static UnitCodeValue Employee = new UnitCodeValue { OrderNo = 1, Code = "4746", Value = "E" };
            public static UnitCodeValue Customer = new UnitCodeValue { OrderNo = 2, Code = "2074", Value = "C" };
            public static UnitCodeValue Member = new UnitCodeValue { OrderNo = 3, Code = "2075", Value = "M" };
        }

    }

   
}
