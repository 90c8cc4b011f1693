using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Retail.Object;

// the session singletons are shared: one test at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Retail.Object.Tests
{
    /// <summary> Fills the session singletons and caches as the program does after login. </summary>
    internal static class Session
    {
        public static void Login()
        {
            // Every test starts from the same counts, because these singletons keep their values
            // from one test to the next.
            LoginSystem.Instance.AmountPointCount = 2;
            LoginSystem.Instance.QuantityPointCount = 0;
            LoginSystem.Instance.TaxPointCount = 2;
            LoginSystem.Instance.MemberPointCount = 0;
            LoginSystem.Instance.RountType1 = 1;
            LoginStore.Instance.Store_CODE = "S1";
            LoginStore.Instance.TaxLocation_CODE = "L1";
            // The store info points at the same LoginStore instance, so the codes set above are
            // visible through both.
            VarObject.g_StoreInfo.m_LoginStore = LoginStore.Instance;
            // Replacing the list drops rows left by an earlier test. The single "A0" header must
            // exist before Bas runs, since Bas looks up the header by the code's first two
            // characters.
            VarObject.g_BasInfo.m_BASHList = new List<BASH> { new BASH { BASH_CODE = "A0" } };
            // These rows are created with no fields and HIDE "0", so they exist before a test
            // fills them.
            foreach (string code in new[] { "A0119", "A0122", "A0123", "A0139", "A0140", "A0160", "A0197", "A0202", "A0219", "A0223", "A0224" }) Bas(code);
        }

        /// <summary> Sets the BAS row's Field1, Field2, … in order. </summary>
        public static BASD Bas(string code, params string[] fields)
        {
            BASH head = VarObject.g_BasInfo.GetBASH(code.Substring(0, 2));
            BASD row = head.m_ListBasD.Find(d => d.BAS_CODE == code);
            // Calling Bas again on the same code updates the existing row rather than adding a
            // duplicate. BASD_CODE is the code after its two-character prefix, e.g. "A0119" gives
            // "119".
            if (row == null) head.m_ListBasD.Add(row = new BASD { BAS_CODE = code, BASH_CODE = head.BASH_CODE, BASD_CODE = code.Substring(2), HIDE = "0" });
            // Fields not passed keep their current values. Passing more fields than the row has
            // FieldN properties fails, because GetProperty returns null.
            for (int i = 0; i < fields.Length; i++) typeof(BASD).GetProperty("Field" + (i + 1)).SetValue(row, fields[i], null);
            return row;
        }

        /// <summary> One tax group "T1" in location L1 with the given taxes; TaxAdd "1" = prices include tax. </summary>
        public static void TaxGroup(string taxAdd, params Tax[] taxes)
        {
            var head = new TaxSalesH { TaxSalesH_CODE = "T1", TaxAdd = taxAdd, HIDE = "0", TaxSalesDList = new List<TaxSalesD>() };
            // SNO numbers the taxes 1, 2, … in the order they are passed.
            int sno = 1;
            foreach (Tax tax in taxes)
            {
                tax.HIDE = "0";
                head.TaxSalesDList.Add(new TaxSalesD { TaxSalesH_CODE = "T1", TaxLocation_CODE = "L1", Tax_Code = tax.Tax_Code, SNO = (sno++).ToString(), HIDE = "0", Tax = tax });
            }
            // Both lists are replaced, so no taxes from an earlier test remain.
            StoreTax.Instance.TaxSalesHList = new List<TaxSalesH> { head };
            StoreTax.Instance.TaxList = new List<Tax>(taxes);
        }

        /// <summary> EncryptUtil.DecryptString's counterpart: a password or setting as the back office stores it. </summary>
        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (var key = new Rfc2898DeriveBytes("POPs Retail", Encoding.ASCII.GetBytes("Retail.Util.EncryptUtil"), 1000))
            {
                // GetBytes continues one derived stream: the first 32 bytes become the key and the
                // next 16 the IV. Swapping these two calls changes both.
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                byte[] data = Encoding.UTF8.GetBytes(text);
                // With default CBC and PKCS7 padding, 5 UTF-8 bytes become 16 cipher bytes, which
                // is 24 Base64 characters.
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
