/*
 * Holds a member record that extends Customer with profile, visit, sales-total and point fields.
 * It also defines fixed code tables for blood type, marital status, entry/withdrawal and gender,
 * and converts a member into the BS_User type from the imported DTO namespace. Construction runs
 * the Customer constructor first, then the Member constructor body, which calls DefaultValue to
 * reset every Member-level field; MemberExt then applies its own defaults after that. The code
 * tables are static UnitCodeValue fields grouped in nested structs, each entry carrying an
 * OrderNo, a Code and a Value.
 */
using System;
using POPSRetailAPI.BioStar.DTOs;

namespace Retail.Object
{
    /// <summary>
    /// Member에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class Member : Customer
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public Member()
        {
            // The handler only rethrows with a bare throw, so any exception from DefaultValue
            // reaches the caller with its original stack trace.
            try
            {
                // This call binds at compile time to Member.DefaultValue, which is not virtual, so
                // even inside a MemberExt it resets only the Member fields; the derived
                // constructor runs after it.
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Member_CODE
        /// </summary>
        public string Member_CODE { get; set; }

        /// <summary>
        /// Hobby(취미)
        /// </summary>
        public string Hobby { get; set; }

        /// <summary>
        /// Blood(혈액형)
        /// </summary>
        public string Blood { get; set; }

        /// <summary>
        /// Sex(성별)
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// Birthday
        /// </summary>
        public string Birthday { get; set; }

        /// <summary>
        /// MoonSolar(음력, 양력)
        /// </summary>
        public string MoonSolar { get; set; }

        /// <summary>
        /// SingleSection(미혼, 기혼)
        /// </summary>
        public string SingleSection { get; set; }

        /// <summary>
        /// WeddingDay(결혼기념일)
        /// </summary>
        public string WeddingDay { get; set; }

        /// <summary>
        /// Job(직업)
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// CompanyName(회사명)
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// CompanyDepartment(회사부서)
        /// </summary>
        public string CompanyDepartment { get; set; }

        /// <summary>
        /// CompanyPosition(회사직책)
        /// </summary>
        public string CompanyPosition { get; set; }

        /// <summary>
        /// JoinReason
        /// </summary>
        public string JoinReason { get; set; }

        /// <summary>
        /// RecommenderCode
        /// </summary>
        public string RecommenderCode { get; set; }

        /// <summary>
        /// 작업자
        /// </summary>
        public string Reg_Employee { get; set; }

        /// <summary>
        /// 작업시간
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// 방문횟수
        /// </summary>
        public decimal VisitCount { get; set; }

        /// <summary>
        /// 누적구매금액
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 외상잔액
        /// </summary>
        public decimal CreditAmount { get; set; }

        /// <summary>
        /// 외상잔액
        /// </summary>
        public decimal RemainStoreCredit { get; set; }

        /// <summary>
        /// 기초포인트
        /// </summary>
        public decimal BasicPoint { get; set; }

        /// <summary>
        /// 누적포인트
        /// </summary>
        public decimal AccumulatedPoint { get; set; }

        /// <summary>
        /// 최근방문일
        /// </summary>
        public string LastVisitDate { get; set; }

        /// <summary>
        /// EmployeeName
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// RecommenderName
        /// </summary>
        public string RecommenderName { get; set; }

        /// <summary>
        /// CheckMaster
        /// </summary>
        public string CheckMaster { get; set; }

        /// <summary>
        /// 미수액
        /// </summary>
        public string OutAmount { get; set; }

        /// <summary>
        /// 관리매장
        /// </summary>
        public string ManagerStore { get; set; }

        /// <summary>
        /// 초기화
        /// </summary>
        public void DefaultValue()
        {
            // Declared without override, so it runs from the Member constructor or through a
            // Member-typed reference, not through a Customer-typed one. Text fields become empty
            // and amounts zero, so a fresh instance has no null Member-level fields.
            try
            {
                this.Member_CODE = "";
                this.Hobby = "";
                this.Blood = "";
                this.Sex = "";
                this.Birthday = "";
                // MoonSolar, CheckMaster and OutAmount start as the text "0" rather than empty, so
                // they hold a numeric value from the start.
                this.MoonSolar = "0";
                this.SingleSection = "";
                this.WeddingDay = "";
                this.Job = "";
                this.CompanyName = "";
                this.CompanyDepartment = "";
                this.CompanyPosition = "";
                this.JoinReason = "";
                this.RecommenderCode = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                // Visit count, purchase total, both credit balances and both point fields are
                // decimals starting at 0; nothing here derives one from another.
                this.VisitCount = 0;
                this.TotalAmount = 0;
                this.CreditAmount = 0;
                this.RemainStoreCredit = 0;
                this.BasicPoint = 0;
                this.AccumulatedPoint = 0;
                this.LastVisitDate = "";
                this.EmployeeName = "";
                this.RecommenderName = "";
                this.CheckMaster = "0";
                this.OutAmount = "0";
                // ManagerStore defaults to the fixed text "1000" and is not read from the login
                // state, unlike the Store_CODE defaults in other DTOs here.
                this.ManagerStore = "1000";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Blank sits at OrderNo 0 with empty Code and Value, then A, B, O and AB take OrderNo 1 to
        /// 4, each with its own Code and a Value equal to the letters shown.
        /// </summary>
        public struct UnitCodeBloodTypeValue 
        {
            public static UnitCodeValue Blank = new UnitCodeValue
            {
                OrderNo = 0,
                Code = "",
                Value = ""
            };
            public static UnitCodeValue A = new UnitCodeValue
            {
                OrderNo = 1,
                Code = "5247",
                Value = "A"
            };
            public static UnitCodeValue B = new UnitCodeValue
            {
                OrderNo = 2,
                Code = "5248",
                Value = "B"
            };
            public static UnitCodeValue O = new UnitCodeValue
            {
                OrderNo = 3,
                Code = "5249",
                Value = "O"
            };
            public static UnitCodeValue AB = new UnitCodeValue
            {
                OrderNo = 4,
                Code = "5250",
                Value = "AB"
            };
        }
        /// <summary>
        /// After a Blank entry at OrderNo 0, Single and Married carry the Values "0" and "1".
        /// </summary>
        public struct UnitCodeSingleValue
        {
            public static UnitCodeValue Blank = new UnitCodeValue
            {
                OrderNo = 0,
                Code = "",
                Value = ""
            };
            public static UnitCodeValue Single = new UnitCodeValue
            {
                OrderNo = 1,
                Code = "2925",
                Value = "0"
            };
            public static UnitCodeValue Married = new UnitCodeValue
            {
                OrderNo = 2,
                Code = "2942",
                Value = "1"
            };
        }
        /// <summary>
        /// Same OrderNo and Value pairs as UnitCodeSingleValue but different Code values, so only
        /// Code tells an entry of this table from its counterpart.
        /// </summary>
        public struct UnitCodeSingleValueEng
        {
            public static UnitCodeValue Blank = new UnitCodeValue
            {
                OrderNo = 0,
                Code = "",
                Value = ""
            };
            public static UnitCodeValue Single = new UnitCodeValue
            {
                OrderNo = 1,
                Code = "1357",
                Value = "0"
            };
            public static UnitCodeValue Married = new UnitCodeValue
            {
                OrderNo = 2,
                Code = "3957",
                Value = "1"
            };
        }
        /// <summary>
        /// Unlike the other tables this one has no Blank entry: Entry has Value "0" at OrderNo 1
        /// and withdrawal has Value "9" at OrderNo 2.
        /// </summary>
        public struct UnitCodeEntryValue
        {
            //입회
            public static UnitCodeValue Entry = new UnitCodeValue
            {
                OrderNo = 1,
                Code = "2997",
                Value = "0"
            };
            //탈회
            public static UnitCodeValue withdrawal = new UnitCodeValue
            {
                OrderNo = 2,
                Code = "2998",
                Value = "9"
            };
        }

        /// <summary>
        /// Blank sits at OrderNo 0, then Male with Value "0" and Female with Value "1".
        /// </summary>
        public struct UnitCodeGenderValue
        {
            public static UnitCodeValue Blank = new UnitCodeValue
            {
                OrderNo = 0,
                Code = "",
                Value = ""
            };
            public static UnitCodeValue Male = new UnitCodeValue
            {
                OrderNo = 1,
                Code = "4235",
                Value = "0"
            };
            public static UnitCodeValue Female = new UnitCodeValue
            {
                OrderNo = 2,
                Code = "4236",
                Value = "1"
            };
        }

        /// <summary>
        /// Lets a Member be assigned wherever a BS_User is expected without a cast; a null member
        /// converts to null instead of throwing.
        /// </summary>
        public static implicit operator BS_User(Member member)
        {
            try
            {
                if (member == null)
                    return null;

                // A name longer than 45 characters is cut to its first 45, so a 50-character name
                // keeps characters 0 to 44. A null Name makes the lifted comparison false, and the
                // Substring branch then yields null. Each FingerPrintList entry is converted by an
                // explicit cast to BS_FingerprintTemplate.
                return
                    new BS_User()
                    {
                        user_id = member.Customer_CODE,
                        name = member.Name?.Length <= 45 ? member.Name : member.Name?.Substring(0, 45),
                        phone = member.Phone,
                        fingerprint_templates = member?.FingerPrintList.ConvertAll(f => (BS_FingerprintTemplate)f),
                    };
            }
            catch
            {
                throw;
            }
        }
    }
}
