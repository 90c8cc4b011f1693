/*
 * Keeps one lazily created Store instance for the process, reached through Instance. The private
 * constructor prevents other construction.
 */
using System;

namespace Retail.Object
{
    public class LoginStore : Store
    {
        private static LoginStore m_LoginStore = null;

        private LoginStore()
        {

        }


        public static LoginStore Instance
        {
            get
            {
                if (m_LoginStore == null)
                {
                    m_LoginStore = new LoginStore();
                }
                return m_LoginStore;
            }
        }
    }
}
