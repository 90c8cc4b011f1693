/*
 * Describes one point entry for a customer: points added and deducted, the bill section and link
 * it came from, and who registered it. It also carries display fields such as names, address and a
 * formatted date. The constructor calls the DefaultValue override, which sets all eighteen string
 * properties to empty, so none is null on a new instance.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class POINT : ValueObjectBase
    {
        public POINT()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }
        public string Customer_CODE { get; set; }
        public string BillSection { get; set; }
        public string CreateCHK { get; set; }
        public string LINK_ID { get; set; }
        public string HDATE { get; set; }
        /// <summary>
        /// UpPoint and DownPoint are text and start empty, so whatever parses them must accept an
        /// empty value.
        /// </summary>
        public string UpPoint { get; set; }
        public string DownPoint { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string CustomerName { get; set; }
        public string UserGroup { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string UserGroupName { get; set; }
        public string EmployeeName { get; set; }
        /// <summary>
        /// Nothing here derives FormatHDATE from HDATE; each is filled separately.
        /// </summary>
        public string FormatHDATE { get; set; }
        public string StoreName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Customer_CODE = "";
                this.BillSection = "";
                this.CreateCHK = "";
                this.LINK_ID = "";
                this.HDATE = "";
                this.UpPoint = "";
                this.DownPoint = "";
                this.Note = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                CustomerName = "";
                UserGroup = "";
                Phone = "";
                Address = "";
                UserGroupName = "";
                EmployeeName = "";
                FormatHDATE = "";
                StoreName = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
