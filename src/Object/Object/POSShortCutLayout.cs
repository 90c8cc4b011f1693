/*
 * Holds a grid size and the PLUKey list placed on it; a new layout is 0 by 0 with an empty list.
 */
namespace Retail.Object
{
    [System.Serializable]
    public class POSShortCutLayout
    {
        public POSShortCutLayout()
        {
            try
            {
                // The list must exist before DefaultValue runs, because DefaultValue clears it
                // rather than creating it.
                PLUKeyList = new System.Collections.Generic.List<PLUKey>();
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public System.Collections.Generic.List<PLUKey> PLUKeyList { get; set; }
        public void DefaultValue()
        {
            try
            {
                Rows = 0;
                Columns = 0;
                PLUKeyList.Clear();
            }
            catch
            {
                throw;
            }
        }
    }
}
