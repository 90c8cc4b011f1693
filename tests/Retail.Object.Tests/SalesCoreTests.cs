/*
 * Exercises the retail object layer through xUnit: sale printing, store tax, bill and item
 * discounts, promotions, master-data lookups and amount rounding. The static Sale helper builds
 * sale lines and promotions the way the tests need them. It also drives LoginPromotion.Instance
 * and renders lines as compact strings, so each assertion compares one line of text. Every test
 * calls Session.Login first, then fills the shared state it needs, then makes the call under test.
 * That shared state lives in the VarObject globals and the LoginPromotion.Instance singleton,
 * which later tests overwrite rather than reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Retail.Object;
using Retail.Object.ValueObject;
using Retail.Util;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> Sale lines and promotions as the POS builds them. </summary>
    internal static class Sale
    {
        /// <summary>
        /// Builds one sale line whose default and sales price are the same string, so any later
        /// price change shows up as a discount against DefaultPrice. The tax code "T1" is the code
        /// the tax tests bind to a tax group through Session.TaxGroup.
        /// </summary>
        public static POSD Line(int sno, string item, string price, string qty = "1")
        {
            var d = new POSD { SNO = sno, Item_CODE = item, DefaultPrice = price, SalesPrice = price, Quantity = qty, TaxSalesH_CODE = "T1" };
            // Fills the nested Item as well as the line's own code, because the print format test
            // expects ItemName and Barcode on the line ("Name I1", "BI1") after
            // ConvertPrintFormat.
            d.Item.Item_CODE = item; d.Item.ItemName = "Name " + item; d.Item.Barcode = "B" + item;
            return d;
        }

        /// <summary>
        /// Builds a promotion of the given type whose code is "P" plus the type. ApplyQuantity and
        /// the price rows are supplied by the caller.
        /// </summary>
        public static Promotion Promo(string type, int applyQty, params PromotionPrice[] prices)
        {
            // The apply window runs from yesterday to tomorrow, so the promotion is current on any
            // test day. The selection test moves ApplyFinishDate back to yesterday to push it out
            // of range.
            var p = new Promotion
            {
                PromotionCode = "P" + type, PromotionType = type, ApplyQuantity = applyQty, ItemTargetSection = "3", ItemSection = "1", AutoSection = "1", Priority = 1,
                ApplyStartDate = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), ApplyFinishDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")
            };
            // Price rows are added in the order given; the mix and match test later reaches them
            // by index, so that order matters.
            p.PromotionPriceList.AddRange(prices);
            return p;
        }

        /// <summary> section "0" = item of the promotion, "1" = sample, "2" = mix and match quantity; priceType "1" rate, "0" amount, "2" set price. </summary>
        public static PromotionPrice Price(string item, int saleQty, string section, string priceType, string apply)
            => new PromotionPrice { TargetCode = item, SaleQuantity = saleQty, PresentSection = section, PriceType = priceType, ApplyBasic = "1", ApplyPrice = apply };

        /// <summary> Scans one more item with only this promotion loaded. </summary>
        public static bool Scan(Promotion promo, List<POSD> lines, POSD scanned, string mode = "0", Customer customer = null)
        {
            // Replaces the singleton's whole promotion list, so only this promotion can match. The
            // display mode is set on the same instance. Both stay in place for the next test until
            // it overwrites them.
            LoginPromotion.Instance.PromotionAll = new List<Promotion> { promo };
            LoginPromotion.Instance.ItemQtyDisplayMode = mode;
            // A null customer becomes an empty Customer. The returned flag is what the tests
            // assert: true when the promotion took the scanned item, false when it did not.
            return LoginPromotion.Instance.ApplyPromotion(scanned, lines, customer ?? new Customer(), 0, true);
        }

        public static string Show(IEnumerable<POSD> lines)
            => string.Join(" ", lines.Select(d => $"{d.Item_CODE}x{d.Quantity}@{ConvertUtil.Instance.RoundAmount(d.SalesPrice, 2, 1)}{(d.PromotionCode == "" ? "" : "/" + d.PromotionType + d.PromotionDone)}"));
    }

    /// <summary>
    /// Tests for ConvertPrintFormat on bills and customers, which turns stored amounts into the
    /// rounded text fields a receipt prints.
    /// </summary>
    public class PrintFormatTests
    {
        // a taxed sale paid in cash with a cash receipt, formatted for the receipt
        [Fact]
        public void ConvertPrintFormatRoundsTheBillAndFillsItsPrintFields()
        {
            Session.Login();
            // The string arguments are BAS settings passed as given; the test depends on them only
            // through the results it asserts.
            Session.Bas("A0219", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1");
            Session.TaxGroup("0", new Tax { Tax_Code = "CITY", Name = "City", Rate = "5" }, new Tax { Tax_Code = "VAT", Name = "VAT", Rate = "10" });
            VarObject.g_BasInfo.m_BASHList.Add(new BASH { BASH_CODE = "CA" });
            Session.Bas("CA001").Name = "";

            // Amounts are set with three decimals, so the asserts below show how
            // ConvertPrintFormat rounds them.
            var posh = new POSH { Store_CODE = "S1", POS_CODE = "01", HDATE = "20240105", HNO = "0007", Amount = "23.004", DiscountAmount = "1.5", Total = "26.455" };
            posh.POSDList.Add(Sale.Line(1, "I1", "10.005", "2"));
            posh.POSDList.Add(Sale.Line(2, "I2", "3"));
            // Tax is set before the payment and the print format, so the tax groups and line
            // totals exist by the time ConvertPrintFormat runs.
            StoreTax.Instance.SetPOSHTax(posh);
            posh.POSACList.Add(new POSAC { PaymentType = POSAC.UnitCodePaymentType.Cash.Value, CurrencyBAS = "CA001", PayAmount = "26.455", AppAmount = "26.45", Appno = "A1", IDNo = "01012345678", AppDate = "20251231" });
            posh.ConvertPrintFormat();

            // 26.455 becomes 26.46: the half is rounded away from zero at two places.
            Assert.Equal("26.46", posh.Total);
            // Worked: 23.004 + 1.5 = 24.504, printed as 24.50.
            Assert.Equal("24.50", posh.SubTotal);                     // amount + discount
            Assert.Equal("26.46", posh.PaymentCash);
            // The cash receipt amount is taken from AppAmount (26.45), not from the rounded bill
            // total 26.46.
            Assert.Equal("26.45", posh.Customer.CashReceiptAmount);
            // The 11-character IDNo keeps only its last four characters; the first seven become
            // asterisks.
            Assert.Equal("*******5678", posh.Customer.CashReceiptID);
            Assert.Equal("S1-01-20240105-10-0007", posh.CustomBillNumber);
            // AppDate arrives as yyyyMMdd and is printed as the current culture's short date.
            Assert.Equal(new DateTime(2025, 12, 31).ToShortDateString(), posh.POSACList[0].VoucherExpDate);
            // T1 = highest rate first; each later group also counts the earlier group's items
            Assert.Equal("VAT 10 2.30 23.00|CITY 5 1.15 46.00", string.Join("|", posh.POSTaxGroupList.Select(g => $"{g.Tax_Code} {g.Rate} {g.Tax} {g.ItemAmountSum}")));
            POSD line = posh.POSDList[0];
            // Worked: 10.005 × 2 gives an amount of 20.01. Adding 10 % and 5 % tax gives 20.01 +
            // 2.001 + 1.0005 = 23.0115, printed as 23.01.
            Assert.Equal("Name I1 BI1 10.00 20.01 23.01", $"{line.ItemName} {line.Barcode} {line.SalesPrice} {line.Amount} {line.TotalAmount}");
        }

        /// <summary>
        /// With this BAS setting the subtotal is built without the discount.
        /// </summary>
        [Fact]
        public void SubTotalLeavesTheDiscountOutWhenBasSaysSo()
        {
            Session.Login();
            Session.Bas("A0219", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1");
            var posh = new POSH { HDATE = "20240105", HNO = "0007", Amount = "10", DiscountAmount = "2", VoucherAmount = "1" };
            posh.ConvertPrintFormat();

            // Worked: amount 10 plus voucher 1 gives 11.00; the discount of 2 is not in it.
            Assert.Equal("11.00", posh.SubTotal);
            // Unlike the first test, no store or POS code is set, and the custom bill number is
            // just HNO.
            Assert.Equal("0007", posh.CustomBillNumber);

            var undated = new POSH { HNO = "0008" };                  // a bill with no date yet formats too
            undated.ConvertPrintFormat();
            Assert.Equal("0008", undated.CustomBillNumber);
        }

        /// <summary>
        /// Customer.ConvertPrintFormat works back to the balance before this sale and masks the ID
        /// number.
        /// </summary>
        [Fact]
        public void CustomerBeforePointIsThePointBeforeThisSale()
        {
            Session.Login();
            var customer = new Customer { RemainPoint = "120", UsedPoint = "30", AddedPoint = "15", IDNO = "9001011234567" };
            customer.ConvertPrintFormat();
            // Worked: remaining 120 + used 30 − added 15 = 135.
            Assert.Equal("135", customer.BeforePoint);
            // The last four characters of IDNO are replaced with X.
            Assert.Equal("900101123XXXX", customer.IDNO);

            customer = new Customer { RemainPoint = "5", UsedPoint = "0", AddedPoint = "15" };
            customer.ConvertPrintFormat();
            // Worked: 5 + 0 − 15 = −10, which is shown as 0.
            Assert.Equal("0", customer.BeforePoint);                  // never below zero
        }
    }

    /// <summary>
    /// Tests for StoreTax: per-line tax, inclusive and exclusive prices, per-tax limits and the tax
    /// sheet.
    /// </summary>
    public class TaxRuleTests
    {
        /// <summary>
        /// Binds a tax group with the given inclusive flag and taxes, then taxes one line of item
        /// I1. The flag value "1" is used for tax-inclusive prices and "0" for tax-exclusive prices
        /// in the next test.
        /// </summary>
        static POSH Taxed(string taxAdd, string price, string qty, params Tax[] taxes)
        {
            Session.TaxGroup(taxAdd, taxes);
            var posh = new POSH();
            posh.POSDList.Add(Sale.Line(1, "I1", price, qty));
            StoreTax.Instance.SetPOSHTax(posh);
            return posh;
        }

        /// <summary>
        /// Lists each tax row as code:base/tax, both rounded to two places, in the order SetPOSHTax
        /// produced them.
        /// </summary>
        static string Taxes(POSH posh) => string.Join(" ", posh.POSTAXList.Select(t => $"{t.Tax_Code}:{ConvertUtil.Instance.RoundAmount(t.TaxTargetAmount, 2, 1)}/{ConvertUtil.Instance.RoundAmount(t.Tax, 2, 1)}"));

        // the POS taxes each line, except a no-tax line and a customer who pays no tax
        [Fact]
        public void SetPOSHTaxTaxesEachLine()
        {
            Session.Login();
            Session.TaxGroup("0", new Tax { Tax_Code = "VAT", Name = "VAT", Rate = "10" });
            var posh = new POSH();
            posh.POSDList.Add(Sale.Line(1, "I1", "100", "2"));
            posh.POSDList.Add(Sale.Line(2, "I2", "50"));
            posh.POSDList[1].NoTAX = "1";
            StoreTax.Instance.SetPOSHTax(posh);

            // Worked: 100 × 2 = 200.00 at 10 % gives 20.00 tax and a line total of 220.
            Assert.Equal("200.00 20.00 220", $"{posh.POSDList[0].Amount} {posh.POSDList[0].Tax} {ConvertUtil.Instance.ToDecimal(posh.POSDList[0].TotalAmount):0.##}");
            Assert.Equal("0", posh.POSDList[1].Tax);
            // The NoTAX line adds nothing to the VAT base, which stays at 200.00.
            Assert.Equal("VAT:200.00/20.00", Taxes(posh));

            var quote = new POSH();
            quote.Customer.TaxApply = "0";
            quote.POSDList.Add(Sale.Line(1, "I1", "100"));
            quote.POSDList[0].DiscountAmount = "10";
            StoreTax.Instance.SetQuotationPOSHTax(quote);
            // A customer with TaxApply "0" pays no tax on a quote. The line amount is still the
            // discounted 100 − 10 = 90.00, and no tax rows are built.
            Assert.Equal("90.00 0", $"{quote.POSDList[0].Amount} {quote.POSDList[0].Tax}");
            Assert.Empty(quote.POSTAXList);

            quote = new POSH();                                       // a taxed quote: the tax of the discounted price
            quote.POSDList.Add(Sale.Line(1, "I1", "100"));
            quote.POSDList[0].DiscountAmount = "10";
            StoreTax.Instance.SetQuotationPOSHTax(quote);
            // With tax applied, the quote's tax is 10 % of the discounted 90.00, not of 100.
            Assert.Equal("90.00 9.00", $"{quote.POSDList[0].Amount} {quote.POSDList[0].Tax}");
        }

        [Fact]
        public void InclusivePricesHoldTheTaxThatExclusivePricesAdd()
        {
            Session.Login();
            POSH inclusive = Taxed("1", "110", "2", new Tax { Tax_Code = "VAT", Rate = "10" });
            // Inclusive: 110 × 2 = 220 already holds the tax, so the amount is 200.00 and the tax
            // 20.00.
            Assert.Equal("200.00 20.00", $"{inclusive.POSDList[0].Amount} {inclusive.POSDList[0].Tax}");
            POSH exclusive = Taxed("0", "110", "2", new Tax { Tax_Code = "VAT", Rate = "10" });
            // Exclusive: the same 220 is the amount, and 10 % is added on top as 22.00.
            Assert.Equal("220.00 22.00", $"{exclusive.POSDList[0].Amount} {exclusive.POSDList[0].Tax}");

            decimal amount = 0, tax = 0;
            StoreTax.Instance.GetTax(2, 110, "T1", "", ref amount, ref tax, "0");   // the same price read as tax-inclusive
            Assert.Equal("200 20", $"{amount:0.##} {tax:0.##}");
            // This overload takes the rate 10 directly instead of a tax code, and the price counts
            // as tax-exclusive.
            StoreTax.Instance.GetTax(2, 110, 10, ref amount, ref tax);
            Assert.Equal("220 22", $"{amount:0.##} {tax:0.##}");
        }

        // each tax is figured on the line's own price: one tax's limit or tax-on-tax does not move the next tax's base
        [Theory]
        [InlineData("max", "200", "VAT:100.00/10.00 CITY:200.00/10.00")]
        [InlineData("min", "50", "VAT:50.00/0.00 CITY:50.00/2.50")]
        [InlineData("minover", "150", "VAT:50.00/5.00 CITY:150.00/7.50")]
        [InlineData("fix", "100", "VAT:100.00/11.00 CITY:100.00/5.00")]
        [InlineData("taxontax", "100", "VAT:100.00/10.00 CITY:110.00/5.50 X:100.00/2.00")]
        public void TaxLimitsApplyToTheirOwnTax(string rule, string price, string expected)
        {
            // Every case uses a 10 % VAT and a 5 % city tax. Only the rule named by the data
            // changes one of them.
            Session.Login();
            var vat = new Tax { Tax_Code = "VAT", Rate = "10" };
            var city = new Tax { Tax_Code = "CITY", Rate = "5" };
            if (rule == "max") vat.MaxAmount = "100";
            if (rule == "min" || rule == "minover") vat.MinAmount = "100";
            if (rule == "minover") vat.MinOverNoTaxCHK = "1";
            if (rule == "fix") vat.FixAmount = "1";
            if (rule == "taxontax") city.TaxIncludeTaxCHK = "1";
            // Only the tax-on-tax case adds a third 2 % tax X, to show its base stays at the line
            // price.
            POSH posh = rule == "taxontax" ? Taxed("0", price, "1", vat, city, new Tax { Tax_Code = "X", Rate = "2" }) : Taxed("0", price, "1", vat, city);
            // Worked for each case. max: the VAT base is capped at 100 (tax 10.00) while CITY
            // taxes the full 200. min: 50 is under the VAT minimum, so VAT is 0.00 while CITY is
            // 2.50. minover: VAT taxes only the 50 above the minimum. fix: VAT is 10.00 + 1 =
            // 11.00. taxontax: CITY's base is 100 + 10 = 110, while X stays on 100.
            Assert.Equal(expected, Taxes(posh));
        }

        [Fact]
        public void SmallTaxIsTakenFromTheTaxSheet()
        {
            // The tax sheet is used only when DollarSheetCHK is "1".
            Session.Login();
            var vat = new Tax { Tax_Code = "VAT", Rate = "10", DollarSheetCHK = "1" };
            vat.TaxSheetList.Add(new TaxSheet { SalesTax = "0.04", UpperBracket = "0.05" });
            vat.TaxSheetList.Add(new TaxSheet { SalesTax = "0.05", UpperBracket = "0.06" });
            // A sale of 0.50 would owe 0.05 at the rate, but the test expects 0.06, taken from the
            // sheet rows.
            Assert.Equal("0.06", Taxed("0", "0.5", "1", vat).POSDList[0].Tax);
            // At 2.00 the plain 10 % rate gives 0.20.
            Assert.Equal("0.20", Taxed("0", "2", "1", vat).POSDList[0].Tax);     // over 0.10: the rate
        }
    }

    /// <summary>
    /// Tests for ItemDiscount: a bill discount spread across lines, item discounts, and clearing
    /// them.
    /// </summary>
    public class DiscountTests
    {
        // a bill discount of 10.00 over three lines of 10.00: 3.33 each, the cent left over goes on one line
        [Fact]
        public void DiscountBillSpreadsTheAmountAndPutsTheRemainderOnOneLine()
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10"), Sale.Line(2, "I2", "10"), Sale.Line(3, "I3", "10") };
            new ItemDiscount().DiscountBill(lines, "BILL", "Bill", "0", 10m);

            // Each line gets 3.33 and the spare cent lands on I1, whose price becomes 10 − 3.34 =
            // 6.66. The line discounts still add up to exactly 10.
            Assert.Equal("I1x1@6.66 I2x1@6.67 I3x1@6.67", Sale.Show(lines));
            Assert.Equal(10m, lines.Sum(d => ConvertUtil.Instance.ToDecimal(d.DiscountAmount)));
            // The spare cent is stored in the line's POSDiscount record too, not only in the
            // line's price.
            Assert.Equal("3.34", ConvertUtil.Instance.RoundAmount(lines[0].POSDiscountList[0].DiscountValue, 2, 1));
        }

        [Theory]
        [InlineData("1", "10", "I1x2@9.00 I2x1@27.00", "5")]      // 10 % of each line
        [InlineData("2", "40", "I1x2@8.00 I2x1@24.00", "10")]    // the bill sells for 40
        public void DiscountBillByRateOrSetPrice(string priceType, string value, string expected, string discount)
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10", "2"), Sale.Line(2, "I2", "30") };
            new ItemDiscount().DiscountBill(lines, "BILL", "Bill", priceType, ConvertUtil.Instance.ToDecimal(value));
            // Rate 10 %: I1 2 × 10 loses 2 and I2 loses 3, a total of 5. Set price 40 on a bill of
            // 50: every price is scaled by 0.8, giving 8 and 24 and a total of 10.
            Assert.Equal(expected, Sale.Show(lines));
            Assert.Equal(ConvertUtil.Instance.ToDecimal(discount), lines.Sum(d => ConvertUtil.Instance.ToDecimal(d.DiscountAmount)));
        }

        [Fact]
        public void TheRemainderIsBookedOnTheLatestDiscountOfTheLine()
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10"), Sale.Line(2, "I2", "10"), Sale.Line(3, "I3", "10") };
            var discount = new ItemDiscount();
            // Ten bill discounts of 1.00, each with its own code, stack on the same three lines.
            for (int i = 1; i <= 10; i++) discount.DiscountBill(lines, "B" + i, "Bill", "0", 1m);

            POSDiscount last = lines[0].POSDiscountList.Single(p => p.INO == "10");
            // The test expects I1's discounts numbered 10 and 9 each to carry 0.34, that is 0.33
            // plus the leftover cent.
            Assert.Equal("0.34", ConvertUtil.Instance.RoundAmount(last.DiscountValue, 2, 1));
            Assert.Equal("0.34", ConvertUtil.Instance.RoundAmount(lines[0].POSDiscountList.Single(p => p.INO == "9").DiscountValue, 2, 1));
        }

        [Fact]
        public void DiscountItemFollowsTheQuantityAndClears()
        {
            Session.Login();
            POSD line = Sale.Line(1, "I1", "20", "4");
            var discount = new ItemDiscount();
            // Worked: 25 % off a default price of 20 gives 15. Over the quantity of 4 the discount
            // is 5 × 4 = 20.
            POSDiscount rate = discount.DiscountItem(line, "D1", "Rate", "1", "0", 25m);    // 25 % off the default price
            line.POSDiscountList.Add(rate);
            Assert.Equal("15 20", $"{line.SalesPrice} {ConvertUtil.Instance.ToDecimal(line.DiscountAmount):0.##}");

            // After this call the discount is 5 × 2 = 10, following the new quantity rather than
            // the line's Quantity string.
            discount.ChangedDiscountPriceByQuantity(line, 2);
            Assert.Equal(10m, ConvertUtil.Instance.ToDecimal(line.DiscountAmount));

            // Set price 12 for I1, from a promotion price row.
            PromotionPrice price = Sale.Price("I1", 1, "0", "2", "12");
            price.ApplyBasic = "0";                                                          // on the default price: replaces the discount
            discount.DiscountItem(line, Sale.Promo("D", 0, price));
            // The 32 matches (20 − 12) × 4. The promotion discount replaces the 25 % one, so only
            // one discount record is left.
            Assert.Equal("12 32 1", $"{line.SalesPrice} {ConvertUtil.Instance.ToDecimal(line.DiscountAmount):0.##} {line.POSDiscountList.Count}");
            // Passing true keeps the promotion discount and its price. Passing false on the next
            // call removes it as well, putting the line back at its default price of 20 with no
            // discount.
            discount.ClearDiscount(line, true);                                              // keeps the automatic (promotion) discount
            Assert.Equal("12.000000000000000 1", $"{line.SalesPrice} {line.POSDiscountList.Count}");
            discount.ClearDiscount(line, false);
            Assert.Equal("20 0 0", $"{line.SalesPrice} {line.DiscountAmount} {line.POSDiscountList.Count}");
        }
    }

    /// <summary>
    /// Tests for LoginPromotion: buy X get Y, mix and match, event prices, free samples and
    /// selecting a promotion.
    /// </summary>
    public class PromotionTests
    {
        // buy two, get one free, scanning the third item
        [Fact]
        public void ApplyPromotionGivesTheThirdItemFree()
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10", "2") };
            // Type A with a price row for two I1 at rate 100 %: the third I1 scanned is free, and
            // all three pieces carry the promotion.
            Assert.True(Sale.Scan(Sale.Promo("A", 1, Sale.Price("I1", 2, "0", "1", "100")), lines, Sale.Line(0, "I1", "10")));
            Assert.Equal("I1x2@10.00/A1 I1x1@0.00/A1", Sale.Show(lines));
        }

        [Fact]
        public void RefreshPromotionRegroupsTheLines()
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10"), Sale.Line(2, "I1", "10"), Sale.Line(3, "I1", "10") };
            // The same promotion, applied by RefreshPromotion to three separate one-piece lines
            // instead of at a scan.
            LoginPromotion.Instance.PromotionAll = new List<Promotion> { Sale.Promo("A", 1, Sale.Price("I1", 2, "0", "1", "100")) };
            LoginPromotion.Instance.ItemQtyDisplayMode = "0";
            LoginPromotion.Instance.RefreshPromotion(lines, new Customer());
            // The three lines are regrouped into a paid line of two and a free line of one.
            Assert.Equal("I1x2@10.00/A1 I1x1@0.00/A1", Sale.Show(lines));
        }

        // display mode 2: one line per piece
        [Fact]
        public void BuyXGetYInDisplayMode2SellsPieceByPiece()
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "10", "2") };
            // Mode "2" keeps every piece on its own line, so the two paid pieces are not merged.
            Sale.Scan(Sale.Promo("A", 1, Sale.Price("I1", 2, "0", "1", "100")), lines, Sale.Line(0, "I1", "10"), "2");
            Assert.Equal("I1x1@10.00/A1 I1x1@10.00/A1 I1x1@0.00/A1", Sale.Show(lines));
        }

        // buy two, get two: the two cheapest items are free
        [Fact]
        public void BuyXGetYOnTheLowestPricesFreesEveryGetItem()
        {
            Session.Login();
            // ApplyQuantity 2 means two free items. Any of I1, I2 and I3 counts toward the two
            // bought.
            Promotion promo = Sale.Promo("A", 2, Sale.Price("I1", 2, "0", "1", "100"), Sale.Price("I2", 2, "0", "1", "100"), Sale.Price("I3", 2, "0", "1", "100"));
            promo.ApplyOnLowesItemPrice = "1";
            var lines = new List<POSD> { Sale.Line(1, "I1", "10", "2"), Sale.Line(2, "I2", "4") };
            Sale.Scan(promo, lines, Sale.Line(0, "I3", "3"));
            // The two cheapest pieces, I3 at 3 and I2 at 4, are free, and I1's two pieces are
            // paid.
            Assert.Equal("I1x2@10.00/A1 I3x1@0.00/A1 I2x1@0.00/A1", Sale.Show(lines));
        }

        [Fact]
        public void MixAndMatchSellsTheSetForItsPrice()
        {
            Session.Login();
            // The rows with section "0" name the items in the set. The row with section "2" and
            // price type "2" sells any three of them for 20.
            Promotion promo = Sale.Promo("B", 0, Sale.Price("I1", 0, "0", "1", "0"), Sale.Price("I2", 0, "0", "1", "0"), Sale.Price("", 3, "2", "2", "20"));
            var lines = new List<POSD> { Sale.Line(1, "I1", "10"), Sale.Line(2, "I2", "8") };
            Sale.Scan(promo, lines, Sale.Line(0, "I1", "10"));
            Assert.Equal("I1x2@7.15/B1 I2x1@5.71/B1", Sale.Show(lines));
            Assert.Equal(20m, lines.Sum(d => ConvertUtil.Instance.ToDecimal(d.SalesPrice) * ConvertUtil.Instance.ToDecimal(d.Quantity)));

            // sets of 2 and 5: the units carried from I1 already cover the set of 2, so I2 sells whole, never below zero
            promo.PromotionPriceList[2].SaleQuantity = 2;
            // The second set adds a price of 40 for five pieces; the first set is cut to two.
            promo.PromotionPriceList.Add(Sale.Price("", 5, "2", "2", "40"));
            lines = new List<POSD> { Sale.Line(1, "I1", "10", "3") };
            Sale.Scan(promo, lines, Sale.Line(0, "I2", "8"));
            // Only codes and quantities are compared here: I1's three pieces are split into lines
            // of two and one.
            Assert.Equal("I1x2 I1x1 I2x1", string.Join(" ", lines.Select(d => $"{d.Item_CODE}x{d.Quantity}")));
        }

        // event price 7: mode 1 adds to the item's event line anywhere, mode 0 only to the last line, mode 2 never
        [Theory]
        [InlineData("0", "I1x1@7.00/D1 I2x1@5.00 I1x1@7.00/D1")]
        [InlineData("1", "I1x2@7.00/D1 I2x1@5.00")]
        [InlineData("2", "I1x1@7.00/D1 I2x1@5.00 I1x1@7.00/D1")]
        public void EventPriceJoinsLinesByDisplayMode(string mode, string expected)
        {
            Session.Login();
            var lines = new List<POSD> { Sale.Line(1, "I1", "7"), Sale.Line(2, "I2", "5") };
            // I1 already sells at its event price of 7 against a default of 10. The next line
            // marks it as done under an event promotion, as an earlier scan would have left it.
            lines[0].DefaultPrice = "10";
            lines[0].PromotionCode = "PD"; lines[0].PromotionType = "D"; lines[0].PromotionIndex = "1"; lines[0].PromotionDone = "1"; lines[0].PromotionPriority = 1;
            // The scanned I1 comes in at 10. In every mode it is sold at 7 under the event
            // promotion, so the scan reports true.
            Assert.True(Sale.Scan(Sale.Promo("D", 0, Sale.Price("I1", 1, "0", "2", "7")), lines, Sale.Line(0, "I1", "10"), mode));
            Assert.Equal(expected, Sale.Show(lines));
        }

        [Fact]
        public void FreeSampleComesFromTheCashier()
        {
            Session.Login();
            // Type E: buying two I1 triggers the sample row S1, which has section "1".
            Promotion promo = Sale.Promo("E", 1, Sale.Price("I1", 2, "0", "1", "100"), Sale.Price("S1", 1, "1", "1", "100"));
            // The handler stands in for the cashier. It answers the sample request by adding one
            // S1 line with Status "2" to the event's selection list.
            EventHandler pick = (sender, e) =>
            {
                POSD sample = Sale.Line(0, "S1", "5");
                sample.Status = "2";
                ((PromotionEventArgs)e).SelectedSampleItemList.Add(sample);
            };
            // The handler is added to the shared singleton, so it is always removed in finally;
            // otherwise it would answer sample requests in later tests.
            LoginPromotion.Instance.OnSelectSampleItem += pick;
            try
            {
                var lines = new List<POSD> { Sale.Line(1, "I1", "10") };
                Sale.Scan(promo, lines, Sale.Line(0, "I1", "10"));
                // The picked sample joins the sale at 0.00 under the same promotion.
                Assert.Equal("I1x2@10.00/E1 S1x1@0.00/E1", Sale.Show(lines));
            }
            finally { LoginPromotion.Instance.OnSelectSampleItem -= pick; }
        }

        // a promotion out of its dates, store, customer, cycle or items does not apply; the POS hears the item could be promoted
        [Theory]
        [InlineData("date")]
        [InlineData("store")]
        [InlineData("customer")]
        [InlineData("cycle")]
        [InlineData("item")]
        public void PromotionIsSelectedByDateStoreCustomerCycleAndItem(string rule)
        {
            Session.Login();
            // An event price of 7 for I1. Each data row breaks one selection rule, and everything
            // else stays current.
            Promotion promo = Sale.Promo("D", 0, Sale.Price("I1", 1, "0", "2", "7"));
            if (rule == "date") promo.ApplyFinishDate = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            if (rule == "store") { promo.StoreTargetSection = "2"; promo.PromotionStoreList.Add(new PromotionApplyStore { TargetCode = "S9" }); }
            if (rule == "customer") { promo.CustomerSection = "2"; promo.PromotionCustomerList.Add(new PromotionApplyCustomer { TargetCode = "C9" }); }
            // The cycle row allows only tomorrow's weekday, with both hours "0000".
            if (rule == "cycle") promo.PromotionCycleList.Add(new PromotionApplyCycle { CycleCode = "2", CycleValue = ((int)DateTime.Now.AddDays(1).DayOfWeek).ToString(), StartHourMin = "0000", FinishHourMin = "0000" });
            if (rule == "item") promo.PromotionPriceList[0].TargetCode = "I9";
            var lines = new List<POSD>();
            // The customer is C1 and the store is S1, so targets S9 and C9 do not match. The scan
            // reports false and adds no line.
            Assert.False(Sale.Scan(promo, lines, Sale.Line(0, "I1", "10"), "0", new Customer { Customer_CODE = "C1" }));
            Assert.Empty(lines);

            // the same promotion for this store, customer and weekday applies
            promo.PromotionStoreList.ForEach(s => s.TargetCode = "S1");
            promo.PromotionCustomerList.ForEach(c => c.TargetCode = "C1");
            promo.PromotionCycleList.ForEach(c => c.CycleValue = ((int)DateTime.Now.DayOfWeek).ToString());
            // The date and item cases are not undone by the edits above, so only the other three
            // are checked again.
            if (rule != "date" && rule != "item") Assert.True(Sale.Scan(promo, lines, Sale.Line(0, "I1", "10"), "0", new Customer { Customer_CODE = "C1" }));
        }
    }

    /// <summary>
    /// Tests for the lookup methods on the VarObject globals, the menu access check, and field-name
    /// indexers.
    /// </summary>
    public class MasterDataTests
    {
        // the lookups answer from the lists the program loaded after login
        [Fact]
        public void MasterDataAnswersFromItsLists()
        {
            Session.Login();
            Session.Bas("A0122", "7").Name = "Cash";
            VarObject.g_BasInfo.m_BASHList.Add(new BASH { BASH_CODE = "CA" });
            Session.Bas("CA001", "", "", "", "1", "", "USD");
            VarObject.g_CategoryInfo.m_ItemCategoryList = new List<ItemCategory> { new ItemCategory { CategoryCode = "C1", LargeCategory = "L1", MiddleCategory = "M1", SmallCategory = "S1" } };
            VarObject.g_CategoryInfo.m_CategoryItemList = new List<CategoryItem> { new CategoryItem { CategoryItem_CODE = "L1", CategoryItemName = "Food" }, new CategoryItem { CategoryItem_CODE = "M1", CategoryItemName = "Fruit" } };
            VarObject.g_EmployeeInfo.m_EmployeeList = new List<Employee> { new Employee { Employee_CODE = "E1", Name = "Kim" } };
            VarObject.g_EmployeeInfo.m_RoleMenuControlList = new List<RoleMenuControl> { new RoleMenuControl { MenuID = "M100", UseLevel = "2" }, new RoleMenuControl { MenuID = "M200", UseLevel = "0" } };
            VarObject.g_StoreInfo.m_StoreList = new List<Store> { new Store { Store_CODE = "S1", Name = "Main" } };
            VarObject.g_ReservationInfo.m_ReservationList = new List<Reservation> { new Reservation { Item_CODE = "R1", ItemName = "Room" } };
            VarObject.g_SubscriptionInfo.m_SubscriptionList = new List<Subscription> { new Subscription { Item_CODE = "U1", ItemName = "Gym" } };

            Assert.Equal("Cash 7", VarObject.g_BasInfo.GetBASD("A0122").Name + " " + VarObject.g_BasInfo.GetBASD("A0122")["Field1"]);
            // A code that matches no loaded row gives null.
            Assert.Null(VarObject.g_BasInfo.GetBASD("A01"));
            Assert.Equal("Food Fruit", VarObject.g_CategoryInfo.GetLargeCategoryName("C1") + " " + VarObject.g_CategoryInfo.GetMiddleCategoryName("C1"));
            // An unknown category gives an empty string, not null.
            Assert.Equal("", VarObject.g_CategoryInfo.GetLargeCategoryName("C9"));
            // The employee code is matched after trimming the spaces around " E1 ". The menu level
            // comes from the role row's UseLevel.
            Assert.Equal("Kim 2", VarObject.g_EmployeeInfo.GetEmployeeName(" E1 ") + " " + VarObject.g_EmployeeInfo.GetFunctionLevel("M100"));
            Assert.Equal("Main USD", VarObject.g_StoreInfo.GetStoreName("S1") + " " + VarObject.g_StoreInfo.GetDefaultCurrency());
            Assert.Equal("Room Gym", VarObject.g_ReservationInfo.GetReservationName("R1") + " " + VarObject.g_SubscriptionInfo.GetSubscriptionName("U1"));
            // Subscriptions and reservations are separate lists: R1 is only a reservation, so the
            // subscription lookup returns an empty string.
            Assert.Equal("", VarObject.g_SubscriptionInfo.GetSubscriptionName("R1"));

            Assert.True(RoleMenuControl.IsLogedInEmployeeHasAccessOnMenu("M100"));
            Assert.False(RoleMenuControl.IsLogedInEmployeeHasAccessOnMenu("M200"));   // level 0 = no access
            Assert.False(RoleMenuControl.IsLogedInEmployeeHasAccessOnMenu("M300"));   // no row

            var words = new LanguagePack { English = "Sale" };
            // The indexer sets the Korean property by name, and reading words.Korean returns it.
            words["Korean"] = "판매";
            var warranty = new WarrantyList();
            warranty["price"] = "9.99";                                                // field names ignore case
            Assert.Equal("Sale 판매 9.99", words["English"] + " " + words.Korean + " " + warranty.Price);
        }
    }

    /// <summary>
    /// Tests for ConvertUtil.RoundAmount to two places under each round type, for positive and
    /// negative values.
    /// </summary>
    public class RoundingTests
    {
        // LoginSystem.RountType1: 0 cuts, 1 rounds half away from zero, 2 rounds up away from zero
        [Theory]
        [InlineData("1.009", 0, "1.00")]
        [InlineData("-1.009", 0, "-1.00")]
        [InlineData("1.005", 1, "1.01")]
        [InlineData("-1.005", 1, "-1.01")]
        [InlineData("1.001", 2, "1.01")]
        [InlineData("-1.001", 2, "-1.01")]
        public void RoundAmountFollowsTheRoundType(string value, int roundType, string expected)
        {
            // Round type 0 turns ±1.009 into ±1.00. Type 1 turns ±1.005 into ±1.01. Type 2 turns
            // ±1.001 into ±1.01: the sign is kept, and the size changes the same way either side
            // of zero.
            Assert.Equal(expected, ConvertUtil.Instance.RoundAmount(value, 2, roundType));
        }
    }
}
