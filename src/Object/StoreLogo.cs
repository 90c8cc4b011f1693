/*
 * Holds a store's logo image as raw bytes, with its store code and registration data. The
 * constructor's DefaultValue call sets a fixed default store code, empty text and an empty byte
 * array.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class StoreLogo : ValueObjectBase
    {
        public StoreLogo()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }
        public string Store_CODE { get; set; }
        public byte[] StoreImage { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "***";
                // An empty array rather than null, so StoreImage.Length is 0 on a new instance.
                this.StoreImage = new byte[0];
                this.Reg_Employee = "";
                this.Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
