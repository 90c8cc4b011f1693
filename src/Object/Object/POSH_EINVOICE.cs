/*
 * Holds an electronic-invoice record tied to one bill, with its IRN, QR code, status values and
 * error text kept as strings. DefaultValue, run by the constructor, empties the fields and sets
 * Status and ReportStatus to "0". PreviousInvoiceData is not set there and stays null.
 */
namespace Retail.Object
{
    [System.Serializable]
    public class POSH_EINVOICE : ValueObjectBase
    {
        public POSH_EINVOICE()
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
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string BillType { get; set; }
        public string HNO { get; set; }
        public string COUNTRY_CODE { get; set; }
        public string POS_Counter { get; set; }
        public string IRN { get; set; }
        public string QR { get; set; }
        public string Status { get; set; }
        public string ReportStatus { get; set; }
        public string StatusChangedAt { get; set; }
        public string Errors { get; set; }
        public string Reg_Date { get; set; }
        public string PreviousInvoiceData { get; set; }
        /// <summary>
        /// Recomputed on each read by joining the five key fields with no separator: Store_CODE
        /// "S1", POS_CODE "P2", HDATE "D", BillType "B" and HNO "7" give "S1P2DB7". After
        /// DefaultValue it is empty.
        /// </summary>
        public string BillNumber { get { return Store_CODE + POS_CODE + HDATE + BillType + HNO; } }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                POS_CODE = "";
                HDATE = "";
                BillType = "";
                HNO = "";
                COUNTRY_CODE = "";
                POS_Counter = "";
                IRN = "";
                QR = "";
                Status = "0";
                ReportStatus = 0.ToString();
                StatusChangedAt = "";
                Errors = "";
                Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
