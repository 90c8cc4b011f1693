/*
 * Holds one alias code for an item, together with the item code, a serial number and registration
 * fields. The constructor calls DefaultValue, which sets SerialNo and HIDE to "0" and the rest to
 * "". Item keeps these objects in ItemAliasList.
 */
using System;
using System.Windows.Forms;

namespace Retail.Object
{
    //DB Table Name = ITEMALIAS
    [Serializable]
    public class ItemAlias : ValueObjectBase, IHideField
    {
        public ItemAlias()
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
        public string Item_CODE { get; set; }
        public string SerialNo { get; set; }
        public string AliasCode { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        #endregion

        #region [DefaultValue]
        public override void DefaultValue()
        {
            try
            {
                Item_CODE = "";
                // SerialNo is a string and starts as "0", not as empty.
                SerialNo = '0'.ToString();
                AliasCode = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = '0'.ToString();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
