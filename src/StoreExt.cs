using System;
using System.Linq;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from Store, that contains information for StoreExt.
    /// </summary>
    [Serializable]
    public class StoreExt : Store
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public StoreExt()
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
        /// Accesor for Store_Check
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean Store_Check
        {
            get;
            set;
        }

        #endregion

        #region Method
        /// <summary>
        /// Method that inintalizes instances variables to their default values.
        /// </summary>
        public void DefaultValue()
        {
            try
            {
                Store_Check = false;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
