/*
 * Holds one tax line of a POS sale, keyed by store, POS, date, bill type, receipt, transaction and
 * item number. It carries the tax code, taxable amount, tax, supply amount, sales amount, rate and
 * exemption type. DefaultValue prefills the store from LoginEmployee, the POS from LoginPOS and
 * BillType from POSH's SaleBasic entry, so those must be available at construction.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object.ValueObject
{
    [Serializable]
    public class POSAccountTax : ValueObjectBase
    {
        public POSAccountTax()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        public string Store_CODE { get; set; }      /* 매장 코드 */
        public string POS_CODE { get; set; }        /* 포스 코드 */
        public string HDATE { get; set; }           /* POS 일자 */
        public string BillType { get; set; }        /* 거래구분 */
        public string HNO { get; set; }             /* 영수 번호 */
        public string INO { get; set; }             /* 거래번호 */
        public int SNO { get; set; }                /* 항목번호 */
        public string Tax_Code { get; set; }        /* 세금서브 */
        public string TaxTargetAmount { get; set; } /* 세액산출금액 */
        public string FullTax { get; set; }         /* 세액 */
        public string Tax { get; set; }             /* 공급가액 */
        public string ItemAmountSum { get; set; }   /* 매출금액 */
        public string Rate { get; set; }            /* 세율 */
        public string MRATaxType { get; set; }      /* 면세유형 */
        /// <summary>
        /// ItemAmountSum is the only property not assigned here, so it stays null after
        /// construction while the other amount strings start at "0".
        /// </summary>
        public override void DefaultValue()
        {
            try
            {



                Store_CODE = LoginEmployee.Instance.Store_CODE;      /* 매장 코드 */
                POS_CODE = LoginPOS.Instance.POSCode;        /* 포스 코드 */
                HDATE = "";           /* 매출 날짜 */
                // BillType takes the Value of the SaleBasic entry, not its Code.
                BillType = POSH.UnitCodeBillType.SaleBasic.Value;        /* 거래구분 */
                HNO = "";             /* 매출 번호 */
                INO = "";             /* 거래번호 */
                SNO = 0;                /* 항목번호 */
                Tax_Code = "";        /* 세금서브 */
                TaxTargetAmount = "0"; /* 세액산출금액 */
                FullTax = "0";         /* 세액 */
                Tax = "0";             /* 공급가액 */
                Rate = "";            /* 세율 */
                MRATaxType = "";      /* 면세유형 */
            }
            catch { throw; }
        }
    }
}
