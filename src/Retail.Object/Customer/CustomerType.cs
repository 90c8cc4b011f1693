/*
 * Holds a customer code with four consumer-group values; the constructor calls DefaultValue, which
 * sets the code to a fixed asterisk string and the groups to empty.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CustomerType : ValueObjectBase
    {
        public CustomerType() { try { DefaultValue(); } catch { throw; } }


        public string Customer_CODE { get; set; }
        public string ConsumerGroup1 { get; set; }
        public string ConsumerGroup2 { get; set; }
        public string ConsumerGroup3 { get; set; }
        public string ConsumerGroup4 { get; set; }

        /// <summary>
        /// Resets all five fields, so calling it on a used object clears it.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Customer_CODE = "**********";
                ConsumerGroup1 = "";
                ConsumerGroup2 = "";
                ConsumerGroup3 = "";
                ConsumerGroup4 = "";
            }
            catch { throw; }
        }
    }
}
