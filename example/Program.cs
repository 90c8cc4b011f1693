/*
 * Runs a sale from start to finish against the library's singletons. It fills session settings,
 * BAS code rows, one tax group and one promotion, then scans two items, totals the lines and
 * prints the bill. Each scan first offers the line to the promotion call and appends the line
 * itself only when that call returns false. Totals are summed from the lines after tax has been
 * set, and the grand total is amount plus tax.
 */
using System;
using System.Collections.Generic;
using Retail.Object;

namespace Example
{
    /// <summary> 판매 예제: 세션 설정 → 두 품목 판매 → 프로모션 → 세금 → 출력 형식 </summary>
    internal static class Program
    {
        private static void Main()
        {
            // 1. 로그인 후 프로그램이 채우는 세션 (points, store, BAS rows, one tax group, one promotion)
            LoginSystem.Instance.AmountPointCount = 2;
            LoginSystem.Instance.TaxPointCount = 2;
            // 1 selects rounding half away from zero, following the RountType1 convention; amounts
            // and tax use two decimals.
            LoginSystem.Instance.RountType1 = 1;
            LoginStore.Instance.Store_CODE = "S1";
            // Matches the TaxLocation_CODE on the T1 tax row defined below.
            LoginStore.Instance.TaxLocation_CODE = "L1";

            var bash = new BASH { BASH_CODE = "A0" };
            // BASD_CODE drops the first two characters, so "A0119" becomes "119". All eleven rows
            // share BASH_CODE "A0" and HIDE "0".
            foreach (string code in new[] { "A0119", "A0122", "A0123", "A0139", "A0140", "A0160", "A0197", "A0202", "A0219", "A0223", "A0224" })
                bash.m_ListBasD.Add(new BASD { BAS_CODE = code, BASH_CODE = "A0", BASD_CODE = code.Substring(2), HIDE = "0" });
            BASD billNumber = bash.m_ListBasD.Find(d => d.BAS_CODE == "A0219");   // bill number: store-POS-date-number
            billNumber.Field1 = billNumber.Field2 = billNumber.Field3 = billNumber.Field4 = billNumber.Field5 = billNumber.Field6 = billNumber.Field7 = billNumber.Field8 = "1";
            VarObject.g_BasInfo.m_BASHList = new List<BASH> { bash };

            var vat = new Tax { Tax_Code = "VAT", Name = "VAT", Rate = "10" };
            StoreTax.Instance.TaxList = new List<Tax> { vat };
            StoreTax.Instance.TaxSalesHList = new List<TaxSalesH>
            {
                new TaxSalesH { TaxSalesH_CODE = "T1", TaxAdd = "0", HIDE = "0", TaxSalesDList = new List<TaxSalesD> { new TaxSalesD { TaxSalesH_CODE = "T1", TaxLocation_CODE = "L1", Tax_Code = "VAT", SNO = "1", HIDE = "0", Tax = vat } } }
            };

            var promotion = new Promotion
            {
                PromotionCode = "EV01", PromotionName = "Coffee 3.50", PromotionType = "D", ItemTargetSection = "3", AutoSection = "1", Priority = 1,
                ApplyStartDate = DateTime.Today.ToString("yyyy-MM-dd"), ApplyFinishDate = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd")
            };
            // Targets the COFFEE code used by the first Scan call; BAGEL has no price row here.
            promotion.PromotionPriceList.Add(new PromotionPrice { TargetCode = "COFFEE", SaleQuantity = 1, PresentSection = "0", PriceType = "2", ApplyBasic = "0", ApplyPrice = "3.50" });
            LoginPromotion.Instance.PromotionAll = new List<Promotion> { promotion };
            LoginPromotion.Instance.ItemQtyDisplayMode = "1";

            // 2. 두 품목 판매: 스캔할 때마다 프로모션 적용, 안 되면 그대로 추가
            var posh = new POSH { Store_CODE = "S1", POS_CODE = "01", HDATE = DateTime.Today.ToString("yyyyMMdd"), HNO = "0001" };
            Scan(posh, "COFFEE", "Coffee", "4.00", "2");
            Scan(posh, "BAGEL", "Bagel", "2.50", "1");

            decimal amount = 0, tax = 0, discount = 0;
            // Runs before the loop below that reads each line's Tax.
            StoreTax.Instance.SetPOSHTax(posh);
            posh.POSDList.ForEach(d =>
            {
                amount += Retail.Util.ConvertUtil.Instance.ToDecimal(d.Amount);
                tax += Retail.Util.ConvertUtil.Instance.ToDecimal(d.Tax);
                discount += Retail.Util.ConvertUtil.Instance.ToDecimal(d.DiscountAmount);
            });
            posh.Amount = Retail.Util.ConvertUtil.Instance.ToString(amount);
            posh.Tax = Retail.Util.ConvertUtil.Instance.ToString(tax);
            posh.DiscountAmount = Retail.Util.ConvertUtil.Instance.ToString(discount);
            // Tax is added on top of the summed line amounts rather than taken as included in
            // them.
            posh.Total = Retail.Util.ConvertUtil.Instance.ToString(amount + tax);
            posh.ConvertPrintFormat();

            // 3. 출력
            Console.WriteLine("Bill " + posh.CustomBillNumber);
            foreach (POSD d in posh.POSDList)
                Console.WriteLine("{0,-8} {1,3} x {2,6} {3,8} tax {4,5} {5}", d.ItemName, d.Quantity, d.SalesPrice, d.Amount, d.Tax, d.PromotionCode);
            Console.WriteLine("Sub-total {0}  Discount {1}  Tax {2}  Total {3}", posh.SubTotal, posh.DiscountAmount, posh.Tax, posh.Total);
            posh.POSTaxGroupList.ForEach(g => Console.WriteLine("  {0} {1}% on {2}: {3}", g.TaxName, g.Rate, g.ItemAmountSum, g.Tax));
        }

        private static void Scan(POSH posh, string code, string name, string price, string qty)
        {
            // TaxSalesH_CODE "T1" ties every scanned line to the single tax group set up in Main.
            var posd = new POSD { Item_CODE = code, DefaultPrice = price, SalesPrice = price, Quantity = qty, TaxSalesH_CODE = "T1" };
            posd.Item.Item_CODE = code;
            posd.Item.ItemName = name;
            if (!LoginPromotion.Instance.ApplyPromotion(posd, posh.POSDList, posh.Customer, 0, true))
            {
                // SNO is one-based and follows list order: the first line appended to an empty
                // list gets 1, the next gets 2.
                posd.SNO = posh.POSDList.Count + 1;
                posh.POSDList.Add(posd);
            }
        }
    }
}
