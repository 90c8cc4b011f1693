/*
 * Describes one receipt-label rule: a table and field to read, a comparison against up to two
 * values, and the result and replacement text to use. The constructor calls InitValue, so every
 * new instance starts disabled, with empty strings and both enums at None.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Marked Serializable so runtime serialization includes every property below.
    /// </summary>
    [Serializable]
    public class ReceiptLabelCondition
    {
        public ReceiptLabelCondition()
        {
            try
            {
                InitValue();
            }
            catch
            {
                throw;
            }
        }

        public bool IsUse { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string DataValue { get; set; }
        public ReceiptFormat.LabelCondition LabelCondition { get; set; }
        public string CompareValue { get; set; }
        public string CompareValue2 { get; set; }
        public ReceiptFormat.LabelResult Result { get; set; }
        public string ReplaceText { get; set; }

        /// <summary>
        /// Public so an existing rule can be reset to the same disabled state the constructor gives
        /// it.
        /// </summary>
        public void InitValue()
        {
            try
            {
                IsUse = false;
                TableName = "";
                FieldName = "";
                DataValue = "";
                LabelCondition = ReceiptFormat.LabelCondition.None;
                CompareValue = "";
                CompareValue2 = "";
                Result = ReceiptFormat.LabelResult.None;
                ReplaceText = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
