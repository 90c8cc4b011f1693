/*
 * Holds one line of an inventory adjustment or transfer: it repeats the header's Store_CODE, HDATE
 * and HNO, adds SNO, and carries display fields from joined queries plus its serial and batch
 * lists. The constructor calls DefaultValue, which sets numeric strings such as Cost and ApplyQty
 * to "0" and text to "", and creates empty SerialItemTransactionList and Batches. InventoryTrans
 * keeps these objects in its InventoryTransDetailList.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    //DB Table Name = InventoryTransDetail
    [Serializable]
    public class InventoryTransDetail : ValueObjectBase
    {
        public InventoryTransDetail()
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

        #region [간이 계산]
        public string Store_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string SNO { get; set; }
        public string BillSection { get; set; }
        public string State { get; set; }
        public string Warehouse_CODE { get; set; }
        public string AfterStore_CODE { get; set; }
        public string AfterWarehouse_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string IOType { get; set; }
        public string Cost { get; set; }
        public string SystemInventory { get; set; }
        public string CheckInventory { get; set; }
        public string ApplyQty { get; set; }
        public string Note { get; set; }
        //출고 가격 추가함. (2013.12.13)
        public string OutPrice { get; set; }
        /// <summary>
        /// Nullable, and DefaultValue sets it to null rather than 0, so code reading it must handle
        /// the case with no batch number.
        /// </summary>
        public int? BatchNo { get; set; }
        public string batchDetails { get; set; }
        /// <summary>
        /// Defaults to true here, whereas Item.expiryAddReceiving defaults to false.
        /// </summary>
        public bool ExpiryAddReceiving { get; set; }
        public List<BatchExpiry> Batches { get; set; }
        #endregion

        #region [복합 쿼리 리스트 결과용]
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string SerialMultiSection { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string QtyCheck { get; set; }
        public string StoreName { get; set; }
        public string WarehouseName { get; set; }
        public string AfterStoreName { get; set; }
        public string AfterWareHouseName { get; set; }
        public string BillNumber { get; set; }
        public string TotalAmount { get; set; }
        public string CarryOverInventoryQty { get; set; }
        public string MemberQty { get; set; }
        public string TotalQTY { get; set; }
        #endregion

        #region [객체 리스트]
        public List<SerialItemTransaction> SerialItemTransactionList { get; set; }
        #endregion

        #region [DefaultValue]
        /// <summary>
        /// Calling this again on a live object replaces both lists with new empty ones and resets
        /// BatchNo to null, so lists obtained earlier stop reflecting this object.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                SNO = "";
                BillSection = "";
                State = "";
                Warehouse_CODE = "";
                AfterStore_CODE = "";
                AfterWarehouse_CODE = "";
                Item_CODE = "";
                IOType = "";
                Cost = '0'.ToString();
                SystemInventory = '0'.ToString();
                CheckInventory = '0'.ToString();
                ApplyQty = '0'.ToString();
                Note = "";
                OutPrice = '0'.ToString();
                BatchNo = null;
                batchDetails = "";
                ExpiryAddReceiving = true;
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                SerialMultiSection = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                QtyCheck = '0'.ToString();
                StoreName = "";
                WarehouseName = "";
                AfterStoreName = "";
                AfterWareHouseName = "";
                BillNumber = "";
                TotalAmount = '0'.ToString();
                CarryOverInventoryQty = '0'.ToString();
                // MemberQty starts at "1", unlike the other quantities, which start at "0";
                // TotalQTY starts as "" rather than "0".
                MemberQty = '1'.ToString();
                TotalQTY = "";

                // Lists are created here so that callers can add serial transactions and batches
                // to a new object without null checks.
                SerialItemTransactionList = new List<SerialItemTransaction>();
                Batches = new List<BatchExpiry>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
