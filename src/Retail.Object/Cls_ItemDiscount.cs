using System;
using System.Collections.Generic;
using System.Linq;
using Retail.Util;

namespace Retail.Object
{
    public class ItemDiscount
    {
        /// <summary>
        /// 할인금액 계산시 세금을 포함여부
        /// true = 세금을 포함해서 할인계산
        /// </summary>
        public bool ExcludeTaxAsDiscount { get; set; }
        public ItemDiscount()
        {
            try
            {
                this.ExcludeTaxAsDiscount = VarObject.g_BasInfo.GetBASD("A0202").Field3 == "1";
            }
            catch
            {

                throw;
            }
        }

        #region 물품 금액 할인
        /// <summary>
        /// POSD 리스트에 대해 기존 할인은 초기화하고
        /// 로그인한 계정에서 할인 가능한 할인률로 자동 적용합니다.
        /// </summary>
        /// <param name="posdlist">대상 리스트</param>
        /// <param name="promotioncode"></param>
        /// <param name="promotionname"></param>
        /// <param name="pricetype">금액 할인 구분값 1=율 0=금액</param>
        /// <param name="applyvalue">대상에 적용할 금액</param>
        public void DiscountBill(List<POSD> posdlist, string promotioncode, string promotionname, string pricetype, decimal applyvalue)
        {
            try
            {
                Promotion promotion = this.MakePromotion(promotioncode, promotionname, pricetype, "1", applyvalue);
                this.DiscountBill(posdlist, promotion, applyvalue);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// PromotionPrice 기준에 따라 POSD 리스트를 할인 처리, 기존 할인은 초기화
        /// </summary>
        /// <param name="posdlist">대상 리스트</param>
        /// <param name="promotion"></param>
        public void DiscountBill(List<POSD> posdlist, Promotion promotion, string searchcode)
        {
            try
            {
                this.MakePromotion(promotion, searchcode);
                this.DiscountBill(posdlist, promotion, ConvertUtil.Instance.ToDecimal(promotion.UsingApplyPrice));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 금액 할인 구분에 따라 POSD 리스트에 대해 기존 할인은 초기화하고 각 POSD에 
        /// 할인률 = 1 또는 할인금액 = 0 으로 할인 적용하고, 마지막 POSD에 여분 차액을 보정합니다.
        /// </summary>
        /// <param name="posdlist"></param>
        /// <param name="applyvalue"></param>
        private void DiscountBill(List<POSD> posdlist, Promotion promotion, decimal applyvalue)
        {
            try
            {
                decimal billamount = this.GetTotalPrice(posdlist);

                decimal discounting;
                decimal discounted = 0;

                if (promotion.UsingPriceType == "1")
                {   // 율
                    discounting = billamount * (applyvalue / 100);
                }
                else if (promotion.UsingPriceType == "0")
                {   // 금액
                    discounting = applyvalue;
                }
                else
                {   // 할인없음
                    discounting = billamount - applyvalue;
                }

                decimal PaybeforeTax = billamount - discounting;//(V02.01.17) 세금 적용 계산을 위하여 할인 후 금액 따로 변수에 담기

                foreach (POSD P in posdlist)
                {
                    decimal dpprice = this.ToDecimal(P.SalesPrice);
                    string prtype = promotion.UsingPriceType;
                    if (promotion.UsingPriceType != "1")
                    {   // Item 별 Apply Price 를 마이너스 할인으로 계산...
                        promotion.UsingApplyPrice = ConvertUtil.Instance.RoundAmount(dpprice - (PaybeforeTax * dpprice / billamount), LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                        prtype = "0";   // 1 율에서 0 금액으로 무조건 바꿔줌...
                    }

                    Object.POSDiscount disc = this.DiscountItem(P, promotion, prtype);
                    discounted += this.ToDecimal(disc.DiscountApplyAmount);
                    P.POSDiscountList.Add(disc);
                }

                this.FixAmountAfterBillDiscount(posdlist, discounting, discounted);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 물품 할인
        /// <summary>
        /// 할인구분에 따라 POSD를 할인, 기존에 적용된 할인은 초기화 하고 할인 적용
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        /// <param name="promotioncode"></param>
        /// <param name="promotionname"></param>
        /// <param name="pricetype">할인구분</param>
        /// <param name="applytype">할인가격계산구분</param>
        /// <param name="applyvalue">할인가격</param>
        /// <returns></returns>
        public POSDiscount DiscountItem(POSD posd, string promotioncode, string promotionname, string pricetype, string applytype, decimal applyvalue)
        {
            try
            {
                Promotion promotion = this.MakePromotion(promotioncode, promotionname, pricetype, applytype, applyvalue);
                return this.DiscountItem(posd, promotion, promotion.UsingPriceType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 가격정보가 등록된 할인정책 정보(Object)에 따라 POSD를 할인, 기존에 적용된 할인은 초기화 하고 할인 적용
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        /// <param name="promotion"></param>
        public void DiscountItem(POSD posd, Promotion promotion)
        {
            try
            {
                this.MakePromotion(promotion, posd.Item_CODE);
                posd.POSDiscountList.Add(this.DiscountItem(posd, promotion, promotion.UsingPriceType));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 할인정책 객체(Object) 에 들어있는 정보중 사용하는 할인정보(PriceType, ApplyBasic, ApplyPrice)에 따라 POSD를 할인, 기존 할인은 초기화
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        /// <param name="pricetype">할인구분(할인링 기준 값을 변경할때 사용</param>
        /// <returns></returns>
        private POSDiscount DiscountItem(POSD posd, Promotion promotion, string pricetype)
        {
            try
            {
                bool applynotbasic = promotion.UsingApplyBasic == "2";
                decimal dfamount = this.ToDecimal(posd.DefaultPrice);   //Default Price
                decimal applyprice = this.ToDecimal(promotion.UsingApplyPrice);
                decimal applyamount = dfamount;                     //적용 가격

                //물품의 정상 판매금액(Option 처리 외 금액), 원가(이익보전), 할인금액 정상(Option 처리 외 금액) 으로 나눠서 계싼하고 최종 POSDiscount 에 할인금액 Setting
                if (promotion.UsingApplyBasic == "1")
                {   // Sales Price
                    applyamount = this.ToDecimal(posd.SalesPrice);
                }
                else if (promotion.UsingApplyBasic == "2")
                {   // Cost
                    applyamount = this.ToDecimal(posd.Cost);
                }

                decimal quantity = this.ToDecimal(posd.Quantity);
                decimal changedprice = 0;
                decimal discountprice = 0;
                decimal discountprice0 = 0;
                if (pricetype == "1")
                {   // 율
                    discountprice0 = applyamount * applyprice / 100;
                }
                else if (pricetype == "0")
                {   // 금액
                    discountprice0 = applyprice;
                }

                if (pricetype == "2")
                {   // 설정된 가격할인
                    discountprice = dfamount - applyprice;
                    changedprice = applyprice;
                }
                else
                {
                    discountprice = (applynotbasic ? (dfamount - (applyamount + discountprice0)) : discountprice0);
                    if (!applynotbasic)
                    {
                        changedprice = applyamount - discountprice;
                    }
                    else
                    {
                        if (discountprice > 0)
                        {
                            changedprice = dfamount - discountprice;
                        }
                    }
                }

                discountprice = this.CheckExclusiveTax(posd, discountprice, changedprice, (applynotbasic ? dfamount : applyamount)); 
                changedprice = changedprice < 0 ? 0 : changedprice;
                discountprice = discountprice < 0 ? applyamount : discountprice * quantity;

                if (promotion.UsingApplyBasic != "1")
                {   // BASIC 프로모션 제외하고 할인으로만 적용되는 프로모션은 적용될 때마다 모든 할인금액을 초기화 후 할인가격을 계산한다.
                    this.ClearDiscount(posd);
                }

                posd.DiscountAmount = ConvertUtil.Instance.RoundAmount(this.ToDecimal(posd.DiscountAmount) + discountprice, 15, LoginSystem.Instance.RountType1);
                posd.SalesPrice = changedprice.ToString();
                posd.SalesFullPrice = changedprice.ToString();

                // Object 생성 후 bill ino 와 POS_CODE, SNO 는 line 저장시 갱신해야 함.
                return this.MakePOSDiscount(posd, promotion, applyamount, discountprice);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// 전체수량과 현재 POSD에 담겨있는 할인 정보와 비교 계산하여 입력된 수량에 대한 할인 적용
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        /// <param name="quantity"></param>
        public void ChangedDiscountPriceByQuantity(POSD posd, decimal quantity)
        {
            try
            {
                if (posd.POSDiscountList.Count == 0 || quantity == 0)
                {
                    return;
                }

                decimal nowQuantity = ConvertUtil.Instance.ToDecimal(posd.Quantity);
                decimal totalDiscountPrice = 0;
                // Rescan 방지를 위하여 대상의 Item CODE를 이곳에서 안 쓰고 내부 서브구분 코드로 실행
                posd.POSDiscountList.FindAll(P => P.AutoSection == "0").ForEach(P =>
                {
                    decimal discount = (Math.Abs(ConvertUtil.Instance.ToDecimal(P.DiscountApplyAmount) / nowQuantity)) * quantity;
                    totalDiscountPrice += discount;
                    P.DiscountApplyAmount = ConvertUtil.Instance.RoundAmount(discount, 15, LoginSystem.Instance.RountType1);
                });

                decimal discounttax = (Math.Abs(ConvertUtil.Instance.ToDecimal(posd.DiscountTax) / nowQuantity)) * quantity;
                posd.DiscountTax = ConvertUtil.Instance.RoundAmount(discounttax, 15, LoginSystem.Instance.RountType1);
                posd.DiscountAmount = ConvertUtil.Instance.RoundAmount(totalDiscountPrice, 15, LoginSystem.Instance.RountType1);
                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 적용된 할인 초기화, exceptpromotion 유무에 따라 프로모션 또는 전체 할인 초기화
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        /// <param name="exceptpromotion">프로모션 미포함</param>
        public void ClearDiscount(POSD posd, bool exceptpromotion)
        {
            try
            {
                if (!exceptpromotion)
                {
                    this.ClearDiscount(posd);
                    return;
                }

                posd.POSDiscountList.RemoveAll(P => P.AutoSection != "1");
                if (posd.POSDiscountList.Count == 0)
                {
                    this.ClearDiscount(posd);
                    return;
                }

                decimal discountAmount = 0;
                posd.POSDiscountList.ForEach(P =>
                {
                    discountAmount += ConvertUtil.Instance.ToDecimal(P.DiscountApplyAmount);
                });

                decimal salesprice = ConvertUtil.Instance.ToDecimal(posd.DefaultPrice) - (discountAmount / ConvertUtil.Instance.ToDecimal(posd.Quantity));
                posd.DiscountAmount = ConvertUtil.Instance.RoundAmount(discountAmount, 15, LoginSystem.Instance.RountType1);
                posd.SalesPrice = ConvertUtil.Instance.RoundAmount(salesprice, 15, LoginSystem.Instance.RountType1);
                posd.SalesFullPrice = posd.SalesPrice;
                posd.IsVATCheck = false;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 적용된 할인 초기화
        /// </summary>
        /// <param name="posd">대상(Object)</param>
        public void ClearDiscount(POSD posd)
        {
            try
            {
                posd.DiscountAmount = "0";
                posd.SalesPrice = posd.DefaultPrice;
                posd.SalesFullPrice = posd.SalesPrice;
                posd.IsVATCheck = false;
                posd.POSDiscountList.Clear();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// String 타입의 값으로 PromotionPrice 개체 생성
        /// </summary>
        /// <param name="code"></param>
        /// <param name="pricetype"></param>
        /// <param name="applyvalue"></param>
        /// <returns></returns>
        private Promotion MakePromotion(string code, string name, string pricetype, string applytype, decimal applyvalue)
        {
            try
            {
                return new Promotion()
                {
                    PromotionCode = code,
                    PromotionName = name,
                    UsingPriceType = pricetype,
                    UsingApplyBasic = applytype,
                    UsingApplyPrice = applyvalue.ToString(),
                    Priority = 2000,
                    AutoSection = "0"
                };
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 현재 등록된 프로모션 정보에서 해당 프로모션 정보를 변경하여 등록
        /// </summary>
        /// <param name="promotion"></param>
        /// <param name="searchcode"></param>
        private void MakePromotion(Promotion promotion, string searchcode)
        {
            // Basic = 2(Count) | Item(Master 딱 1개)
            // Bundle = Item(Bundle)
            // Buy1Get = BuyItem = Group1(O) = Group2(O)
            // Buy2Get = BuyItem = Group2(O)
            try
            {
                if (promotion.PromotionPriceList.Count < 1) { return; }   // 지금 할인 기준을 가져오기 위한 Method인데, 등록된 할인 기준 정보가 에러...
                PromotionPrice promoprice = null;

                if (promotion.PromotionType == "B")
                {
                    promoprice = promotion.PromotionPriceList.Find(P => P.PresentSection == "2" && P.SaleQuantity == ConvertUtil.Instance.ToInt32(searchcode));
                }
                else if (promotion.PromotionType == "E")
                {
                    promoprice = promotion.PromotionPriceList.Find(P => P.PresentSection == "1" && P.TargetCode == searchcode);
                }
                else if (promotion.ItemTargetSection == "3" && searchcode != "")
                {
                    promoprice = promotion.PromotionPriceList.Find(P => P.TargetCode == searchcode);
                }

                if (promoprice == null)
                {   // Basic Promotion 은 해당 없는 Item 형태...
                    promoprice = promotion.PromotionPriceList.FindAll(P => P.PresentSection == "0")[0];
                }

                promotion.UsingPriceType = promoprice.PriceType;
                promotion.UsingApplyBasic = promoprice.ApplyBasic;
                promotion.UsingApplyPrice = promoprice.ApplyPrice;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 해당 값에 따른 POSDiscount Object 생성
        /// </summary>
        /// <param name="posd"></param>
        /// <param name="promotion"></param>
        /// <param name="priceamount">기본 단가(할인 적용금액)</param>
        /// <param name="discountprice">계산된 할인 금액</param>
        /// <returns></returns>
        private POSDiscount MakePOSDiscount(POSD posd, Promotion promotion, decimal targetamount, decimal discountprice)
        {
            try
            {
                return new POSDiscount()
                {
                    Store_CODE = posd.Store_CODE,
                    POS_CODE = posd.POS_CODE,
                    SNO = ConvertUtil.Instance.ToString(posd.SNO),
                    INO = ConvertUtil.Instance.ToString(posd.POSDiscountList.Count + 1),
                    PromotionCode = promotion.PromotionCode,
                    PromotionName = promotion.PromotionName,
                    AutoSection = promotion.AutoSection,
                    DefaultPrice = posd.DefaultPrice,
                    DiscountTargetAmount = targetamount.ToString(),
                    DiscountSection = promotion.UsingPriceType,
                    DiscountValue = promotion.UsingApplyPrice,
                    DiscountApplyAmount = ConvertUtil.Instance.RoundAmount(discountprice, 15, LoginSystem.Instance.RountType1),
                    DiscountBeforeAmount = posd.DiscountBeforeAmount
                };
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 할인시 할인가에 세금을 반영할지 반영하지 않을지에 따라 할인금액 반환
        /// 설정에 따라 할인 금액에서 세금이 할인된 금액을 제외시켜주기 위해 구현
        /// </summary>
        /// <param name="posd"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        private decimal CheckExclusiveTax(POSD posd, decimal discount, decimal appliedprice, decimal price)
        {
            try
            {
                if (posd.TaxInclusiveCHK || this.ExcludeTaxAsDiscount || !posd.TaxInclusiveCHK)
                {
                    return discount;
                }

                decimal vat = 0, special = 0;

                // 판매금액에 대한 세금 구하기
                StoreTax.Instance.GetTax(1, price, posd.Item.OutRateBracket, "", ref vat, ref special, "0");

                // 판매금액 + 판매금액에 대한 세금
                decimal checkPayamount = vat + special;

                // 할인 판매금액에 대한 세금 구하기
                StoreTax.Instance.GetTax(1, appliedprice, posd.Item.OutRateBracket, "", ref vat, ref special, "0");

                // 할인 판매금액 + 할인 판매금액에 대한 세금
                decimal checkDFamount = vat + special;

                // (판매금액 + 판매금액에 대한 세금) - ((할인 판매금액 + 할인 판매금액에 대한 세금) + 정상할인금액)
                // = 기존 판매금액에 대한 세금 - (할인 판매금액에 대한 세금 + 정상할인금액)
                // = 세금을 제외하고 할인된 금액
                decimal checkAddTax = checkPayamount - (checkDFamount + discount);

                // (V02.01.17) 기존 할인 금액에 세금을 제외하고 할인된 금액을 포함해서 값 반환
                // (할인율(금액) + (기존 판매금액에 대한 세금 - (할인 판매금액에 대한 세금 + 정상할인금액))
                return discount + checkAddTax;
            }
            catch
            {
                throw;
            }
        }

        #region 추가 할인 적용
        /// <summary>
        /// 해당 List<POSD> 내의 SalesPrice * Quantity로 총금액 계산
        /// </summary>
        /// <param name="posdlist"></param>
        /// <returns></returns>
        private decimal GetTotalPrice(List<POSD> posdlist)
        {
            try
            {
                decimal totalamount = 0;
                foreach (POSD P in posdlist)
                {
                    totalamount += (this.ToDecimal(P.SalesPrice) * this.ToDecimal(P.Quantity));
                    // (V02.01.13) 외세 계산시 할인으로 차감되지않도록 처리
                    if (P.TaxInclusiveCHK == false && ExcludeTaxAsDiscount == false)
                    {
                        if (P.TaxAdd == "1")
                        {
                            totalamount += this.ToDecimal(P.Tax);
                        }
                    }
                }

                return totalamount;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 대상들에 대한 할인 보정처리
        /// </summary>
        /// <param name="posdlist"></param>
        /// <param name="discounting"> 계산한 할인 금액</param>
        /// <param name="discounted">  실제 할인된 금액</param>
        private void FixAmountAfterBillDiscount(List<POSD> posdlist, decimal discounting, decimal discounted)
        {
            try
            {
                discounting = ConvertUtil.Instance.RoundAmountDecimal(discounting, 15, LoginSystem.Instance.RountType1);  // 계산 금액도 Pos Point 에 따라 보정하고...
                decimal diffamount = discounted - discounting;
                if (diffamount == 0) { return; }          // 차액이 0 이면 처리 없음.

                POSD targetPOSD = null;
                foreach (POSD P in posdlist.OrderByDescending(P => this.ToDecimal(P.TotalAmount)))
                {
                    targetPOSD = P;
                    break;
                }

                if (targetPOSD == null) { return; }
                 
                decimal quantity    = this.ToDecimal(targetPOSD.Quantity);
                targetPOSD.SalesPrice = ConvertUtil.Instance.RoundAmount((this.ToDecimal(targetPOSD.SalesPrice) * quantity + diffamount) / quantity , 15, LoginSystem.Instance.RountType1);
                targetPOSD.DiscountAmount = ConvertUtil.Instance.RoundAmount((this.ToDecimal(targetPOSD.DiscountAmount) - diffamount) , 15, LoginSystem.Instance.RountType1);
                //POSDiscount 보정처리.
                foreach(POSDiscount posdis in targetPOSD.POSDiscountList.OrderByDescending(P => ConvertUtil.Instance.ToInt32(P.INO)))
                {
                    if (posdis.DiscountSection == "1")
                    {   // 할인률
                        posdis.DiscountApplyAmount = ConvertUtil.Instance.ToString(
                            this.ToDecimal(posdis.DiscountApplyAmount) - diffamount);
                    }
                    else
                    {
                        posdis.DiscountValue = ConvertUtil.Instance.ToString(
                            this.ToDecimal(posdis.DiscountValue) - diffamount);
                    }
                    break;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        protected decimal ToDecimal(object value)
        {
            try
            {
                return ConvertUtil.Instance.ToDecimal(value);
            }
            catch
            {
                throw;
            }
        }
    }
}
