/*
 * Holds one rental record attached to a bill line: store, POS, date, bill type, HNO and SNO
 * fields, rental and return dates, a rental type, a duration and a status. The constructor calls
 * DefaultValue, so a new object starts with empty strings and zeros instead of nulls. The nested
 * structs list the permitted RentalType and Status values. The record stores the Value string of
 * the chosen entry, not its Code.
 */
using System;
using System.Windows.Forms;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class Rental : ValueObjectBase
    {
        public Rental()
        {
            // The catch block only rethrows with a bare throw, which keeps the original stack
            // trace. Any exception from DefaultValue therefore reaches the caller unchanged.
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// POS코드
        /// </summary>
        public string POS_CODE { get; set; }
        /// <summary>
        /// 거래일자
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// 영수증 종류
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        /// Billing Transit Number 해당 빌에서 유일한 번호(VAR값임)
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// 빌안의 순서 번호
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// 상태
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 대여날짜 
        /// </summary>
        public string RentalDate { get; set; }
        /// <summary>
        /// 반납날짜
        /// </summary>
        public string ReturnDate { get; set; }
        /// <summary>
        /// 렌탈타입 (UnitCodeType.RentalType)
        /// </summary>
        public string RentalType { get; set; }
        /// <summary>
        /// 렌탈에 기간
        /// </summary>
        public decimal RentalBetween { get; set; }
        public string Note { get; set; }
        public string RentalTypeName { get; set; }
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.BillType = "";
                this.HNO = "";
                this.SNO = 0;
                // Status starts as "0", the same string as UnitCodeStatus.Rental.Value, so a fresh
                // record reads as being in the Rental state. Extend and Close are "1" and "2".
                this.Status = "0";
                this.RentalDate = "";
                this.ReturnDate = "";
                // RentalType starts empty, which matches neither UnitCodeRentalType.Hours ("0")
                // nor Days ("1"). Until a type is assigned, the record is neither hourly nor daily
                // by these values.
                this.RentalType = "";
                this.RentalBetween = 0;
                this.Note = "";
                this.RentalTypeName = "";

            }
            catch
            {
                throw;
            }
        }

        public struct UnitCodeRentalType
        {
            public static UnitCodeValue Hours = new UnitCodeValue() { OrderNo = 0, Code = "4115", Value = "0" };
            public static UnitCodeValue Days = new UnitCodeValue() { OrderNo = 1, Code = "3692", Value = "1" };
        }

        public struct UnitCodeStatus
        {
            public static UnitCodeValue Rental = new UnitCodeValue() { OrderNo = 0, Code = "4204", Value = "0" };
            public static UnitCodeValue Extend = new UnitCodeValue() { OrderNo = 1, Code = "4205", Value = "1" };
            public static UnitCodeValue Close = new UnitCodeValue() { OrderNo = 2, Code = "4206", Value = "2" };
        }
        #endregion
    }
}
