/*
 * Serializable record for one batch of an item, tying the store, document number fields and item
 * code to a batch number, quantities and production and expiry dates; the constructor resets it
 * through DefaultValue.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class BatchExpiry : ValueObjectBase
    {

        #region Property

        public string Store_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string INO { get; set; }
        public string POINO { get; set; }
        public string Item_CODE { get; set; }
        public int BatchNo { get; set; }
        public string PurchReturn { get; set; }
        public string RemainingQuantity { get; set; }
        public string QuantitySold { get; set; }
        public DateTime ExpiryDate { get; set; }
        public DateTime ProductionDate { get; set; }
        public string batchDetails { get; set; }



        #endregion Property

        #region Constructor
        public BatchExpiry()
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
        #endregion Constructor

        #region Method
        /// <summary>
        /// Default Property Setting
        /// </summary>
        public override void DefaultValue()
        {
            try
            {

                // Text fields start as empty strings and BatchNo starts at 0. ExpiryDate and
                // ProductionDate are not assigned here, so a new instance keeps DateTime.MinValue
                // for both. RemainingQuantity and QuantitySold are held as text and also start
                // empty.
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                INO = "";
                POINO = "";
                Item_CODE = "";
                BatchNo = 0;
                PurchReturn = "";
                RemainingQuantity = "";
                QuantitySold = "";
                batchDetails = "";
            }
            catch
            {
                throw;
            }
        }

        #endregion Method

    }
}
