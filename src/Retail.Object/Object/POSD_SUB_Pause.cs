/*
 * Holds one pause period: the pause code, start and end dates, whether the pause is in effect now,
 * and the bill key made of store, POS, HDATE, BillType, HNO and SNO. DefaultValue fills the store
 * and POS from the LoginEmployee and LoginPOS singletons and the bill type from the SaleBasic
 * bill-type code. Those singletons must therefore be ready before the first instance is built.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// POSD_SUB_Pause에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class POSD_SUB_Pause : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public POSD_SUB_Pause()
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

        /// <summary>
        /// Pause_Code
        /// </summary>
        public string Pause_Code { get; set; }

        /// <summary>
        /// Pause_StartDate
        /// </summary>
        public DateTime Pause_StartDate { get; set; }

        /// <summary>
        /// Pause_EndDate
        /// </summary>
        public DateTime Pause_EndDate { get; set; }

        /// <summary>
        /// IsCurrentlyPaused
        /// </summary>
        public bool IsCurrentlyPaused { get; set; }

        /// <summary>
        /// Store_CODE
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// POS_CODE
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// HDATE
        /// </summary>
        public string HDATE { get; set; }

        /// <summary>
        /// BillType
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// HNO
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        /// SNO
        /// </summary>
        public int SNO { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Pause_Code         = "";           
                // Start and end each take the current time on a separate read; IsCurrentlyPaused
                // is not derived from them.
                this.Pause_StartDate    = DateTime.Now;   
                this.Pause_EndDate      = DateTime.Now;  
                this.IsCurrentlyPaused  = false;
                // Read from LoginEmployee and LoginPOS at construction time. An instance made
                // before login, or kept across a login change, carries whatever codes they held at
                // that moment.
                this.Store_CODE         = LoginEmployee.Instance.Store_CODE;
                this.POS_CODE           = LoginPOS.Instance.POSCode;
                this.HDATE              = "";
                this.BillType           = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO                = "";
                this.SNO                = 0;
            }
            catch
            {
                throw;
            }
        }
        
    }
}
