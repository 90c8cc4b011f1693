/*
 * Holds one bill or note taken at the POS, keyed by store, POS, sales date, sales number and
 * sequence, with payment, issue and expiry details and display names. DefaultValue clears the text
 * fields and stamps the three dates with the current local time. The nested UnitCodeBillType
 * struct lists five bill-type entries as static UnitCodeValue fields.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Retail.Object
{
    [Serializable]
    public class POSCheckAccount : ValueObjectBase
    {
        public POSCheckAccount()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        public string Store_CODE { get; set; }      /* 매장 코드 */
        public string POS_CODE { get; set; }        /* 포스 코드 */
        public string HDATE { get; set; }           /* 매출 날짜 */
        public string HNO { get; set; }             /* 매출 번호 */
        public string SNO { get; set; }             /* 순번 */
        /// <summary>
        /// The three DateTime properties cannot be null, so an unset date shows the construction
        /// time rather than an empty value.
        /// </summary>
        public DateTime PaymentDate { get; set; }   /* 결제일 */
        public string PaymentPlace { get; set; }    /* 결제처 */
        public string ACCOUNT_CODE { get; set; }    /* 계정 */
        public DateTime IssueDate { get; set; }     /* 발행일 */
        public string IssueName { get; set; }       /* 발행인 */
        public string IssueBank { get; set; }       /* 발행은행 */
        public DateTime ExpirationDate { get; set; } /* 만기일 */
        public string Arguments { get; set; }       /* 비고 */
        public string StoreName { get; set; }
        public string POSName { get; set; }
        public string ACCOUNTName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                POS_CODE = "";
                HDATE = "";
                HNO = "";
                SNO = "";
                // DateTime.Now is read three separate times, so the three dates can differ by a
                // few ticks and exact equality between them is not guaranteed.
                PaymentDate = DateTime.Now;
                PaymentPlace = "";
                ACCOUNT_CODE = "";
                IssueDate = DateTime.Now;
                IssueName = "";
                IssueBank = "";
                ExpirationDate = DateTime.Now;
                Arguments = "";

                StoreName = "";
                POSName = "";
                ACCOUNTName = "";
            }
            catch { throw; }
        }

        /// <summary>
        /// OrderNo runs from 0 to 4 in declaration order. Each entry pairs a Code with a two-digit
        /// Value.
        /// </summary>
        public struct UnitCodeBillType
        {//어음 구분
            public static UnitCodeValue Collect15 = new UnitCodeValue { OrderNo = 0, Code = "4051", Value = "15" }; //지급기일미상 어음(전자기록 제외)
            public static UnitCodeValue Collect16 = new UnitCodeValue { OrderNo = 1, Code = "4052", Value = "16" }; //전자지급기일미상 어음
            public static UnitCodeValue Payment = new UnitCodeValue { OrderNo = 2, Code = "4053", Value = "25" }; //건별지급 결제계좌이체
            public static UnitCodeValue Debit = new UnitCodeValue { OrderNo = 3, Code = "4054", Value = "71" }; //매입
            public static UnitCodeValue Credit = new UnitCodeValue { OrderNo = 4, Code = "4055", Value = "72" }; //매출
        }
    }
}
