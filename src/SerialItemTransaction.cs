using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for SerialItemTransaction.
    /// </summary>
    [Serializable]
    public class SerialItemTransaction : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SerialItemTransaction()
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
        /// Accesor for BillSection
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BillSection
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BillNumber
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BillNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Item_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Item_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SerialNo1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SerialNo2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo2
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SerialNo3
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo3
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
        /// Accesor for Warehouse_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Warehouse_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for HDATE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String HDATE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Target_Store
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Target_Store
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Target_Warehouse
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Target_Warehouse
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Status
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Status
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Quantity
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Quantity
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
        /// Accesor for HIDE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String HIDE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BillSectionName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BillSectionName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for HdateFormat
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String HdateFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for StoreName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String StoreName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for WarehouseName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String WarehouseName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TargetStoreName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TargetStoreName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TargetWarehouseName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TargetWarehouseName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Reg_EmployeeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_EmployeeName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Checked
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean Checked
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for WarrantExpires
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public DateTime WarrantExpires
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Method that sets the instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                BillSection = "";
                BillNumber = "";
                Item_CODE = "";
                SerialNo1 = "";
                SerialNo2 = "";
                SerialNo3 = "";
                Store_CODE = "";
                Warehouse_CODE = "";
                HDATE = "";
                Target_Store = "";
                Target_Warehouse = "";
                Status = "";
                Quantity = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                BillSectionName = "";
                HdateFormat = "";
                StoreName = "";
                WarehouseName = "";
                TargetStoreName = "";
                TargetWarehouseName = "";
                Reg_EmployeeName = "";
                Checked = false;
                WarrantExpires = System.DateTime.Now;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 전표구분에 관한 코드값 구조체
        /// </summary>
        public struct UnitCodeBillSection
        {
            /// <summary>
            /// 입고
            /// </summary>
            public static UnitCodeValue Purchase = new UnitCodeValue { OrderNo = 0, Code = "4503", Value = "A" };
            /// <summary>
            /// 출고
            /// </summary>
            public static UnitCodeValue Sales = new UnitCodeValue { OrderNo = 1, Code = "4504", Value = "B" };
            /// <summary>
            /// 이동/조정
            /// </summary>
            public static UnitCodeValue MoveAndAdjust = new UnitCodeValue { OrderNo = 2, Code = "4505", Value = "C" };
            /// <summary>
            /// 기준등록
            /// </summary>
            public static UnitCodeValue BaseRegister = new UnitCodeValue { OrderNo = 2, Code = "4506", Value = "Z" };
        }
    }
}
