/*
 * Holds the shipping and ordering details attached to one sale order, carrying Store_CODE, HDATE
 * and HNO alongside them, all as plain strings. The constructor runs DefaultValue, which sets each
 * of the eighteen fields to an empty string.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [System.Serializable]
    public class SaleOrderExtend : ValueObjectBase ,IPrintFormat
    {
        public SaleOrderExtend()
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
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string ReferenceNumber { get; set; }
        public string OrderedBy { get; set; }
        public string ConfirmWith { get; set; }
        public string Title { get; set; }
        public string PlacementStatus { get; set; }
        public string DataPlaced { get; set; }
        public string OrderFrom { get; set; }
        public string ShipTo { get; set; }
        public string ShipStartDate { get; set; }
        public string ShipEndDate { get; set; }
        public string Freight { get; set; }
        public string Shipvia { get; set; }
        public string FOBPoint { get; set; }
        public string Terms { get; set; }
        public string TransferDate { get; set; }

        /// <summary>
        /// Date fields such as ShipStartDate and TransferDate are text and start empty, not at
        /// today's date as some other objects here do.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                ReferenceNumber = "";
                OrderedBy = "";
                ConfirmWith = "";
                Title = "";
                PlacementStatus = "";
                DataPlaced = "";
                OrderFrom = "";
                ShipTo = "";
                ShipStartDate = "";
                ShipEndDate = "";
                Freight = "";
                Shipvia = "";
                FOBPoint = "";
                Terms = "";
                TransferDate = "";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fulfils IPrintFormat with an empty body, so nothing is rounded and a caller that formats
        /// every IPrintFormat object gets this one back unchanged.
        /// </summary>
        public void ConvertPrintFormat()
        {
        }
    }
}
