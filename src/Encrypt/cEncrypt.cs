/*
 * Exposes decryption as an instance method that hands the value to EncryptUtil.DecryptString and
 * lets its exceptions through unchanged.
 */
using System;
using Retail.Util;

namespace Encrypt
{
    /// <summary>
    /// 암호 복호화 (EncryptUtil과 같은 방식)
    /// </summary>
    public class cEncrypt
    {
        public cEncrypt()
        {
        }

        public string Decoding(string value)
        {
            try
            {
                return EncryptUtil.Instance.DecryptString(value);
            }
            catch { throw; }
        }
    }
}
