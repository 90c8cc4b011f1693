using System;
using System.Collections.Generic;
using Retail.Device;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class TMHeader : ValueObjectBase, IHideField, IPrintFormat
    {
        /// <summary>
        /// Enum members are numbered from 0 in declaration order, so reordering them changes any
        /// stored or compared numeric value.
        /// </summary>
        public enum E_AmountStyle
        {
            Amount,
            Tax,
            NoTaxAmount
        }

        public enum E_TaxType
        {
            None,
            Include,
            Exclude
        }

        /// <summary>
        /// DefaultValue does not reset TaxFormType, so a new header stays at the zero member,
        /// InputSave.
        /// </summary>
        public enum E_TaxFormType
        {
            InputSave,
            SalesSave,
            View,
            ETaxView
        }

        /// <summary>
        /// ToString() on these members yields exactly "S", "Z" or "O", so renaming a member changes
        /// that text.
        /// </summary>
        public enum E_IsTax
        {
            S,
            Z,
            O
        }

        public TMHeader()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }
    
        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_Code { get; set; }
        /// <summary>
        /// 매출일자
        /// </summary>
        public string HDate { get; set; }
        /// <summary>
        /// 영업번호
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// 거래번호
        /// </summary>
        public string HNumber { get; set; }
        /// <summary>
        /// 거래구분
        /// </summary>
        public string HType { get; set; }
        /// <summary>
        /// 세금부분
        /// </summary>
        public string ProcessType { get; set; }
        /// <summary>
        /// 청구영수구분
        /// </summary>
        public string DMCK { get; set; }
        /// <summary>
        /// 매출일자
        /// </summary>
        public string SaleDate { get; set; }
        /// <summary>
        /// 공급가액
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 세액
        /// </summary>
        public string Tax { get; set; }
        /// <summary>
        /// 세액계산서 발행 여부
        /// </summary>
        public string SC { get; set; }
        /// <summary>
        /// 부과세/면세
        /// </summary>
        public string TaxCHK { get; set; }
        /// <summary>
        /// 공급자사업자번호
        /// </summary>
        public string PAccountNo { get; set; }
        /// <summary>
        /// 공급자상호
        /// </summary>
        public string PName { get; set; }
        /// <summary>
        /// 공급자대표자
        /// </summary>
        public string PCEOName { get; set; }
        /// <summary>
        /// 공급자우편주소
        /// </summary>
        public string PAddress { get; set; }
        /// <summary>
        /// 공급자업태
        /// </summary>
        public string PBusinessStatus { get; set; }
        /// <summary>
        /// 공급자종목
        /// </summary>
        public string PBusinessItem { get; set; }
        /// <summary>
        /// 공급자담당자1
        /// </summary>
        public string PM1 { get; set; }
        /// <summary>
        /// 공급자담당자2
        /// </summary>
        public string PM2 { get; set; }
        /// <summary>
        /// 공급자담당자3
        /// </summary>
        public string PM3 { get; set; }
        /// <summary>
        /// 공급업체코드
        /// </summary>
        public string RCustomer_CODE { get; set; }
        /// <summary>
        /// 공급받는자사업자번호
        /// </summary>
        public string RAccountNo { get; set; }
        /// <summary>
        /// 공급받는자상호
        /// </summary>
        public string RName { get; set; }
        /// <summary>
        /// 공급받는자대표자
        /// </summary>
        public string RCEOName { get; set; }
        /// <summary>
        /// 공급받는자우편주소
        /// </summary>
        public string RAddress { get; set; }
        /// <summary>
        /// 공급받는자업태
        /// </summary>
        public string RBusinessStatus { get; set; }
        /// <summary>
        /// 공급받는자종목
        /// </summary>
        public string RBusinessItem { get; set; }
        /// <summary>
        /// 공급받는자담당자1
        /// </summary>
        public string RM1 { get; set; }
        /// <summary>
        /// 공급받는자담당자2
        /// </summary>
        public string RM2 { get; set; }
        /// <summary>
        /// 공급받는자담당자3
        /// </summary>
        public string RM3 { get; set; }
        /// <summary>
        /// 단기투자신고
        /// </summary>
        public string SINGO_Y { get; set; }
        /// <summary>
        /// 외화획득신고
        /// </summary>
        public string SINGO_Q { get; set; }
        /// <summary>
        /// 서버코드
        /// </summary>
        public string EDI_Code { get; set; }
        /// <summary>
        /// EDI여부
        /// </summary>
        public string EDI_YN { get; set; }
        /// <summary>
        /// EDI상태
        /// </summary>
        public string EDI_State { get; set; }
        /// <summary>
        /// EDI담당자
        /// </summary>
        public string EDI_Employee { get; set; }
        /// <summary>
        /// EDI일자
        /// </summary>
        public string EDI_Date { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string Reg_Employee { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public string Reg_Date { get; set; }
        /// <summary>
        /// 숨김
        /// </summary>
        public string HIDE { get; set; }
        /// <summary>
        /// 합계금액
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// 등록자명
        /// </summary>
        public string Reg_EmployeeName { get; set; }
        /// <summary>
        /// EDI담당자명
        /// </summary>
        public string EDI_EmployeeName { get; set; }
        /// <summary>
        /// EDI여부
        /// </summary>
        public string EDI_YNName { get; set; }
        /// <summary>
        /// 거래구분명
        /// </summary>
        public string HTypeName { get; set; }
        /// <summary>
        /// 청구영수구분명
        /// </summary>
        public string DMCKName { get; set; }
        /// <summary>
        /// 매출날짜 Format
        /// </summary>
        public string HDateFormat { get; set; }
        /// <summary>
        ///  세금처리 메세지 박스 원복을 위한 것
        /// </summary>
        public string ReceiveType { get; set; }
        
        /// <summary>
        ///  결제계좌
        /// </summary>
        public string CheckBool { get; set; }
        /// <summary>
        ///  세금계산서 폼 출력 타입
        /// </summary>
        public E_TaxFormType TaxFormType { get; set; }
        /// <summary>
        /// 세금처리 타입
        /// </summary>
        public E_TaxType TaxType { get; set; }

        /// <summary>
        /// Both lists are created by DefaultValue, so they are never null after construction.
        /// </summary>
        public List<TMItem> TMItemList { get; set; }    /* item list */
        public List<POSD> POSDList { get; set; }        /* 입금 정보 */
       
        

        /// <summary>
        /// Leaves DMCKName, EDI_YNName, HTypeName, HDateFormat and TaxFormType untouched. On a new
        /// header the names are null and TaxFormType is InputSave, and a second call keeps whatever
        /// they held before.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_Code = "";
                HDate = "";
                HNO = "";
                HNumber = "";
                HType = "";
                ProcessType = "";
                DMCK = "";
                SaleDate = "";
                // Amount, Tax and Total are strings; "0" keeps an untouched header parseable as
                // zero.
                Amount = "0";
                Tax = "0";
                SC = "C";
                TaxCHK = "";
                PAccountNo = "";
                PName = "";
                PCEOName = "";
                PAddress = "";
                PBusinessStatus = "";
                PBusinessItem = "";
                PM1 = "";
                PM2 = "";
                PM3 = "";
                RCustomer_CODE = "";
                RAccountNo = "";
                RName = "";
                RCEOName = "";
                RAddress = "";
                RBusinessStatus = "";
                RBusinessItem = "";
                RM1 = "";
                RM2 = "";
                RM3 = "";
                SINGO_Y = "";
                SINGO_Q = "";
                EDI_Code = "";
                EDI_YN = "0";
                EDI_State = "";
                EDI_Employee = "";
                EDI_Date = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                Total = "0";
                Reg_EmployeeName = "";
                EDI_EmployeeName = "";
                ReceiveType = "";
                CheckBool = "0";
                TaxType = E_TaxType.None;

                // Both lists are replaced, not cleared, so references handed out earlier keep
                // their old items.
                TMItemList = new List<TMItem>();
                POSDList = new List<POSD>();
            }
            catch { throw; }
        }
        
        /// <summary>
        /// Rewrites Amount, Tax and Total in place as rounded text. Amount and Total use
        /// AmountPointCount, Tax uses TaxPointCount, and all use RountType1. Unlike TMItem, a zero
        /// result is kept as returned rather than blanked, and the lines in TMItemList are not
        /// converted here.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Tax = ConvertUtil.Instance.RoundAmount(Tax, LoginSystem.Instance.TaxPointCount, LoginSystem.Instance.RountType1);
                Total = ConvertUtil.Instance.RoundAmount(Total, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // Any DMCK other than "D", including empty, shows as 영수, so a header with an unset
                // DMCK prints as 영수.
                DMCKName = (DMCK == "D") ? "청구" : "영수";
            }
            catch { throw; }
        }
    }

}
