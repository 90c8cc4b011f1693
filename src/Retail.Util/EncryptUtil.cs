/*
 * Decrypts Base64 text that was AES-encrypted and returns the UTF-8 plaintext, through one lazily
 * created instance. The key and IV both come from PBKDF2 over a fixed passphrase and the ASCII
 * bytes of m_Salt with 1000 iterations. Text encrypted elsewhere only decrypts here if it used the
 * same passphrase, salt, iteration count and derivation order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Retail.Util
{
    /// <summary>
    /// 암호화 문자열 복호화 (AES, Base64)
    /// </summary>
    public class EncryptUtil
    {
        private static EncryptUtil m_EncryptUtil = null;

        private static readonly byte[] m_Salt = Encoding.ASCII.GetBytes("Retail.Util.EncryptUtil");

        private EncryptUtil()
        {
        }

        public static EncryptUtil Instance
        {
            get
            {
                if (m_EncryptUtil == null)
                {
                    m_EncryptUtil = new EncryptUtil();
                }
                return m_EncryptUtil;
            }
        }

        public string DecryptString(string value)
        {
            try
            {
                // Null or empty input gives "" without touching AES.
                if (string.IsNullOrEmpty(value)) return "";
                using (Aes aes = Aes.Create())
                using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes("POPs Retail", m_Salt, 1000))
                {
                    aes.Key = key.GetBytes(32);
                    // Successive GetBytes calls continue one derived stream, so the key is bytes
                    // 1–32 and the IV is bytes 33–48; swapping these two lines changes both.
                    aes.IV = key.GetBytes(16);
                    byte[] data = Convert.FromBase64String(value);
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        // Uses the Aes defaults of CBC mode with PKCS7 padding. Malformed Base64
                        // throws FormatException, and a wrong key or damaged data usually throws
                        // CryptographicException while removing padding.
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                    }
                }
            }
            catch { throw; }
        }
    }
}
