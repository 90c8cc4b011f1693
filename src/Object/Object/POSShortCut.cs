/*
 * Describes one POS shortcut entry with its code, section, name, class and hide flag, and offers
 * two static tests on integer key codes. DefaultValue sets every text field empty and HIDE to "0",
 * leaving AllModels null.
 */
namespace Retail.Object
{
    [System.Serializable]
    public class POSShortCut : ValueObjectBase, IHideField
    {
        public POSShortCut()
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
        public string ShortCutCode { get; set; }
        public string ShortCutSection { get; set; }
        public string ShortCutName { get; set; }
        public string ShortCutClass { get; set; }
        public string Memo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string AllModels { get; set; }
        public override void DefaultValue()
        {
            try
            {
                ShortCutCode = "";
                ShortCutSection = "";
                ShortCutName = "";
                ShortCutClass = "";
                Memo = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Accepts a key code in 112–123 or 33–36, equal to 45 or 46, or passing CheckingAlphabet;
        /// anything else is rejected. For example 115 and 70 return true, while 40 and 100 return
        /// false.
        /// </summary>
        public static bool CheckingPLUKey(int keycode)
        {
            try
            {
                if (keycode >= 112 && keycode <= 123)
                {
                    return true;
                }
                if (keycode >= 33 && keycode <= 36)
                {
                    return true;
                }
                if (keycode == 45)
                {
                    return true;
                }
                if (keycode == 46)
                {
                    return true;
                }
                if (CheckingAlphabet(keycode))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// True only for the closed range 65–90, so 64 and 91 both return false.
        /// </summary>
        public static bool CheckingAlphabet(int keycode)
        {
            try
            {
                if (keycode >= 65 && keycode <= 90)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }
    }
}
