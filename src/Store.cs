using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from Customer, that contains information for Store.
    /// </summary>
    [Serializable]
    public class Store : Customer
    {
        /// <summary>
        /// StoreLogo initialized as an instance of the StoreLogo class.
        /// </summary>
        public StoreLogo m_StoreLogo;

        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public Store()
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

        #region 속성
        /// <summary>
        /// Accesor for WareHouseList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<WareHouse> WareHouseList
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for POSUnitList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<POSUnit> POSUnitList
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Store_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Store_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CEOName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CEOName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CEOFirstName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CEOFirstName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CEOMiddleName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CEOMiddleName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CEOLastName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CEOLastName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BusinessStatus
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BusinessStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BusinessItem
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BusinessItem
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DeliveryCode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DeliveryCode
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DeliverySerialNo
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DeliverySerialNo
        {
            get;
            set;
        }   

        /// <summary>
        /// Accesor for TaxLocation_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxLocation_CODE
        {
            get;
            set;
        }   

        /// <summary>
        /// Accesor for CashDrawPWD
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CashDrawPWD
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DBTimeDiff
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DBTimeDiff
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Reg_Employee
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_Employee
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Reg_Date
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_Date
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ExtraFieldsContent
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string ExtraFieldsContent
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_Enabled
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public bool MRA_Enabled
        {
            get
            {
                return ExtraFieldsContent == "1";
            }
            set
            {
                ExtraFieldsContent = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Accesor for String1_250
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String1_250
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_UserName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_UserName
        {
            get
            {
                return String1_250;
            }
            set
            {
                String1_250 = value;
            }
        }

        /// <summary>
        /// Accesor for String2_250
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String2_250
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_Password
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_Password
        {
            get
            {
                return String2_250;
            }
            set
            {
                String2_250 = value;
            }
        }

        /// <summary>
        /// Accesor for String3_250
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String3_250
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_BRN
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_BRN
        {
            get
            {
                return String3_250;
            }
            set
            {
                String3_250 = value;
            }
        }

        /// <summary>
        /// Accesor for String4_250
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String4_250
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_AreaCode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_AreaCode
        {
            get
            {
                return String4_250;
            }
            set
            {
                String4_250 = value;
            }
        }

        /// <summary>
        /// Accesor for String5_250
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String5_250
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_CertPassword
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_CertPassword
        {
            get
            {
                return String5_250;
            }
            set
            {
                String5_250 = value;
            }
        }

        /// <summary>
        /// Accesor for String1_4000
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String1_4000
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_PublicKeyCert
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_PublicKeyCert
        {
            get
            {  
                return String1_4000;
            }
            set
            {
                String1_4000 = value;
            }
        }


        /// <summary>
        /// Accesor for String2_4000
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string String2_4000
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_PrivateKey
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_PrivateKey
        {
            get
            {
                return String2_4000;
            }
            set
            {
                String2_4000 = value;
            }
        }

        /// <summary>
        /// Accesor for DateTime1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string DateTime1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MRA_CertExpiaryDate
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string MRA_CertExpiaryDate
        {
            get
            {
                return DateTime1;
            }
            set
            {
                DateTime1 = value;
            }
        }

        /// <summary>
        /// Accesor for DeliveryName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string DeliveryName
        {
            get;
            set;
        }
        /// <summary>
        /// Accesor for UseCloseSaleRpt
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string UseCloseSaleRpt { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptStoreid
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptStoreid { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptLocation
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptLocation { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileinfo1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileinfo1 { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileInfo2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileInfo2 { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileInfo3
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileInfo3 { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileInfo4
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileInfo4 { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileInfo5
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileInfo5 { get; set; }
        /// <summary>
        /// Accesor for CloseSaleRptFileGubun
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptFileGubun { get; set; }                       
        /// <summary>
        /// Accesor for CloseSaleRptLastDate
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptLastDate { get; set; }                       
        /// <summary>
        /// Accesor for CloseSaleRptLastCount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptLastCount { get; set; }                       
        /// <summary>
        /// Accesor for CloseSaleRptDateQuery
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string CloseSaleRptDateQuery { get; set; }

        /// <summary>
        /// Accesor for Email
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public string Email { get; set; }
        #endregion
        

        #region Method
        /// <summary>
        /// Method that sets the instance variables to their default values.
        /// </summary>
        public void DefaultValue()
        {
            try
            {
                WareHouseList = new List<WareHouse>();
                POSUnitList = new List<POSUnit>();
                m_StoreLogo = new StoreLogo();

                /* M_Customer Default Value */
                Type = "S";
                /* M_Store Default Value */
                Store_CODE = "****";
                CEOName = "";
                CEOFirstName = "";
                CEOMiddleName = "";
                CEOLastName = "";
                BusinessStatus = "";
                BusinessItem = "";
                DeliveryCode = "";
                DeliverySerialNo = "0";
                TaxLocation_CODE = "";
                CashDrawPWD = "";
                DBTimeDiff = "0";
                Reg_Employee = "";
                Reg_Date = "";
                DeliveryName = "";                
                UseCloseSaleRpt = "";
                CloseSaleRptStoreid = "";
                CloseSaleRptLocation = "";
                CloseSaleRptFileinfo1 = "";
                CloseSaleRptFileInfo2 = "";
                CloseSaleRptFileInfo3 = "";
                CloseSaleRptFileInfo4 = "";
                CloseSaleRptFileInfo5 = "";
                CloseSaleRptFileGubun = "";
                CloseSaleRptLastDate = "";
                CloseSaleRptLastCount = "";
                CloseSaleRptDateQuery = "";

                Name2 = "";
                Email = "";
                
                ExtraFieldsContent = "";
                String1_250 = "";
                String2_250 = "";
                String3_250 = "";
                String4_250 = "";
                String5_250 = "";
                String1_4000 = "";
                String2_4000 = "";
                DateTime1 = "";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
