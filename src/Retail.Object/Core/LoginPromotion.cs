/*
 * Applies item promotions to a sale's line list. On each add or quantity change it picks the
 * promotions that are active for the current date, time, store, customer and item, tries them in
 * priority order, and rewrites the lines into promoted groups. Every public entry point first
 * stores the caller's line list and customer in shared fields, and the private checks read and
 * change that list directly. A successful pass builds new lines in AppliedPOSDList.
 * ChangePOSDApplied then swaps them in for the old lines, renumbers them, raises
 * OnPromotionCompleted and re-checks leftover or displaced lines against other promotions, which
 * can recurse. Handlers of the three events supply sample items, hear about completed groups and
 * hear about items that could still be promoted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// One shared instance holds the promotion list, display mode, group counter and working line
    /// lists, so every caller works on the same state.
    /// </summary>
    public class LoginPromotion : ItemDiscount
    {
        #region Field or Property

        private static LoginPromotion m_LoginPromotion;
        /// <summary>
        /// Holds the promotions assigned through PromotionAll; MakeUsingPromotionList returns null
        /// while it is unset.
        /// </summary>
        private List<Promotion> m_PromotionList;
        /// <summary>
        /// Customer from the latest ApplyPromotionChangeItem or ApplyPromotionAddItem call, reused
        /// when CheckPromotion builds its own promotion list during retries.
        /// </summary>
        private Customer m_Cusomter;

        #endregion

        #region Constructor

        private LoginPromotion()
        {
            try
            {
                // Created once here; ChangePOSDApplied clears it after each flush, so it is empty
                // between passes.
                AppliedPOSDList = new List<POSD>();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Property

        public static LoginPromotion Instance
        {
            get
            {
                // Created on first access and then shared by all callers.
                if (m_LoginPromotion == null)
                {
                    m_LoginPromotion = new LoginPromotion();
                }
                return m_LoginPromotion;
            }
        }

        public List<Promotion> PromotionAll
        {
            set
            {
                m_PromotionList = value;
                // Hidden promotions are removed in place from the list passed in, so the caller's
                // list loses them too.
                m_PromotionList.RemoveAll(P => P.HIDE == "1");
            }
            get
            {
                return m_PromotionList;
            }
        }

        /// <summary>
        /// Incremented by GroupingPromotion each time a group receives lines; its string form
        /// becomes PromotionIndex, which links the lines of one group.
        /// </summary>
        public int GroupIndex
        {
            set;
            get;
        }

        /// <summary>
        /// Compared against "1" and "2": "2" keeps every unit as a separate line of quantity 1, "1"
        /// merges into the first matching line, and any other value merges only into the last line.
        /// </summary>
        public string ItemQtyDisplayMode
        {
            set;
            get;
        }

        /// <summary>
        /// Same list object the caller passed to the last Apply call, so removals and additions
        /// here change the caller's sale lines directly.
        /// </summary>
        private List<POSD> POSDList
        {
            set;
            get;
        }

        /// <summary>
        /// Staging list for lines built during one promotion pass; ChangePOSDApplied moves them
        /// into POSDList and clears it.
        /// </summary>
        private List<POSD> AppliedPOSDList
        {
            set;
            get;
        } 

        #endregion

        #region Interface Method

        /// <summary>
        /// Chooses which line a newly entered unit should join: it returns an existing line to
        /// merge into, or newposd when a separate line is needed. With isgeneral set, only lines
        /// without discounts may be merged into. Lines carrying a promotion other than type D are
        /// never merged into.
        /// </summary>
        public POSD GetCurrentPOSDByDisplayMode(List<POSD> posdlist, POSD newposd, string itemcode, bool isgeneral)
        {
            try
            {
                if (ItemQtyDisplayMode == "2")
                {
                    return newposd;
                }

                POSD posd = null;
                if (ItemQtyDisplayMode == "1")
                {
                    // Mode "1" finds the first line for the same item that has a positive quantity
                    // and either no promotion or an event (D) promotion.
                    posd = (isgeneral ? posdlist.FindAll(P => P.POSDiscountList.Count == 0) : posdlist).Find(P => P.Item_CODE == itemcode && ConvertUtil.Instance.ToDecimal(P.Quantity) > 0 && (P.PromotionType == "" || P.PromotionType == "D"));
                    return posd ?? newposd;
                }

                if (posdlist.Count < 1)
                {
                    return newposd;
                }

                // Other modes look only at the last line, so a unit merges only when it repeats
                // the item just entered.
                posd = posdlist[posdlist.Count - 1];

                if (isgeneral && posd.POSDiscountList.Count > 0)
                {
                    return newposd;
                }
                return posd == null || posd.Item_CODE != itemcode || ConvertUtil.Instance.ToDecimal(posd.Quantity) < 0 || (posd.PromotionType != "" && posd.PromotionType != "D") ? newposd : posd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the working POSDList and does not restrict the search to undiscounted lines.
        /// </summary>
        private POSD GetCurrentPOSDByDisplayMode(POSD newposd, string itemcode)
        {
            try
            {
                return GetCurrentPOSDByDisplayMode(POSDList, newposd, itemcode, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// POSD에 속해 있는 Item이 Quantity나 Price가 변경될 때 호출되는 메서드
        /// </summary>
        /// <param name="posdlist"></param>
        /// <param name="customer"></param>
        public void RefreshPromotion(List<POSD> posdlist, Customer customer)
        {
            try
            {
                // FindAll takes a snapshot first, so lines removed or added by each re-check do
                // not disturb the iteration. Each non-sample line goes through the change path
                // with isrefresh set and its current quantity, which forces a re-check even though
                // the quantity is unchanged.
                posdlist.FindAll(P => !this.CheckSampleItem(P)).ForEach(delegate (POSD P)
                {
                    this.ApplyPromotionChangeItem(P, posdlist, customer, ConvertUtil.Instance.ToDecimal(P.Quantity), true);
                });
            }
            catch
            {
                throw;
            }
        }

        public bool ApplyPromotion(POSD posd, List<POSD> posdlist, Customer customer, decimal changeqty, bool isadd)
        {
            try
            {
                // isadd selects the add path, which ignores changeqty; otherwise the line is
                // resized to changeqty.
                return isadd ? ApplyPromotionAddItem(posd, posdlist, customer) : ApplyPromotionChangeItem(posd, posdlist, customer, changeqty, false);
            }
            catch
            {
                throw;
            }
        }

        public bool ApplyPromotionChangeItem(POSD posd, List<POSD> posdlist, Customer customer, decimal changeqty, bool isrefresh)
        {
            try
            {
                // Runs only on a refresh or an actual quantity change, and never for a negative
                // target quantity; otherwise it returns false and leaves the line untouched.
                // Example: quantity "2" with changeqty 2 and isrefresh false returns false.
                if ((isrefresh || ToDecimal(posd.Quantity) != changeqty) && changeqty >= 0)
                {
                    POSDList = posdlist;
                    m_Cusomter = customer;
                    var usingpromotionlist = MakeUsingPromotionList(m_Cusomter, posd.Item, "");
                    // When no promotion applies to the item, the new quantity is not written back
                    // either.
                    if (usingpromotionlist == null || usingpromotionlist.Count < 1)
                    {
                        return false;
                    }
                    posd.Quantity = changeqty.ToString();
                    // Every line in the changed line's group is reset to the unpromoted state
                    // (done flag cleared, priority 2000) so the group can be rebuilt, and sample
                    // lines of a type E group are dropped. Lines whose type is still set but whose
                    // priority is 2000 are what CheckRemovePromotion picks up later.
                    POSDList.FindAll(P => P.PromotionIndex == posd.PromotionIndex).ForEach(P =>
                    {
                        P.PromotionDone = "";
                        P.PromotionPriority = 2000;
                        if (P.PromotionType == "E" && CheckSampleItem(P))
                        {
                            POSDList.Remove(P);
                        }
                    });
                    // If no promotion regroups the line, the reset lines are turned back into
                    // plain lines.
                    return CheckPromotion(posd, "", usingpromotionlist) || CheckRemovePromotion();
                }
                return false;
            }
            catch
            {
                throw;
            }
        }

        public bool ApplyPromotionAddItem(POSD posd, List<POSD> posdlist, Customer customer)
        {
            try
            {
                POSDList = posdlist;
                m_Cusomter = customer;
                // Uses the customer just stored; CheckPromotion builds the promotion list from the
                // new line's item.
                return CheckPromotion(posd, "");
            }
            catch
            {
                throw;
            }
        }

        public bool CheckSampleItem(POSD posd)
        {
            try
            {
                // Lines with Status "2" or "3" count as sample lines. They are skipped by refresh,
                // promotion matching and line templating.
                return posd == null ? false : posd.Status == "2" || posd.Status == "3";
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Local Method

        private List<Promotion> MakeUsingPromotionList(Customer customer, Item item, string excludecode)
        {
            try
            {
                // Returns null rather than an empty list when no promotions were ever assigned;
                // callers treat both cases the same.
                if (m_PromotionList == null)
                {
                    return null;
                }
                List<Promotion> usingpromotionlist = new List<Promotion>();

                // Only promotions whose start and finish dates bracket the current time are
                // considered. Each must then pass the exclusion, store, customer, cycle and item
                // checks in that order.
                foreach (Promotion promotion in m_PromotionList.FindAll(P => DateUtil.Instance.ToDateTime(P.ApplyStartDate) <= DateTime.Now && DateUtil.Instance.ToDateTime(P.ApplyFinishDate) >= DateTime.Now))
                {
                    // excludecode skips the promotion that has just run when leftover lines are
                    // re-checked.
                    if (excludecode == promotion.PromotionCode || !CheckTargetStore(promotion) || !CheckTargetCustomer(promotion, customer) || !CheckCycle(promotion) || !CheckTargetItem(promotion, item))
                    {
                        continue;
                    }
                    usingpromotionlist.Add(promotion);
                }

                return usingpromotionlist;
            }
            catch
            {
                throw;
            }
        }

        private bool CheckTargetStore(Promotion promotion)
        {
            try
            {
                // Section "0" applies to every store, "1" matches the logged-in store's user
                // group, and any other value matches the store code.
                if (promotion.StoreTargetSection == "0")
                {
                    return true;
                }

                string targetcode = promotion.StoreTargetSection == "1" ? LoginStore.Instance.UserGroup : LoginStore.Instance.Store_CODE;
                var targetstore = promotion.PromotionStoreList.Find(P => P.TargetCode == targetcode);
                if (targetstore == null)
                {
                    return false;
                }
                var qty = ConvertUtil.Instance.ToDecimal(targetstore.ApplyMaxQuantity);
                // An ApplyMaxQuantity of 0 means no cap; otherwise the promotion stops once the
                // sold quantity reaches the cap. Example: max 10 with 10 sold fails, and with 9
                // sold passes.
                return qty == 0 || qty > ConvertUtil.Instance.ToDecimal(targetstore.ApplySaleQuantity);
            }
            catch
            {
                throw;
            }
        }

        private bool CheckTargetCustomer(Promotion promotion, Customer customer)
        {
            try
            {
                // Section "0" admits any sale, even one with no customer. Other sections need a
                // customer, matched by user group for "1" or by customer code otherwise.
                if (promotion.CustomerSection == "0")
                {
                    return true;
                }

                if (customer == null)
                {
                    return false;
                }

                string targetcode = promotion.CustomerSection == "1" ? customer.UserGroup : customer.Customer_CODE;
                return promotion.PromotionCustomerList.Exists(P => P.TargetCode == targetcode);
            }
            catch
            {
                throw;
            }
        }

        private bool CheckCycle(Promotion promotion)
        {
            try
            {
                // With no cycles the promotion runs at all times; otherwise at least one cycle
                // must match the current month, day or weekday and its time window.
                if (promotion.PromotionCycleList.Count < 1)
                {
                    return true;
                }

                foreach (PromotionApplyCycle cycle in promotion.PromotionCycleList)
                {
                    // Cycle code "1" is checked against the month number, "3" against the day of
                    // the month and "2" against the weekday; a cycle with any other code passes
                    // these date checks.
                    if (cycle.CycleCode == "1" && cycle.CycleValue != DateTime.Now.Month.ToString())
                    {
                        continue;
                    }

                    if (cycle.CycleCode == "3" && cycle.CycleValue != DateTime.Now.Day.ToString())
                    {
                        continue;
                    }

                    // The numeric value is mapped through DayOfWeek, so 0 is Sunday and 6 is
                    // Saturday, and the resulting name is compared with today's weekday name.
                    var day = Enum.GetName(typeof(DayOfWeek), ConvertUtil.Instance.ToInt32(cycle.CycleValue));
                    if (cycle.CycleCode == "2" && day != DateTime.Now.DayOfWeek.ToString())
                    {
                        continue;
                    }

                    // A start and finish of "0000" both mean the whole day.
                    if (cycle.StartHourMin == "0000" && cycle.FinishHourMin == "0000")
                    {
                        return true;
                    }

                    // Times are HHmm on today's date. Example: "0930" to "1800" matches at 12:00
                    // but not at 19:00.
                    if (GetCycleTime(cycle.StartHourMin, 1) <= DateTime.Now && GetCycleTime(cycle.FinishHourMin, -1) >= DateTime.Now)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                throw;
            }
        }

        private bool CheckTargetItem(Promotion promotion, Item item)
        {
            try
            {
                // Section "9" excludes every item and "0" includes every item. Otherwise "1"
                // compares the large category, "2" the Manufacture value and any other value the
                // item code.
                if (promotion.ItemTargetSection == "9")
                {
                    return false;
                }

                if (promotion.ItemTargetSection == "0")
                {
                    return true;
                }

                string targetcode = item.Item_CODE;
                if (promotion.ItemTargetSection == "1")
                {
                    targetcode = item.LargeCategoryCode;
                }
                else if (promotion.ItemTargetSection == "2")
                {
                    targetcode = item.Manufacture;
                }
                // Only price entries with PresentSection "0" list the target items.
                return promotion.PromotionPriceList.Exists(P => P.PresentSection == "0" && P.TargetCode == targetcode);
            }
            catch
            {
                throw;
            }
        }

        private DateTime GetCycleTime(string time, int addmonth)
        {
            try
            {
                // addmonth is +1 for a start time and -1 for a finish time. An invalid start
                // therefore lies a month ahead and an invalid finish a month back, so that cycle's
                // window never matches.
                if (time.Length != 4)
                {
                    return DateTime.Now.AddMonths(addmonth);
                }
                if (!ConvertUtil.Instance.IsNumeric(time))
                {
                    return DateTime.Now.AddMonths(addmonth);
                }

                var hour = ConvertUtil.Instance.ToInt32(time.Substring(0, 2));
                var min = ConvertUtil.Instance.ToInt32(time.Substring(2, 2));
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, min, 0);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the promotion list for the line's own item, leaving out the excluded code; used
        /// both for new lines and for retries.
        /// </summary>
        private bool CheckPromotion(POSD posd, string exclude)
        {
            try
            {
                return CheckPromotion(posd, exclude, MakeUsingPromotionList(m_Cusomter, posd.Item, exclude));
            }
            catch
            {
                throw;
            }
        }

        private bool CheckPromotion(POSD posd, string exclude, List<Promotion> usingpromotionlist)
        {
            try
            {
                if (usingpromotionlist == null || usingpromotionlist.Count < 1)
                {
                    return false;
                }

                // Promotions are tried from the lowest Priority value upward, and the first one
                // that applies ends the search. Types A, B and E go through CheckSpecialPromotion,
                // D goes through CheckEvent, and F and unknown types are passed over.
                foreach (Promotion promotion in usingpromotionlist.OrderBy(P => P.Priority))
                {
                    switch (promotion.PromotionType)
                    {
                        case "A":
                        case "B":
                        case "E":
                            if (CheckSpecialPromotion(promotion, posd))
                            {
                                return true;
                            }
                            break;
                        case "D":
                            if (CheckEvent(promotion, posd))
                            {
                                return true;
                            }
                            break;
                        case "F":
                            break;
                    }
                }

                // Runs only on a first check (no excluded code) of a positive line that no
                // promotion took; handlers receive the candidate promotions as the sender.
                if (exclude == "" && ToDecimal(posd.Quantity) > 0 && OnCanBePromotedItem != null)
                {
                    OnCanBePromotedItem(usingpromotionlist, new PromotionEventArgs(posd));
                }

                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Groups the target lines of a quantity-based promotion (types A, B and E) into new lines
        /// in AppliedPOSDList, then ChangePOSDApplied swaps them in. Returns false when the total
        /// quantity is too small; otherwise it returns true, even when only part of the quantity
        /// forms a complete group.
        /// </summary>
        private bool CheckSpecialPromotion(Promotion promotion, POSD posd)
        {
            try
            {
                List<POSD> posdlist = GetPOSDByApplying(promotion, posd);

                // Outside the lowest-price mode, lines already completed under this promotion are
                // left out so they are not regrouped; in that mode they stay, and the whole set is
                // regrouped.
                if (!ConvertUtil.Instance.ToBoolean(promotion.ApplyOnLowesItemPrice) || promotion.PromotionType != "A")
                {
                    posdlist.RemoveAll(P => P.PromotionCode == promotion.PromotionCode && P.PromotionDone == "1");
                }

                // The total target quantity decides whether the promotion can start at all.
                if (!CheckSaleQuantity(promotion, Convert.ToInt32(posdlist.Sum(P => ToDecimal(P.Quantity)))))
                {
                    return false;
                }

                // These counters carry across items: sales counts units charged toward the current
                // group, apply counts units granted, and saleqty is the size of the latest line.
                int sales = 0;
                int apply = 0;
                int saleqty = 0;

                if (ConvertUtil.Instance.ToBoolean(promotion.ApplyOnLowesItemPrice) && promotion.PromotionType == "A")
                {
                    // LINQ sorting is stable, so the later ordering becomes primary: items run
                    // from highest to lowest DefaultPrice, and PromotionCode only breaks ties.
                    // asc_itemlist holds the same items by rising price. Both hold the remaining
                    // quantity per item.
                    var desc_itemlist = posdlist.OrderBy(P => P.PromotionCode).OrderByDescending(P => ConvertUtil.Instance.ToDecimal(P.DefaultPrice)).GroupBy(P => P.Item_CODE).Select(P => new ItemQty(P.Key, P.Sum(Q => ToDecimal(Q.Quantity)))).ToList();
                    var asc_itemlist = posdlist.OrderBy(P => P.PromotionCode).OrderBy(P => ConvertUtil.Instance.ToDecimal(P.DefaultPrice)).GroupBy(P => P.Item_CODE).Select(P => new ItemQty(P.Key, P.Sum(Q => ToDecimal(Q.Quantity)))).ToList();

                    int pqty = GetPromotioinSaleQty(promotion);
                    // Charged units come from the dearest remaining item and granted units from
                    // the cheapest. Example: sale quantity 2, ApplyQuantity 1, item X at 10 with
                    // quantity 2 and Y at 5 with quantity 1. First a line X×2 is charged; then Y×1
                    // is discounted, apply reaches 1, sales resets and both lines are grouped.
                    while (desc_itemlist.Any(I => I.Qty >= 1))
                    {
                        var firstitem = desc_itemlist.First(I => I.Qty >= 1);
                        POSD newposd = null;
                        if (sales < pqty)
                        {
                            saleqty = ItemQtyDisplayMode == "2" ? 1 : firstitem.Qty >= pqty - sales ? pqty - sales : ConvertUtil.Instance.ToInt32(firstitem.Qty);
                            sales += saleqty;
                            apply = 0;
                            newposd = GetNewPOSD(firstitem.Item_CODE, posd);
                        }
                        else
                        {
                            // Picks the cheapest item that still has quantity left in
                            // desc_itemlist.
                            newposd = GetNewPOSD(asc_itemlist.Where(AI => desc_itemlist.First(I => I.Item_CODE == AI.Item_CODE).Qty > 0).First().Item_CODE, posd);

                            var availableqty = desc_itemlist.First(I => I.Item_CODE == newposd.Item_CODE).Qty;
                            saleqty = ItemQtyDisplayMode == "2" ? 1 : availableqty >= promotion.ApplyQuantity ? promotion.ApplyQuantity : ConvertUtil.Instance.ToInt32(availableqty);
                            apply += saleqty;
                            if (apply >= promotion.ApplyQuantity)
                            {
                                sales = 0;
                            }
                            newposd.Quantity = saleqty.ToString();
                            DiscountItem(newposd, promotion);

                        }
                        newposd.Quantity = saleqty.ToString();
                        // Decrements the remaining count so the loop ends once every unit has been
                        // placed.
                        desc_itemlist.First(I => I.Item_CODE == newposd.Item_CODE).Qty -= saleqty;
                        AppliedPOSDList.Add(newposd);
                        // Groups only when apply is at least 1, so charged lines wait until their
                        // granted line appears.
                        GroupingPromotion(promotion, apply);
                    }
                }
                else
                {
                    // Items with the most units come first. Each item is staged in chunks whose
                    // size the rule method returns through saleqty.
                    foreach (var item in posdlist.OrderBy(P => P.PromotionCode).OrderByDescending(P => P.SNO).GroupBy(P => P.Item_CODE).Select(P => new { Item_CODE = P.Key, Qty = P.Sum(Q => ToDecimal(Q.Quantity)) }).OrderByDescending(P => P.Qty).AsEnumerable())
                    {
                        int acount = 0;
                        // acount tracks how many units of this item have been placed; each rule
                        // call sets saleqty, and that amount is added to acount.
                        while (acount < item.Qty)
                        {
                            POSD newposd = GetNewPOSD(item.Item_CODE, posd);
                            int availableqty = Convert.ToInt32(item.Qty) - acount;
                            if (promotion.PromotionType == "A")
                            {
                                CheckBuyXGetY(promotion, newposd, ref sales, ref apply, ref saleqty, availableqty);
                            }
                            else if (promotion.PromotionType == "B")
                            {
                                CheckMixAndMatch(promotion, newposd, ref sales, ref apply, ref saleqty, availableqty, acount);
                            }
                            else if (promotion.PromotionType == "E")
                            {
                                CheckSampleItem(promotion, ref sales, ref apply, ref saleqty, availableqty);
                            }
                            else
                            {
                                return false;
                            }
                            acount = acount + saleqty;
                            newposd.Quantity = saleqty.ToString();
                            AppliedPOSDList.Add(newposd);
                            // For type E, a group that reaches its apply amount asks handlers for
                            // sample lines before grouping.
                            AddSampleItem(promotion, apply);
                            GroupingPromotion(promotion, apply);
                        }
                    }
                }



                // Replaces the source lines with the staged lines and re-checks the leftovers.
                ChangePOSDApplied(posdlist, promotion);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Collects the lines a promotion may use: the same item for type D, otherwise any targeted
        /// item. Sample lines, negative quantities and lines held by a promotion with a lower
        /// Priority value are skipped. Unpromoted lines carry priority 2000, so they qualify for
        /// any promotion with a Priority of 2000 or less.
        /// </summary>
        private List<POSD> GetPOSDByApplying(Promotion promotion, POSD posd)
        {
            try
            {
                var postlist = POSDList.FindAll(P => ((promotion.PromotionType == "D" ? P.Item_CODE == posd.Item_CODE : CheckTargetItem(promotion, P.Item)) && !CheckSampleItem(P) && ConvertUtil.Instance.ToDecimal(P.Quantity) >= 0 && P.PromotionPriority >= promotion.Priority));
                // The result of CopyObject is what gets filtered and returned. A line with SNO 0,
                // which is not yet in POSDList, is appended.
                var d = ObjectUtil.Instance.CopyObject(postlist) as List<POSD>;
                if (posd.SNO == 0)
                {
                    d.Add(posd);
                }

                // ItemSection "1" allows items to be mixed; other values keep only the line's own
                // item.
                return promotion.ItemSection == "1" ? d : d.FindAll(P => P.Item_CODE == posd.Item_CODE);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds lines that still carry a promotion type but were reset to priority 2000 as
        /// plain lines. In display mode "2" each unit becomes its own line of quantity 1. Otherwise
        /// zero-quantity lines are dropped, and quantities of the same item are merged into one
        /// line. Returns false when nothing was staged.
        /// </summary>
        private bool CheckRemovePromotion()
        {
            try
            {
                var removelist = POSDList.FindAll(P => P.PromotionType != "" && P.PromotionPriority == 2000);

                foreach (POSD posd in removelist)
                {
                    if (ItemQtyDisplayMode == "2")
                    {
                        for (int i = 0; i < ToDecimal(posd.Quantity); i++)
                        {
                            AppliedPOSDList.Add(GetNewPOSD(posd.Item_CODE, posd));
                        }
                    }
                    else
                    {
                        if (ToDecimal(posd.Quantity) == 0)
                        {
                            continue;
                        }
                        // Example: two reset lines of item X with quantities 2 and 1 become one
                        // staged line of 3.
                        POSD posd1 = AppliedPOSDList.Find(P => P.Item_CODE == posd.Item_CODE);
                        if (posd1 == null)
                        {
                            POSD newposd = GetNewPOSD(posd.Item_CODE, posd);
                            newposd.Quantity = posd.Quantity;
                            AppliedPOSDList.Add(newposd);
                        }
                        else
                        {
                            posd1.Quantity = (ToDecimal(posd1.Quantity) + ToDecimal(posd.Quantity)).ToString();
                        }
                    }
                }

                if (AppliedPOSDList.Count < 1)
                {
                    return false;
                }

                // A null promotion means no completion event is raised, and the retry check
                // excludes no promotion.
                ChangePOSDApplied(removelist, null);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Type A step: charges units until the promotion's sale quantity is met, then grants up to
        /// ApplyQuantity units at a discount. Example: sale quantity 2, ApplyQuantity 1 and five
        /// units of one item give a line of 2 charged, then 1 discounted (group complete, sales
        /// reset), then 2 charged that stay ungrouped and are retried.
        /// </summary>
        private void CheckBuyXGetY(Promotion promotion, POSD newposd, ref int sales, ref int apply, ref int saleqty, int availableqty)
        {
            try
            {
                int saleqty1 = GetPromotioinSaleQty(promotion);
                if (sales < saleqty1)
                {
                    saleqty = ItemQtyDisplayMode == "2" ? 1 : availableqty >= saleqty1 - sales ? saleqty1 - sales : availableqty;
                    sales = sales + saleqty;
                    apply = 0;
                }
                else
                {
                    saleqty = ItemQtyDisplayMode == "2" ? 1 : availableqty >= promotion.ApplyQuantity ? promotion.ApplyQuantity : availableqty;
                    apply = apply + saleqty;
                    newposd.Quantity = saleqty.ToString();
                    DiscountItem(newposd, promotion);
                    if (CheckPromotionDone(promotion, apply) == "1")
                    {
                        sales = 0;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Type B step: finds the largest PresentSection "2" tier that the running quantity
        /// reaches. When one is reached, every staged line not yet done, plus the new line, is
        /// discounted as one bill at that tier.
        /// </summary>
        private void CheckMixAndMatch(Promotion promotion, POSD newposd, ref int sales, ref int apply, ref int saleqty, int availableqty, int count)
        {
            try
            {
                // In mode "2" units come one at a time, and a group applies only when the running
                // count equals a tier exactly.
                if (ItemQtyDisplayMode == "2")
                {
                    saleqty = 1;
                    sales = sales + saleqty;
                    apply = GetUsingSaleQtyInMixAndMatch(promotion, sales);
                    if (apply != sales)
                    {
                        apply = 0;
                    }
                }
                else
                {
                    // On an item's first chunk, units counted from earlier items are added; later
                    // chunks of the same item count only what remains. Example with one tier of 3:
                    // item X with 2 gives a total of 2, no tier, a line of 2 and sales 2. Item Y
                    // with 2 then gives a total of 4 and tier 3, so saleqty is 3-2=1, sales
                    // becomes 3, and X plus one unit of Y are discounted as a group of 3.
                    int total = count == 0 ? sales + availableqty : availableqty;
                    apply = GetUsingSaleQtyInMixAndMatch(promotion, total);

                    if (apply == 0 || apply == total)
                    {
                        saleqty = availableqty;
                    }
                    else
                    {
                        if (sales == 0)
                        {
                            saleqty = apply;
                        }
                        else
                        {
                            saleqty = apply - sales;
                            if (saleqty <= 0)
                            {
                                saleqty = availableqty;
                            }
                        }

                        // If the chunk took all remaining units, apply is reset, so no discount or
                        // grouping follows for it.
                        if (availableqty == saleqty)
                        {
                            apply = 0;
                        }
                    }

                    sales = sales + saleqty;
                }

                if (apply != 0)
                {

                    var appliedposdList = AppliedPOSDList.FindAll(P => P.PromotionDone != "1");
                    newposd.Quantity = saleqty.ToString();
                    appliedposdList.Add(newposd);
                    DiscountBill(appliedposdList, promotion, apply.ToString());
                }

                // Reaching the largest tier completes the group and restarts the count.
                if (CheckPromotionDone(promotion, apply) == "1")
                {
                    sales = 0;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Type E step: counts units toward the sale quantity. When the count reaches it exactly,
        /// apply becomes ApplyQuantity, which later triggers AddSampleItem, and the count restarts.
        /// </summary>
        private void CheckSampleItem(Promotion promotion, ref int sales, ref int apply, ref int saleqty, int availableqty)
        {
            try
            {
                int saleqty1 = GetPromotioinSaleQty(promotion);
                saleqty = ItemQtyDisplayMode == "2" ? 1 : availableqty >= saleqty1 - sales ? saleqty1 - sales : availableqty;
                sales = sales + saleqty;
                if (sales == saleqty1)
                {
                    sales = 0;
                    apply = promotion.ApplyQuantity;
                }
                else
                {
                    apply = 0;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Type D (event) handling. An existing event line (SNO above 0) is re-stamped in its own
        /// group and its discount redone, or it is removed when its quantity is "0". Otherwise each
        /// candidate line not yet done under this promotion goes through CheckOneEvent, and true is
        /// returned even when there were no candidates.
        /// </summary>
        private bool CheckEvent(Promotion promotion, POSD posd)
        {
            try
            {
                if (posd.PromotionType == "D" && posd.SNO > 0)
                {
                    if (posd.Quantity == "0")
                    {
                        POSDList.Remove(posd);
                        return true;
                    }
                    SetPromotion(posd, promotion, 1, posd.PromotionIndex);
                    ClearDiscount(posd);
                    DiscountItem(posd, promotion);
                    return true;
                }
                else
                {
                    if (posd.Quantity == "0")
                    {
                        return false;
                    }
                    var posdlist = GetPOSDByApplying(promotion, posd);
                    posdlist.RemoveAll(P => P.PromotionCode == promotion.PromotionCode && P.PromotionDone == "1");
                    posdlist.ForEach(P => CheckOneEvent(promotion, P));
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Moves one line into the event promotion. If an existing event line for the item can
        /// absorb it under the display mode, the quantities are added and that line is
        /// rediscounted. Otherwise the line itself is priced, discounted and staged as a group of
        /// one. Either way, the source line with the same SNO is then replaced through
        /// ChangePOSDApplied.
        /// </summary>
        private void CheckOneEvent(Promotion promotion, POSD posd)
        {
            try
            {
                var appliedposd = GetNewPOSD(posd.Item_CODE, posd);
                POSD currentposd = GetCurrentPOSDByDisplayMode(appliedposd, posd.Item_CODE);
                if (currentposd.PromotionType == "D" && currentposd != appliedposd)
                {
                    currentposd.Quantity = (ToDecimal(currentposd.Quantity) + ToDecimal(posd.Quantity)).ToString();
                    DiscountItem(currentposd, promotion);
                }
                else
                {
                    // With EachItemSection "1", the per-item price entry supplies the line's Cost
                    // before discounting.
                    if (promotion.EachItemSection == "1")
                    {
                        PromotionPrice price = promotion.PromotionPriceList.Find(P => P.TargetCode == posd.Item_CODE);
                        if (price != null)//방어로직.......
                        {
                            posd.Cost = price.ApplyInPrice;
                        }
                    }
                    DiscountItem(posd, promotion);
                    AppliedPOSDList.Add(posd);
                    // Type D completes at an apply of 1, so this group is marked done at once.
                    GroupingPromotion(promotion, 1);//apply의 1씩 증가...
                }
                ChangePOSDApplied(new List<POSD> { posd }, promotion);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the smallest SaleQuantity among price entries of the relevant section, "2" for
        /// type B and "0" for the others. Returns 0 when there are none or when any step throws,
        /// which CheckSaleQuantity reads as not applicable.
        /// </summary>
        private int GetPromotioinSaleQty(Promotion promotion)
        {
            try
            {
                if (promotion.PromotionPriceList.Count < 1)
                {
                    return 0;
                }

                string section = promotion.PromotionType == "B" ? "2" : "0";
                var pricelist = promotion.PromotionPriceList.FindAll(P => P.PresentSection == section);
                if (pricelist.Count < 1)
                {
                    return 0;
                }
                return pricelist.Min(P => P.SaleQuantity);
            }
            catch
            {
                return 0;
            }
        }

        private bool CheckSaleQuantity(Promotion promotion, int currentqty)
        {
            try
            {
                var saleqty = GetPromotioinSaleQty(promotion);
                if (saleqty == 0)
                {
                    return false;
                }
                switch (promotion.PromotionType)
                {
                    case "A":
                        // Type A needs more than the sale quantity, so at least one unit remains
                        // to be granted; B and E need only reach it. Example: a sale quantity of 2
                        // passes A at 3 units, and B and E at 2.
                        return currentqty > saleqty;
                    case "B":
                    case "E":
                        return currentqty >= saleqty;

                    default:
                        return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Swaps staged lines in for source lines. Each POSDList line whose SNO appears in posdlist
        /// is removed. If that line belonged to a different promotion, the other lines of its group
        /// with another item code are reset and queued for a retry, and sample lines of a type E
        /// group are removed.
        /// </summary>
        private void ChangePOSDApplied(List<POSD> posdlist, Promotion promotion)
        {
            try
            {
                var promotioncode = promotion == null ? "" : promotion.PromotionCode;
                var retryPOSDList = new List<POSD>();

                POSDList.FindAll(P => posdlist.Exists(RP => RP.SNO == P.SNO)).ForEach(delegate(POSD P)
                {
                    if (promotioncode != "" && P.PromotionCode != "" && P.PromotionCode != promotioncode)
                    {
                        foreach (var posd in POSDList.FindAll(PD => PD.PromotionIndex == P.PromotionIndex))
                        {
                            if (P.PromotionType == "E" && CheckSampleItem(posd))
                            {
                                POSDList.Remove(posd);
                            }

                            if (posd.SNO != P.SNO && posd.Item_CODE != P.Item_CODE && !retryPOSDList.Exists(RP => RP.SNO == posd.SNO))
                            {
                                RemovePromotion(posd);//for Event
                                retryPOSDList.Add(ObjectUtil.Instance.CopyObject(posd) as POSD);
                            }
                        }
                    }
                    POSDList.Remove(P);
                });

                // Staged lines are numbered after the current highest SNO. Example: a highest SNO
                // of 7 and three staged lines gives 8, 9 and 10; an empty list starts at 1.
                int sno = POSDList.Count < 1 ? 1 : POSDList.Max(P => P.SNO) + 1;
                AppliedPOSDList.ForEach(P => P.SNO = sno++);

                // Staged lines left without any promotion are also queued for a retry.
                retryPOSDList.AddRange(ObjectUtil.Instance.CopyObject(AppliedPOSDList.FindAll(P => P.PromotionType == "")) as List<POSD>);
                POSDList.AddRange(AppliedPOSDList);

                if (promotion != null && OnPromotionCompleted != null)
                {
                    OnPromotionCompleted(promotion, new PromotionEventArgs(AppliedPOSDList.FindAll(P => P.PromotionCode != "")));
                }

                // Cleared before retrying, because each retry stages into this same list and
                // flushes through this method again.
                AppliedPOSDList.Clear();

                // Retries exclude the promotion just applied, so a leftover line is not fed back
                // into it.
                retryPOSDList.ForEach(P => CheckPromotion(P, promotioncode));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a one-unit line for an item, copied from a positive non-sample line already in
        /// POSDList, or from posd when no such line exists, with all promotion fields and discounts
        /// cleared. Returns null when neither source exists.
        /// </summary>
        private POSD GetNewPOSD(string itemcode, POSD posd)
        {
            try
            {
                var newposd = ObjectUtil.Instance.CopyObject(POSDList.Find(P => P.Item_CODE == itemcode && !CheckSampleItem(P) && ToDecimal(P.Quantity) > 0)) as POSD;
                if (newposd == null && posd != null)
                {
                    newposd = ObjectUtil.Instance.CopyObject(posd) as POSD;
                }
                if (newposd == null)
                {
                    return null;
                }

                newposd.Quantity = "1";
                RemovePromotion(newposd);

                return newposd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Starts a new group index and stamps every staged line not yet done with it. With apply
        /// below 1 nothing is grouped, so the lines stay open for the next group.
        /// </summary>
        private void GroupingPromotion(Promotion promotion, int apply)
        {
            try
            {
                if (apply < 1)
                {
                    return;
                }

                GroupIndex++;
                AppliedPOSDList.FindAll(P => P.PromotionDone != "1").ForEach(P => SetPromotion(P, promotion, apply, GroupIndex.ToString()));
            }
            catch
            {
                throw;
            }
        }

        private void SetPromotion(POSD posd, Promotion promotion, int apply, string index)
        {
            try
            {
                posd.PromotionCode = promotion.PromotionCode;
                posd.PromotionType = promotion.PromotionType;
                posd.PromotionIndex = index;
                // Marks the line done once apply reaches the type's threshold.
                posd.PromotionDone = CheckPromotionDone(promotion, apply);
                posd.PromotionPriority = promotion.Priority;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the number of granted units that completes a group: ApplyQuantity for A and E,
        /// the largest PresentSection "2" tier for B, and 1 for D. A threshold of 0, which includes
        /// any other type, never completes. Returns "1" when apply reaches the threshold, otherwise
        /// "0".
        /// </summary>
        private string CheckPromotionDone(Promotion promotion, int apply)
        {
            try
            {
                int qty = 0;

                if (promotion.PromotionType == "A")
                {
                    qty = promotion.ApplyQuantity;
                }
                else if (promotion.PromotionType == "B")
                {
                    qty =
                        promotion.PromotionPriceList.FindAll(P => P.PresentSection == "2")
                            .Max(P => P.SaleQuantity);
                }
                else if (promotion.PromotionType == "D")
                {
                    qty = 1;
                }
                else if (promotion.PromotionType == "E")
                {
                    qty = promotion.ApplyQuantity;
                }

                if (qty == 0)
                {
                    return "0";
                }

                return apply >= qty ? "1" : "0";
            }
            catch
            {
                throw;
            }
        }

        private void RemovePromotion(POSD posd)
        {
            try
            {
                posd.PromotionCode = "";
                posd.PromotionType = "";
                posd.PromotionIndex = "";
                posd.PromotionDone = "";
                // 2000 is the free value that GetPOSDByApplying and CheckRemovePromotion test
                // against.
                posd.PromotionPriority = 2000;
                ClearDiscount(posd);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the largest PresentSection "2" tier that is not above qty. Example with tiers 3
        /// and 5: qty 4 gives 3, qty 6 gives 5 and qty 2 gives 0.
        /// </summary>
        private int GetUsingSaleQtyInMixAndMatch(Promotion promotion, int qty)
        {
            try
            {
                foreach (PromotionPrice price in promotion.PromotionPriceList.FindAll(P => P.PresentSection == "2").OrderByDescending(P => P.SaleQuantity))
                {
                    if (price.SaleQuantity <= qty)
                    {
                        return price.SaleQuantity;
                    }
                }

                return 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// For a type E group that applies, handlers of OnSelectSampleItem fill an empty list with
        /// sample lines, and each is discounted and staged. With no handler or an empty list,
        /// nothing is added.
        /// </summary>
        private void AddSampleItem(Promotion promotion, int apply)
        {
            try
            {
                if (promotion.PromotionType != "E" || apply < 1)
                {
                    return;
                }

                var list = new List<POSD>();
                if (OnSelectSampleItem != null)
                {
                    OnSelectSampleItem(promotion, new PromotionEventArgs(list, apply));
                }

                if (list.Count < 1)
                {
                    return;
                }
                list.ForEach(I => DiscountItem(I, promotion));
                AppliedPOSDList.AddRange(list);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Remaining-quantity counter per item for the lowest-price pass; Qty is decremented as
        /// units are placed.
        /// </summary>
        private class ItemQty
        {
            public ItemQty(string item_code, decimal qty)
            {
                Item_CODE = item_code;
                Qty = qty;
            }

            public string Item_CODE { set; get; }

            public decimal Qty { set; get; }
        }

        #endregion

        /// <summary>
        /// Raised after a pass that used a promotion, with the promotion as the sender and the
        /// promoted staged lines in the arguments.
        /// </summary>
        public event EventHandler OnPromotionCompleted;
        public event EventHandler OnCanBePromotedItem;
        public event EventHandler OnSelectSampleItem;
    }
}
