/*
 * Holds one warranty row for a search grid, with every column as a string. A string indexer reads
 * and writes a property by name through TypeDescriptor. The constructor sets all twelve properties
 * to empty, so reading any of them through the indexer returns "" rather than throwing on a null
 * value.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object.ValueObject
{
    /// <summary>
    /// Roster 팝업 Seach에서 Property명으로 사용..
    /// Grid명과 정확하게 매치되어야 된다.
    /// </summary>
    public class WarrantyList : ValueObjectBase
    {
        public string CustomerName { get; set; }
        public string SaleDate { get; set; }
        public string ReceiptNumber { get; set; }
        public string SerialNo1 { get; set; }
        public string SerialNo2 { get; set; }
        public string SerialNo3 { get; set; }
        public string Price { get; set; }
        public string WarrantyStartDate { get; set; }
        public string WarrantyEndDate { get; set; }
        public string Status { get; set; }
        public string RemainingDays { get; set; }
        public string SeqNo { get; set; }

        public WarrantyList()
        {
            DefaultValue();
        }

        /// <summary>
        /// Find ignores case, so "customername" matches CustomerName. An unknown name makes Find
        /// return null, and both accessors then throw NullReferenceException.
        /// </summary>
        public string this[string Field]
        {
            get { return TypeDescriptor.GetProperties(this).Find(Field, true).GetValue(this).ToString(); }
            set { TypeDescriptor.GetProperties(this).Find(Field, true).SetValue(this, value); }
        }

        public override void DefaultValue()
        {
            try
            {
                CustomerName = "";
                SaleDate = "";
                ReceiptNumber = "";
                SerialNo1 = "";
                SerialNo2 = "";
                SerialNo3 = "";
                Price = "";
                WarrantyStartDate = "";
                WarrantyEndDate = "";
                Status = "";
                RemainingDays = "";
                SeqNo = "";
            }
            catch { throw; }
        }
    }
}
