/*
 * An address row with ZIP, the SIDO, GUGUN, DONG, RI and BUNJI parts, and a delivery charge and
 * fee. The constructor calls DefaultValue directly, with no try block. DefaultValue sets SEQ to
 * "1", gives ZIP a fixed default, sets Delivery_EMPCharge, Delivery_Fee and HIDE to "0", and
 * leaves the rest empty.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class ZipCode : ValueObjectBase, IHideField
    {
        public ZipCode()
        {
            this.DefaultValue();
        }

        public string SEQ { get; set; }
        public string ZIP { get; set; }
        public string SIDO { get; set; }
        public string GUGUN { get; set; }
        public string DONG { get; set; }
        public string RI { get; set; }
        public string BUNJI { get; set; }
        public string Delivery_EMPCharge { get; set; }
        public string Delivery_Fee { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.SEQ = "1";
                this.ZIP = "*******";
                this.SIDO = "";
                this.GUGUN = "";
                this.DONG = "";
                this.RI = "";
                this.BUNJI = "";
                // The delivery values are text with "0" as default, so a new row parses as zero.
                this.Delivery_EMPCharge = "0";
                this.Delivery_Fee = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
