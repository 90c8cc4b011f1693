/*
 * Holds one commission setting for an item at a store: a ManageSection code plus FixAmount,
 * SaleRate, ProfitRate, MaxAmount and ExtraAmount, all kept as strings, and names from joined
 * queries. The constructor calls DefaultValue, which sets ManageSection to "F", the amounts to "0"
 * and the text fields to "". Item keeps one of these in its ItemCommission property and more in
 * ItemCommissionList.
 */
using System;

namespace Retail.Object
{
    //DB Table Name = ITEMCOMMISSION
    [Serializable]
    public class ItemCommission : ValueObjectBase, IHideField
    {
        public ItemCommission()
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
        public string Item_CODE { get; set; }
        public string ManageSection { get; set; }
        public string FixAmount { get; set; }
        public string SaleRate { get; set; }
        public string ProfitRate { get; set; }
        public string MaxAmount { get; set; }
        public string ExtraAmount { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        #endregion

        #region [복합 쿼리 리스트 결과용]
        public string StoreName { get; set; }
        public string ItemName { get; set; }
        public string EmployeeName { get; set; }
        #endregion

        #region [DefaultValue]
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Item_CODE = "";
                ManageSection = 'F'.ToString();
                // The amounts start as "0" rather than "", so a new object reads as zero rather
                // than empty.
                FixAmount = '0'.ToString();
                SaleRate = '0'.ToString();
                ProfitRate = '0'.ToString();
                MaxAmount = '0'.ToString();
                ExtraAmount = '0'.ToString();
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = '0'.ToString();
                StoreName = "";
                ItemName = "";
                EmployeeName = "";
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region [UnitCode]
        #region [수당구분]
        //폼에서 사용 위치
        //FormItemCommissionPopup.cs
        //FormCustomerCommission.cs
        public struct UnitCodeCommissionProcessTypeValue
        {
            /// <summary>
            /// Item.DefaultValue sets CommissionProcessType to "0", which equals None.Value here.
            /// These are public static fields, so reassigning one changes it for every reader.
            /// </summary>
            public static UnitCodeValue None = new UnitCodeValue() { OrderNo = 0, Code = "2295", Value = "0" };                           //2295, 없음
            public static UnitCodeValue CustomerCommission = new UnitCodeValue() { OrderNo = 1, Code = "5416", Value = "1" };             //5416, 고객수당
            public static UnitCodeValue ItemCommission = new UnitCodeValue() { OrderNo = 2, Code = "5417", Value = "2" };                 //5417, 품목수당
        }
        #endregion
        #endregion
    }
}
