using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    /// <summary>
    /// 주문서 Class
    /// </summary>
    [Serializable]
    public class SalesBill : ValueObjectBase, IHideField, IPrintFormat
    {
        public SalesBill()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        /// <summary>
        ///  STORE CODE
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        ///  BILL 일자
        /// </summary>
        public string HDATE { get; set; }

        /// <summary>
        ///  BILL TYPE
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        ///  BILL NO
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        ///  창고 코드
        /// </summary>
        public string Warehouse_CODE { get; set; }

        /// <summary>
        ///  거래처 코드
        /// </summary>
        public string Customer_CODE { get; set; }

        /// <summary>
        ///  상태
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        ///  공급가
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        ///  세액
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        ///  배송료
        /// </summary>
        public decimal ShipCost { get; set; }

        /// <summary>
        ///  주문금액
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        ///  비고
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        ///  등록사원
        /// </summary>
        public string Reg_Employee { get; set; }

        /// <summary>
        ///  등록일자
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        ///  숨김
        /// </summary>
        public string HIDE { get; set; }

        /// <summary>
        ///  판매처
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        ///  상태 명칭
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        ///  창고 명칭
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        ///  BILL 일자 
        /// </summary>
        public DateTime FORMAT_HDATE { get; set; }

        /// <summary>
        ///  등록사원 명칭
        /// </summary>
        public string Reg_EmployeeName { get; set; }

        /// <summary>
        /// 주문서 항목 List
        /// </summary>
        public List<SalesBillDetail> SalesBillDetailList { get; set; }

        /// <summary>
        /// Resets every field and replaces SalesBillDetailList with a new empty list, so calling it
        /// on a filled bill discards its lines.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                BillType = "";
                HNO = "";
                Warehouse_CODE = "";
                Customer_CODE = "";
                Status = "";
                // Money fields are decimals and start at exact zero. Nothing here derives
                // TotalAmount from Amount, Tax and ShipCost, so the caller must keep them
                // consistent.
                Amount = decimal.Zero;
                Tax = decimal.Zero;
                ShipCost = decimal.Zero;
                TotalAmount = decimal.Zero;
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";

                CustomerName = "";
                StatusName = "";
                WarehouseName = "";

                Reg_EmployeeName = "";
                // FORMAT_HDATE and HDATE are both documented as the bill date but are not linked.
                // One starts at construction time and the other empty, so they disagree until both
                // are set.
                FORMAT_HDATE = DateTime.Now;

                SalesBillDetailList = new List<SalesBillDetail>();
            }
            catch { throw; }
        }

        /// <summary>
        /// 출력용 가공
        /// </summary>
        public void ConvertPrintFormat()
        {

        }

        /// <summary>
        /// Static entries shared by every caller. CLOSE is commented as cancel (취소), and OPEN and
        /// CLOSE are the only states listed.
        /// </summary>
        public struct UnitCodeStatus
        {
            //상태
            public static UnitCodeValue OPEN = new UnitCodeValue { OrderNo = 0, Code = "3718", Value = "O" };                      // 사용
            public static UnitCodeValue CLOSE = new UnitCodeValue { OrderNo = 1, Code = "3719", Value = "C" };                     //취소
        }
    }
}
