/*
 * Holds the extra delivery and placement details of a purchase order as plain text fields, keyed
 * by Store_CODE, HDATE and HNO like the order header. PurchaseOrder creates one in its
 * DefaultValue and calls its ConvertPrintFormat. That method has an empty body, so none of these
 * fields is rounded or reformatted.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 매입 주문서 추가 정보 (배송 부분)
    /// </summary>
    [Serializable]
    public class PurchaseOrderExtend : ValueObjectBase, IPrintFormat
    {
         /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseOrderExtend()
        {
            // DefaultValue runs here, so every field of a new object is "" rather than null.
            try
            {
                //기본값으로 초기화
                this.DefaultValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 구성 필드
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        public string HDATE
        {
            get;
            set;
        }
        public string HNO
        {
            get;
            set;
        }
        public string ReferenceNumber
        {
            get;
            set;
        }
        public string OrderedBy
        {
            get;
            set;
        }
        public string ConfirmWith
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public string PlacementStatus
        {
            get;
            set;
        }
        /// <summary>
        /// Dates in this class, such as DataPlaced, ShipStartDate, ShipEndDate and TransferDate,
        /// are stored as text. No parsing or checking happens here, and their format is whatever
        /// the caller writes.
        /// </summary>
        public string DataPlaced
        {
            get;
            set;
        }
        public string OrderFrom
        {
            get;
            set;
        }
        public string ShipTo
        {
            get;
            set;
        }
        public string ShipStartDate
        {
            get;
            set;
        }
        public string ShipEndDate
        {
            get;
            set;
        }
        public string Freight
        {
            get;
            set;
        }
        public string Shipvia
        {
            get;
            set;
        }
        public string FOBPoint
        {
            get;
            set;
        }
        public string Terms
        {
            get;
            set;
        }
        public string TransferDate
        {
            get;
            set;
        }

        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Sets all eighteen properties to "". The three key fields are not copied from any
            // parent order, so a new extend object carries empty keys until its owner fills them.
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
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 포맷에 맞게 변환
        /// </summary>
        public void ConvertPrintFormat()
        {
        }
    }
}
