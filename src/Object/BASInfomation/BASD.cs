using System;
using System.ComponentModel;

namespace Retail.Object
{  
    [Serializable]
    public class BASD : ValueObjectBase, IHideField
    {       
        /// <summary>
        /// Fills every property at construction, so a new record starts with placeholder codes,
        /// HIDE "0" and empty strings rather than nulls.
        /// </summary>
        public BASD()
        {
            DefaultValue();
        }

        /// <summary>
        /// BAS 코드
        /// </summary>
        public String BAS_CODE{get;set;}

        /// <summary>
        /// 분류명 코드
        /// </summary>
        public String BASH_CODE{get;set;}

        /// <summary>
        /// 항목코드
        /// </summary>
        public String BASD_CODE{get;set;}

        /// <summary>
        /// 한글명
        /// </summary>
        public String Name{get;set;}

        /// <summary>
        /// 영문명
        /// </summary>
        public String Name_basd{get;set;}

        /// <summary>
        /// 사용유무
        /// </summary>
        public String HIDE{get;set;}

        /// <summary>
        /// 필드 1
        /// </summary>
        public String Field1{get;set;}

        /// <summary>
        /// 필드 2
        /// </summary>
        public String Field2{get;set;}

        /// <summary>
        /// 필드 3
        /// </summary>
        public String Field3{get;set;}

        /// <summary>
        /// 필드 4
        /// </summary>
        public String Field4{get;set;}

        /// <summary>
        /// 필드 5
        /// </summary>
        public String Field5{get;set;}

        /// <summary>
        /// 필드 6
        /// </summary>
        public String Field6{get;set;}

        /// <summary>
        /// 필드 7
        /// </summary>
        public String Field7{get;set;}

        /// <summary>
        /// 필드 8
        /// </summary>
        public String Field8{get;set;}

        /// <summary>
        /// 필드 9
        /// </summary>
        public String Field9{get;set;}

        /// <summary>
        /// 필드 10
        /// </summary>
        public String Field10{get;set;}

        /// <summary>
        /// 필드 11
        /// </summary>
        public String Field11{get;set;}

        /// <summary>
        /// 필드 12
        /// </summary>
        public String Field12{get;set;}

        /// <summary>
        /// 필드 13
        /// </summary>
        public String Field13{get;set;}

        /// <summary>
        /// 필드 14
        /// </summary>
        public String Field14{get;set;}

        /// <summary>
        /// 필드 15
        /// </summary>
        public String Field15{get;set;}

        /// <summary>
        /// 필드 16
        /// </summary>
        public String Field16{get;set;}

        /// <summary>
        /// 필드 17
        /// </summary>
        public String Field17{get;set;}

        /// <summary>
        /// 필드 18
        /// </summary>
        public String Field18{get;set;}

        /// <summary>
        /// 필드 19
        /// </summary>
        public String Field19{get;set;}

        /// <summary>
        /// 필드 20
        /// </summary>
        public String Field20{get;set;}

        /// <summary>
        /// 등록자
        /// </summary>
        public String Reg_Employee{get;set;}

        /// <summary>
        /// 등록일
        /// </summary>
        public String Reg_Date {get;set;}

        public String Reg_EmployeeName { get; set; }

        /// <summary>
        /// Looks up a property by name at run time, ignoring case, so "bas_code" reaches BAS_CODE.
        /// A name that matches no property makes Find return null, and the access then throws
        /// NullReferenceException.
        /// </summary>
        public String this[String Field]
        {
            get
            {
                // A property holding null comes back as an empty string, because Convert.ToString
                // returns String.Empty for a null object.
                return Convert.ToString(TypeDescriptor.GetProperties(this).Find(Field, true).GetValue(this));
            }
            set
            {
                // Every public property here is a String, so an assigned string value fits
                // whichever one the name selects.
                TypeDescriptor.GetProperties(this).Find(Field, true).SetValue(this, value);
            }
        }



        public override void DefaultValue()
        {
            try
            {
                // The three codes get asterisk placeholders of five, two and three characters.
                BAS_CODE = "*****";
                BASH_CODE = "**";
                BASD_CODE = "***";
                HIDE = "0";
                // Field1 to Field20 and the registration fields start as empty strings, so the
                // indexer reads "" from a fresh record.
                Field1 = "";
                Field2 = "";
                Field3 = "";
                Field4 = "";
                Field5 = "";
                Field6 = "";
                Field7 = "";
                Field8 = "";
                Field9 = "";
                Field10 = "";
                Field11 = "";
                Field12 = "";
                Field13 = "";
                Field14 = "";
                Field15 = "";
                Field16 = "";
                Field17 = "";
                Field18 = "";
                Field19 = "";
                Field20 = "";
                Reg_Employee = "";
                Reg_Date = "";
                Reg_EmployeeName = "";

            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

    }
}
