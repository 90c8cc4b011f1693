/*
 * StoreTax is a single shared holder of the store's tax setup (tax sales headers and tax
 * definitions), and it computes line-level taxes for sales and quotations from that setup.
 * SetPOSHTax and SetQuotationPOSHTax walk a header's lines: InitPOSD claims each line, GetTaxList
 * resolves the active taxes for its tax code and location, and SetVat or SetQuotationVat turn the
 * line price into a net amount and a tax total. Those last two call GetPOSTax, which uses
 * GetPriceVat, GetRateVat and GetDollarSheet to build one POSTAX row per tax. TaxSalesHList must
 * be assigned loaded data before any lookup returns anything. Every catch block rethrows
 * unchanged, so conversion and arithmetic errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Retail.Object
{
    /// <summary>
    /// Can only be reached through Instance because the constructor is private.
    /// </summary>
    public class StoreTax
    {
        private StoreTax()
        {
            try
            {
                // Both lists start empty, so GetTaxList returns an empty list and IsVatInclude
                // returns false until a caller assigns the loaded setup.
                TaxSalesHList = new List<TaxSalesH>();
                TaxList = new List<Tax>();
            }
            catch
            {
                throw;
            }
        }

        private List<TaxSalesH> m_TaxSalesHList;
        private List<Tax> m_TaxList;


        /// <summary>
        /// One static lock is shared by the property accessors, GetTaxList and IsVatInclude. The
        /// lookups read TaxSalesHList while they already hold the lock; C# locks are reentrant, so
        /// that nested lock does not block, and a setter call waits until the lookup finishes.
        /// </summary>
        private static object lock_obj = new object();

        #region Properity
        private static StoreTax m_StoreTax;

        /// <summary>
        /// The instance is created on first access, and every caller then shares the same two
        /// lists.
        /// </summary>
        public static StoreTax Instance
        {
            get
            {
                if (m_StoreTax == null)
                {
                    m_StoreTax = new StoreTax();
                }
                return m_StoreTax;
            }
        }

        public List<TaxSalesH> TaxSalesHList
        {
            get
            {
                lock (lock_obj)
                {
                    return m_TaxSalesHList;
                }
            }

            set
            {
                lock (lock_obj)
                {
                    m_TaxSalesHList = value;
                }
            }
        }

        public List<Tax> TaxList
        {
            get
            {
                lock (lock_obj)
                {
                    return m_TaxList;
                }
            }

            set
            {
                lock (lock_obj)
                {
                    m_TaxList = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Plain percentage calculation with no rounding: qty 2 at unitprice 10 with rate 15 gives
        /// amount 20 and tax 3. A zero rate leaves tax at 0.
        /// </summary>
        public void GetTax(decimal qty, decimal unitprice, decimal rate, ref decimal amount, ref decimal tax)
        {
            try
            {
                amount = qty * unitprice;
                tax = 0;

                if (rate == 0) return;

                tax = (rate / 100) * amount;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the configured taxes instead of a single rate. Amount stays qty*unitprice with zero
        /// tax when the code is blank, the quantity or price is zero, or no active taxes are found.
        /// Otherwise it fills a temporary POSD, runs SetVat on it and reads back the rounded Amount
        /// and Tax. A TaxGbn of "1" adds tax on top of unitprice; any other value backs the tax out
        /// of it.
        /// </summary>
        public void GetTax(decimal qty, decimal unitprice, string salestaxcode, string locationcode, ref decimal amount,
            ref decimal tax, string TaxGbn)
        {
            try
            {
                salestaxcode = Util.ConvertUtil.Instance.ToString(salestaxcode);

                amount = qty * unitprice;
                tax = 0;

                if (salestaxcode.Trim() == string.Empty || qty == 0 || unitprice == 0) return;

                // An empty location falls back to the logged-in store's tax location.
                if (string.IsNullOrEmpty(locationcode))
                {
                    locationcode = LoginStore.Instance.TaxLocation_CODE;
                }

                // This list keeps GetTaxList's SNO order, unlike the header methods, which re-sort
                // it by rate.
                List<Tax> list = GetTaxList(salestaxcode, locationcode);
                if (list.Count == 0) return;

                var posd = new POSD
                {
                    TaxSalesH_CODE = salestaxcode,
                    TaxInclusiveCHK = IsVatInclude(salestaxcode),
                    Quantity = Util.ConvertUtil.Instance.ToString(qty),
                    SalesPrice = Util.ConvertUtil.Instance.ToString(unitprice)
                };
                SetVat(posd, list, posd.TaxInclusiveCHK, TaxGbn);

                amount = Util.ConvertUtil.Instance.ToDecimal(posd.Amount);
                tax = Util.ConvertUtil.Instance.ToDecimal(posd.Tax);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Recomputes tax for every line that InitPOSD lets through. Each processed line's POSTAX
        /// rows in posh.POSTAXList are replaced, and its Tax, Amount, SalesFullPrice and
        /// TotalAmount are rewritten.
        /// </summary>
        public void SetPOSHTax(POSH posh)
        {
            try
            {
                string location = posh.TaxLocation_CODE;
                // Uses the header's own tax location when it has one, and otherwise the logged-in
                // store's.
                if (string.IsNullOrEmpty(location)) location = LoginStore.Instance.TaxLocation_CODE;

                foreach (POSD posd in posh.POSDList)
                {
                    if (!InitPOSD(posh, posd)) continue;

                    //부가세 고객여부
                    bool tempapply = Util.ConvertUtil.Instance.ToString(posd.NoTAX) != "1";

                    // Tax is applied only when the line is not marked NoTAX "1" and the customer's
                    // TaxApply is "1". If either check fails, the line is still calculated and
                    // then cleared below.
                    if (Util.ConvertUtil.Instance.ToString(posh.Customer.TaxApply) != "1")
                    {
                        tempapply = false;
                    }

                    posd.TaxInclusiveCHK = IsVatInclude(posd.TaxSalesH_CODE);
                    // Taxes are sorted highest rate first. GetPOSTax accumulates earlier taxes in
                    // that order, so this ordering decides which taxes a tax-on-tax entry can
                    // include.
                    List<Tax> list = GetTaxList(posd.TaxSalesH_CODE, location).OrderByDescending(x => ConvertDecimal(x.Rate)).ToList();

                    // A tax-inclusive code passes TaxGbn "0", so SetVat extracts the tax from
                    // SalesPrice. Other codes pass "1", which adds the tax on top. The returned
                    // rows are appended to the header's tax list.
                    if (posd.TaxInclusiveCHK)
                    {
                        SetVat(posd, list, posd.TaxInclusiveCHK, "0").ForEach(P => { posh.POSTAXList.Add(P); });
                    }
                    else
                    {
                        SetVat(posd, list, posd.TaxInclusiveCHK, "1").ForEach(P => { posh.POSTAXList.Add(P); });
                    }

                    // Exempt lines keep the Amount that SetVat wrote, but their Tax is zeroed and
                    // their tax rows are dropped.
                    if (!tempapply)
                    {
                        posd.Tax = "0";
                        posh.POSTAXList.RemoveAll(p => p.SNO == posd.SNO);
                    }

                    // On tax-exclusive lines the full price includes the tax. For example, price
                    // 100 × qty 2 with tax 30 gives 230. On inclusive lines SalesPrice already
                    // contains the tax, so only price × qty is used. Both are rounded to 15 places
                    // with RountType1.
                    if (!posd.TaxInclusiveCHK)
                    {
                        double ProductPrice = (ConvertDouble(posd.SalesPrice) * ConvertDouble(posd.Quantity)) + ConvertDouble(posd.Tax);
                        posd.SalesFullPrice = Util.ConvertUtil.Instance.RoundAmount((object)ProductPrice, 15, LoginSystem.Instance.RountType1);
                    }
                    else
                    {
                        double ProductPrice = (ConvertDouble(posd.SalesPrice) * ConvertDouble(posd.Quantity));
                        posd.SalesFullPrice = Util.ConvertUtil.Instance.RoundAmount((object)ProductPrice, 15, LoginSystem.Instance.RountType1);
                    }

                    // Tax is already "0" for exempt lines at this point, so their total is just
                    // the Amount.
                    posd.TotalAmount = Util.ConvertUtil.Instance.RoundAmount((ConvertDecimal(posd.Amount) + ConvertDecimal(posd.Tax)), 15, LoginSystem.Instance.RountType1);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same flow as SetPOSHTax, but it uses SetQuotationVat, which applies the line's
        /// DiscountAmount, and it subtracts that discount from SalesFullPrice as well.
        /// </summary>
        public void SetQuotationPOSHTax(POSH posh)
        {
            try
            {
                string location = posh.TaxLocation_CODE;
                if (string.IsNullOrEmpty(location)) location = LoginStore.Instance.TaxLocation_CODE;

                foreach (POSD posd in posh.POSDList)
                {
                    if (!InitPOSD(posh, posd)) continue;

                    //부가세 고객여부
                    bool tempapply = Util.ConvertUtil.Instance.ToString(posd.NoTAX) != "1";

                    if (Util.ConvertUtil.Instance.ToString(posh.Customer.TaxApply) != "1")
                    {
                        tempapply = false;
                    }

                    posd.TaxInclusiveCHK = IsVatInclude(posd.TaxSalesH_CODE);
                    List<Tax> list = GetTaxList(posd.TaxSalesH_CODE, location).OrderByDescending(x => ConvertDecimal(x.Rate)).ToList();

                    if (posd.TaxInclusiveCHK)
                    {
                        SetQuotationVat(posd, list, posd.TaxInclusiveCHK, "0").ForEach(P => { posh.POSTAXList.Add(P); });
                    }
                    else
                    {
                        SetQuotationVat(posd, list, posd.TaxInclusiveCHK, "1").ForEach(P => { posh.POSTAXList.Add(P); });
                    }

                    if (!tempapply)
                    {
                        posd.Tax = "0";
                        posh.POSTAXList.RemoveAll(p => p.SNO == posd.SNO);
                    }

                    if (!posd.TaxInclusiveCHK)
                    {
                        double ProductPrice = (ConvertDouble(posd.SalesPrice) * ConvertDouble(posd.Quantity)) + ConvertDouble(posd.Tax);
                        // The discount comes off after the tax is added. For example, price 100 ×
                        // qty 2 + tax 30 − discount 20 gives 210.
                        ProductPrice = ProductPrice - Util.ConvertUtil.Instance.ToDouble(posd.DiscountAmount);
                        posd.SalesFullPrice = Util.ConvertUtil.Instance.RoundAmount((object)ProductPrice, 15, LoginSystem.Instance.RountType1);
                    }
                    else
                    {
                        double ProductPrice = (ConvertDouble(posd.SalesPrice) * ConvertDouble(posd.Quantity));
                        ProductPrice = ProductPrice - Util.ConvertUtil.Instance.ToDouble(posd.DiscountAmount);
                        posd.SalesFullPrice = Util.ConvertUtil.Instance.RoundAmount((object)ProductPrice, 15, LoginSystem.Instance.RountType1);
                    }

                    posd.TotalAmount = Util.ConvertUtil.Instance.RoundAmount((ConvertDecimal(posd.Amount) + ConvertDecimal(posd.Tax)), 15, LoginSystem.Instance.RountType1);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Computes one line's tax rows and writes its rounded Tax and net Amount back to the line.
        /// The isinclude parameter is not read; TaxGbn chooses the inclusive or exclusive path.
        /// </summary>
        private List<POSTAX> SetVat(POSD posd, List<Tax> taxlist, bool isinclude, string TaxGbn)
        {
            try
            {
                decimal quantity = ConvertDecimal(posd.Quantity);
                decimal price = ConvertDecimal(posd.SalesPrice);

                // On return lines the unit price is rebuilt from the stored Amount, plus the Tax
                // when inclusive, divided by quantity, and its sign is made positive. A zero
                // quantity makes this division throw DivideByZeroException.
                if (posd.ReturnCHK == "1")
                {
                    price = ((ConvertDecimal(posd.Amount) + (posd.TaxInclusiveCHK ? ConvertDecimal(posd.Tax) : 0)) / quantity);
                    if (price < 0)
                    {
                        price = price * (-1);
                    }
                }

                decimal amount = quantity * price;
                decimal tax = 0;

                // On the inclusive path the price becomes the net of SalesPrice over the summed
                // rates. For example, 115 at 15% gives 100. This path reads SalesPrice directly
                // rather than the return-derived price.
                if (TaxGbn != "1")
                {
                    price = GetPriceIncludeTax(ConvertDecimal(posd.SalesPrice), taxlist);
                }

                List<POSTAX> list = GetPOSTax(posd.SNO.ToString(), quantity, price, taxlist, TaxGbn);
                list.ForEach(p => { tax += ConvertDecimal(p.FullTax); });

                // Inclusive: amount was gross, so subtracting the tax leaves the net. With qty 2
                // at 115 and 15%, that is 230 − 30 = 200. Exclusive: amount is already net and the
                // tax sits on top.
                if (TaxGbn != "1")
                {
                    amount -= tax;
                }

                // Tax is rounded to TaxPointCount places and Amount to AmountPointCount places,
                // both with round type 0.
                posd.Tax = Util.ConvertUtil.Instance.RoundAmount(tax, LoginSystem.Instance.TaxPointCount, 0);
                posd.Amount = Util.ConvertUtil.Instance.RoundAmount(amount, LoginSystem.Instance.AmountPointCount, 0);

                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as SetVat with the line discount spread per unit. For example, price 100, qty 2 and
        /// discount 20 give amount 180, unitdiscount 10 and price 90. The quantity check guards
        /// only the unitdiscount division.
        /// </summary>
        private List<POSTAX> SetQuotationVat(POSD posd, List<Tax> taxlist, bool isinclude, string TaxGbn)
        {
            try
            {
                decimal quantity = ConvertDecimal(posd.Quantity);
                decimal price = ConvertDecimal(posd.SalesPrice);

                if (posd.ReturnCHK == "1")
                {
                    price = ((ConvertDecimal(posd.Amount) + (posd.TaxInclusiveCHK ? ConvertDecimal(posd.Tax) : 0)) / quantity);
                    if (price < 0)
                    {
                        price = price * (-1);
                    }
                }

                decimal amount = quantity * price;

                // insert discount amount in quotation
                decimal discount = Util.ConvertUtil.Instance.ToDecimal(posd.DiscountAmount);
                amount -= discount;
                decimal unitdiscount = quantity != 0 ? discount / quantity : 0;
                price -= unitdiscount;
                decimal tax = 0;

                if (TaxGbn != "1")
                {
                    // The inclusive net is taken from the discounted unit price. For example, (115
                    // − 10) / 1.15 ≈ 91.30 at 15%.
                    price = GetPriceIncludeTax(ConvertDecimal(posd.SalesPrice) - unitdiscount, taxlist);
                }

                List<POSTAX> list = GetPOSTax(posd.SNO.ToString(), quantity, price, taxlist, TaxGbn);
                list.ForEach(p => { tax += ConvertDecimal(p.FullTax); });

                if (TaxGbn != "1")
                {
                    amount -= tax;
                }

                posd.Tax = Util.ConvertUtil.Instance.RoundAmount(tax, LoginSystem.Instance.TaxPointCount, 0);
                posd.Amount = Util.ConvertUtil.Instance.RoundAmount(amount, LoginSystem.Instance.AmountPointCount, 0);

                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Grosses up a net amount with the summed rates of the active taxes at the store location.
        /// For example, 100 with rates 10 and 5 gives 115. Fixed amounts, minimums, maximums and
        /// tax-on-tax are not considered here.
        /// </summary>
        public decimal GetTotalFromAmount(decimal amount, string taxH_code)
        {
            try
            {
                List<Tax> list = GetTaxList(taxH_code, LoginStore.Instance.TaxLocation_CODE);
                decimal totalRate = 0;
                foreach (Tax tax in list)
                {
                    if (tax.HIDE.Equals("0"))
                        totalRate += Util.ConvertUtil.Instance.ToDecimal(tax.Rate);
                }
                return amount * (1 + (totalRate * 0.01M));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The inverse of GetTotalFromAmount: rates are added together, not compounded. For
        /// example, 115 with rates 10 and 5 gives 100.
        /// </summary>
        private decimal GetPriceIncludeTax(decimal price, List<Tax> taxlist)
        {
            try
            {
                decimal totalRate = 0;
                foreach (Tax tax in taxlist)
                {
                    if (tax.HIDE.Equals("0"))
                        totalRate += Util.ConvertUtil.Instance.ToDecimal(tax.Rate);
                }
                return price / (1 + (totalRate * 0.01M));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one POSTAX row per active tax, in list order. beforevat sums the per-unit tax of
        /// earlier taxes so a TaxIncludeTaxCHK tax can include it in its base. FullTax and Tax hold
        /// the same quantity × vat, and TaxTargetAmount is quantity × the base that GetPriceVat
        /// adjusted.
        /// </summary>
        private List<POSTAX> GetPOSTax(string posdsno, decimal quantity, decimal price, List<Tax> taxlist, string TaxGbn)
        {
            try
            {
                var list = new List<POSTAX>();

                decimal beforevat = 0;

                foreach (Tax tax in taxlist)
                {
                    if (tax.HIDE.Equals("0"))
                    {
                        // A fresh copy for each tax keeps one tax's minimum, maximum or tax-on-tax
                        // adjustments from changing the next tax's base.
                        decimal taxprice = price;
                        decimal vat = GetPriceVat(beforevat, ref taxprice, tax, TaxGbn);
                        beforevat += vat;

                        var postax = new POSTAX
                        {
                            SNO = Util.ConvertUtil.Instance.ToInt32(posdsno),
                            Tax_Code = tax.Tax_Code,
                            TaxTargetAmount = Util.ConvertUtil.Instance.RoundAmount(quantity * taxprice, 15, LoginSystem.Instance.RountType1),
                            FullTax = Util.ConvertUtil.Instance.RoundAmount(quantity * vat, 15, LoginSystem.Instance.RountType1),
                            Tax = Util.ConvertUtil.Instance.RoundAmount(quantity * vat, 15, LoginSystem.Instance.RountType1),
                            Rate = tax.Rate,
                            MRATaxType = tax.MRATaxType,
                            RowState = E_RowState.Insert
                        };
                        list.Add(postax);
                    }
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the per-unit tax for one tax and writes the adjusted base back through price. A
        /// price below MinAmount yields 0, including no fixed amount. FixAmount counts only when
        /// positive.
        /// </summary>
        private decimal GetPriceVat(decimal beforevat, ref decimal price, Tax tax, string TaxGbn)
        {
            try
            {
                if (price == 0) return 0;

                decimal vatamount = 0;
                decimal fixamount = Util.ConvertUtil.Instance.ToDecimal(tax.FixAmount) > 0 ? Util.ConvertUtil.Instance.ToDecimal(tax.FixAmount) : 0;

                if (Util.ConvertUtil.Instance.ToDecimal(tax.MinAmount) > 0 && price < Util.ConvertUtil.Instance.ToDecimal(tax.MinAmount))
                {
                    return 0;
                }

                // With MinOverNoTaxCHK "1", only the part above the minimum is taxed. For example,
                // minimum 50 and price 80 give a base of 30. If nothing remains, the fixed amount
                // is dropped.
                if (tax.MinOverNoTaxCHK.Equals("1") && Util.ConvertUtil.Instance.ToDecimal(tax.MinAmount) > 0 &&
                    price >= Util.ConvertUtil.Instance.ToDecimal(tax.MinAmount))
                {
                    price = price - Util.ConvertUtil.Instance.ToDecimal(tax.MinAmount);
                    if (price <= 0) fixamount = 0;
                }

                // Above MaxAmount the base is capped at the maximum, and earlier taxes are not
                // added to it even for tax-on-tax entries.
                if (Util.ConvertUtil.Instance.ToDecimal(tax.MaxAmount) > 0 &&
                    price > Util.ConvertUtil.Instance.ToDecimal(tax.MaxAmount))
                {
                    price = Util.ConvertUtil.Instance.ToDecimal(tax.MaxAmount);
                    vatamount = GetRateVat(price, tax.Rate, false, TaxGbn);
                }
                else
                {
                    // GetRateVat is always called with priceinclude false, so the rate is applied
                    // on top of the base. For example, base 100 at 15 gives 15.
                    price = price + (tax.TaxIncludeTaxCHK.Equals("1") ? beforevat : 0);
                    vatamount = GetRateVat(price, tax.Rate, false, TaxGbn);
                }

                // For DollarSheetCHK taxes, a combined tax of 0.1 or less, including zero or
                // negative, is replaced by the bracket lookup result instead of being returned as
                // is.
                if (tax.DollarSheetCHK.Equals("1") && (vatamount + fixamount) <= 0.1M)
                {
                    return GetDollarSheet(vatamount + fixamount, tax.TaxSheetList);
                }

                return vatamount + fixamount;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the UpperBracket of the first sheet row whose SalesTax equals vatamount, with
        /// both sides rounded the same way. If no row matches, it returns 0.
        /// </summary>
        private decimal GetDollarSheet(decimal vatamount, List<TaxSheet> taxsheetlist)
        {
            try
            {
                decimal taxamount = 0;

                foreach (TaxSheet taxsheet in taxsheetlist)
                {
                    if (Util.ConvertUtil.Instance.RoundAmount(taxsheet.SalesTax, 15, LoginSystem.Instance.RountType1) == Util.ConvertUtil.Instance.RoundAmount(vatamount, 15, LoginSystem.Instance.RountType1))
                    {
                        taxamount = Util.ConvertUtil.Instance.ToDecimal(taxsheet.UpperBracket);
                        break;
                    }
                }
                return taxamount;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty list when the header is missing or its HIDE is not "0". Otherwise it
        /// keeps the details for the given location, orders them by numeric SNO, and collects the
        /// Tax of each detail where both the detail and its Tax have HIDE "0".
        /// </summary>
        public List<Tax> GetTaxList(string taxsaleshcode, string taxlocationcode)
        {
            try
            {
                lock (lock_obj)
                {
                    List<Tax> list = new List<Tax>();
                    TaxSalesH taxsalesh = TaxSalesHList.Find(p => p.TaxSalesH_CODE == taxsaleshcode);

                    if (taxsalesh == null || !taxsalesh.HIDE.Equals("0"))
                        return list;
                    List<TaxSalesD> taxlist = taxsalesh.TaxSalesDList.FindAll(p => p.TaxLocation_CODE == taxlocationcode);
                    taxlist.Sort(delegate (TaxSalesD p1, TaxSalesD p2)
                    { return Util.ConvertUtil.Instance.ToInt32(p1.SNO).CompareTo(Util.ConvertUtil.Instance.ToInt32(p2.SNO)); });

                    foreach (TaxSalesD taxsales in taxlist)
                    {
                        if (taxsales.HIDE.Equals("0") && taxsales.Tax.HIDE.Equals("0"))
                        {
                            list.Add(taxsales.Tax);
                        }
                    }
                    return list;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// TaxAdd decides whether prices under this code already include tax. An unknown or hidden
        /// code gives false, so callers treat it as tax-exclusive.
        /// </summary>
        public bool IsVatInclude(string taxsaleshcode)
        {
            try
            {
                lock (lock_obj)
                {
                    TaxSalesH taxsalesh = TaxSalesHList.Find(p => p.TaxSalesH_CODE == taxsaleshcode);

                    if (taxsalesh == null || !taxsalesh.HIDE.Equals("0"))
                        return false;

                    return Util.ConvertUtil.Instance.ToBoolean(taxsalesh.TaxAdd);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The IsVATCheck flag lets each line be processed once. A caller must reset it to force a
        /// recalculation. The line's old tax rows are removed and TotalAmount is reset before the
        /// new values are written.
        /// </summary>
        private bool InitPOSD(POSH posh, POSD posd)
        {
            try
            {
                if (posd.IsVATCheck) return false;
                posd.IsVATCheck = true;
                posh.POSTAXList.RemoveAll(p => p.SNO == posd.SNO);
                posd.TotalAmount = "0";
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Zero price or a non-positive rate gives 0. With priceinclude the tax is extracted, so
        /// 115 at 15 gives 115 − 100 = 15. Otherwise the rate is applied on top, so 100 at 15 gives
        /// 15. TaxGbn does not affect the result.
        /// </summary>
        public decimal GetRateVat(decimal price, string rate, bool priceinclude, string TaxGbn)
        {
            try
            {
                if (price == 0) return 0;

                if (ConvertDecimal(rate) <= 0) return 0; //세율이 0이면 부가세계산필요없음

                if (priceinclude)
                {
                    return price - (price / (1 + ((ConvertDecimal(rate)) * 0.01M)));
                }
                else
                {
                    return price * ConvertDecimal(rate) / 100;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A thin wrapper over ConvertUtil.ToDecimal so the many conversions above read compactly.
        /// </summary>
        private decimal ConvertDecimal(object obj)
        {
            try
            {
                return Util.ConvertUtil.Instance.ToDecimal(obj);
            }
            catch
            {
                throw;
            }
        }

        private Double ConvertDouble(object obj)
        {
            try
            {
                return Util.ConvertUtil.Instance.ToDouble(obj);
            }
            catch
            {
                throw;
            }
        }
    }
}
