/*
 * Describes a locker group for the logged-in store: code, name, base price, a rate bracket, a
 * rental period in days, a memo and ten level prices. It also carries the authorised employees,
 * its LockerD units, the chosen unit and a start and end date. DefaultValue, run from the
 * constructor, reads the login store and a basic-settings entry from VarObject globals, so both
 * must be loaded before a LockerH is created. Clone gives a shallow copy. ConvertToPOSD_SUB
 * combines this header's code, name, period and dates with the selected unit's size into a
 * POSD_LOCK.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Value Object Class (LockerH)
    /// </summary>
    [Serializable]
    public class LockerH : ValueObjectBase, IHideField, ICloneable
    {
        //Constructor
        public LockerH()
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

        //Properties
        public string LockerH_Code { get; set; }
        public string LockerH_Store_CODE { get; set; }
        public string LockerH_Name { get; set; }
        public string LockerH_Price { get; set; }
        public string LockerH_OutRateBracket { get; set; }
        public string LockerH_Period_ByDay { get; set; }
        public string LockerH_Memo { get; set; }
        public string LockerH_PriceLevel0 { get; set; }
        public string LockerH_PriceLevel1 { get; set; }
        public string LockerH_PriceLevel2 { get; set; }
        public string LockerH_PriceLevel3 { get; set; }
        public string LockerH_PriceLevel4 { get; set; }
        public string LockerH_PriceLevel5 { get; set; }
        public string LockerH_PriceLevel6 { get; set; }
        public string LockerH_PriceLevel7 { get; set; }
        public string LockerH_PriceLevel8 { get; set; }
        public string LockerH_PriceLevel9 { get; set; }
        public string HIDE { get; set; }
        public string Reg_Date { get; set; }

        /// <summary> LockerD에서 권한을 가지고 있는 직원 Employee 리스트</summary>
        public List<Employee> LockerH_AutharizedEmployees_List { get; set; }
        /// <summary> LockerH에 해당하는 모든 LockerD 리스트 </summary>
        public List<LockerD> LockerDs { get; set; }
        /// <summary> 선택된 라커</summary>
        public LockerD SelectedLockerD { get; set; }


        /// <summary> 라커 사용 시작날짜</summary>
        public DateTime StartDate { get; set; }

        /// <summary> 라커 사용 종료날짜</summary>
        public DateTime EndDate { get; set; }

        public object Clone()
        {
            // MemberwiseClone copies references only, so the clone shares LockerDs, the employee
            // list and SelectedLockerD with the original. Adding to a list on one object shows on
            // the other.
            return MemberwiseClone();
        }

        public override void DefaultValue()
        {
            try
            {
                LockerH_Code = "";
                // This throws if g_StoreInfo or its m_LoginStore is not set yet. The constructor's
                // catch rethrows, so construction fails.
                LockerH_Store_CODE = VarObject.g_StoreInfo.m_LoginStore.Store_CODE;
                LockerH_Name = "";
                LockerH_Price = "0";
                // The default bracket comes from Field1 of the entry GetBASD returns for this key,
                // so its value depends on that global's loaded data.
                LockerH_OutRateBracket = VarObject.g_BasInfo.GetBASD("A0140").Field1;
                LockerH_Period_ByDay = "0";
                LockerH_Memo = "";
                LockerH_PriceLevel0 = "0";
                LockerH_PriceLevel1 = "0";
                LockerH_PriceLevel2 = "0";
                LockerH_PriceLevel3 = "0";
                LockerH_PriceLevel4 = "0";
                LockerH_PriceLevel5 = "0";
                LockerH_PriceLevel6 = "0";
                LockerH_PriceLevel7 = "0";
                LockerH_PriceLevel8 = "0";
                LockerH_PriceLevel9 = "0";
                HIDE = "0";
                Reg_Date = "";

                // The lists start empty rather than null. SelectedLockerD is left unset, so it
                // stays null until a caller picks a unit.
                this.LockerH_AutharizedEmployees_List = new List<Employee>();
                this.LockerDs = new List<LockerD>();
                // StartDate and EndDate come from two separate DateTime.Now calls, so EndDate can
                // be a few ticks later than StartDate. Both include the time of day.
                this.StartDate = DateTime.Now;
                this.EndDate = DateTime.Now;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// SelectedLockerD must be set before calling. On a fresh instance it is null, and reading
        /// its Length throws NullReferenceException. Period_ByDay is copied as text; for example,
        /// "30" in LockerH_Period_ByDay becomes "30".
        /// </summary>
        public POSD_LOCK ConvertToPOSD_SUB()
        {
            return new POSD_LOCK()
            {
                LockerH_Code = LockerH_Code,
                LockerH_Name = LockerH_Name,
                Period_ByDay = LockerH_Period_ByDay,
                StartDate = StartDate,
                EndDate = EndDate,
                Length = SelectedLockerD.Length,
                Width = SelectedLockerD.Width,
                Hight = SelectedLockerD.Hight
            };
        }
    }
}
