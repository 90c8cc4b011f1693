/*
 * Holds the session state of the logged-in POS terminal as one lazily created shared instance.
 * This state covers store and POS codes, the current POS mode, work-end and employee-change
 * settings, and the POS and back-office data access layers. Other values are derived from it on
 * demand: the business date for bills, the bill type for the current mode, the batch number, the
 * payment account and the access layer to use. ChangePOSMode first checks through
 * GetPOSWorkDisplay that the employee has a display code for the new mode, and only then switches
 * the mode and raises OnChangePOSMode.
 */
using Retail.DataAccess;
using Retail.Object.ValueObject;
using Retail.Util;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Retail.Object
{
    public class LoginPOS
    {
        private static LoginPOS m_LoginPOS;

        /// <summary>
        /// Starts with an empty price level, back-office use off but its check switch on, and a
        /// fresh SaleCount.
        /// </summary>
        private LoginPOS()
        {
            try
            {
                priceLevel = "";
                this.IsBackofficeState = false;
                this.IsBackofficeCheck = true;

                this.SaleCount = new BillTypeCount();
            }
            catch
            {
                throw;
            }
        }

        public static LoginPOS Instance
        {
            get
            {
                if (m_LoginPOS == null)
                {
                    m_LoginPOS = new LoginPOS();
                }
                return m_LoginPOS;
            }
        }

        public string priceLevel { get; set; }

        //POS Mode를 결정한다.(Sale,Refund,Reserve,Rental,LayAway,Misu,Quote,Salesperson)
        public E_POSMode POSMode { get; set; }

        public event EventHandler OnChangePOSMode;

        public bool IsTempModeChange { get; set; }

        public bool SavePOSHCompleted { get; set; }

        //Backoffice 사용상태여부(True,False)
        public bool IsBackofficeState { get; set; }

        public bool IsBackofficeCheck { get; set; }

        public bool IsCheckCashDrawRelease { get; set; }

        //POS선택시 해당 POS의 매장정보 세팅값
        public string StoreCode { get; set; }

        public string StoreName { get; set; }

        public string POSCode { get; set; }

        /// <summary>
        /// Looked up again on each read by matching POS_CODE in the store's unit list. First throws
        /// InvalidOperationException when no unit matches, for example while POSCode is unset.
        /// </summary>
        public POSUnit POSUnit
        {
            get { return LoginStore.Instance.POSUnitList.First(U => U.POS_CODE == this.POSCode); }
        }

        /// <summary>
        /// True only when both this POS unit and the store have MRA enabled.
        /// </summary>
        public bool MRA_Enabled
        {
            get
            {
                return this.POSUnit.MRA_Enabled && LoginStore.Instance.MRA_Enabled;
            }
        }

        public string POSName { get; set; }

        //POS전용 재고조회 , 고객코드
        public string POSSearch { get; set; }

        public string CustomerSearch { get; set; }

        //DefaultWarehouse
        public string DefaultWareHouseCode { get; set; }

        public string DefaultWareHouseName { get; set; }

        public BillTypeCount SaleCount { get; set; }

        //POS 마감-보조통화권-입력값
        public WorkChange WorkEnd { get; set; }

        //사원변경
        public WorkChange EmployeeChange { get; set; }

        public E_WorkEndOption WorkEndOption { get; set; }

        public int WorkEndHour { get; set; }

        public bool EmployeeChangeOption { get; set; }

        public bool EmployeeChangeCheck { get; set; }
        public readonly string TraniningDatabase = "Training";
        public bool IsTraningMode { get; set; }

        //일반 영업중 여부 결정
        public bool IsDatabaseSame { get; set; }

        public POSShortCutLayout PLUSet { get; set; }

        public IAccessLayer POSAccessLayer { get; set; }

        public IAccessLayer BackofficeAccessLayer { get; set; }
        //로그인 후 현재 메뉴 ID
        public string MenuID { get; set; }

        //DLA 약칭
        public RegInfo RegInfo { get; set; }

        // POSH의 HDATE를 조회하는 로직
        public string GetBillHDATE()
        {
            try
            {
                // The date is taken once so every branch below works from the same moment.
                DateTime now = DateTime.Now;

                //작업일 처리
                switch (WorkEndOption)
                {
                    // In Auto mode the business day is shifted around WorkEndHour. With
                    // WorkEndHour 6, 03:00 on day D counts as D-1. With WorkEndHour 22, 23:00 on
                    // day D counts as D+1. Hours outside those windows keep the calendar date.
                    case E_WorkEndOption.Auto:
                        //영업시작-오전
                        if (WorkEndHour < 12 && now.Hour < WorkEndHour)
                            now = now.AddDays(-1);
                        //영업시작-오후
                        if (WorkEndHour >= 12 && now.Hour >= WorkEndHour)
                            now = now.AddDays(1);
                        return now.ToString("yyyyMMdd");
                    case E_WorkEndOption.Day:
                    // Day and User modes use the date stored on the work-end record, falling back
                    // to today's date when no record is set.
                    case E_WorkEndOption.User:
                        if (WorkEnd == null) return now.ToString("yyyyMMdd");
                        return WorkEnd.HDATE;
                    default:
                        return now.ToString("yyyyMMdd");
                }
            }
            catch
            {
                throw;
            }
        }

        //billType 조회: POS의 모드에 따라 리턴한다.(Sale,Refund,Reserve,RentalOut,LayAway,Quote,WorkOrder..)

        public string GetBillType()
        {
            try
            {
                // Reads the mode from the shared instance. Reserve shares Sale's bill type, and
                // Refund or orderlist yield an empty string.
                switch (LoginPOS.Instance.POSMode)
                {
                    case E_POSMode.Sale:
                        return POSH.UnitCodeBillType.SaleBasic.Value;
                    case E_POSMode.Reserve:
                        return POSH.UnitCodeBillType.SaleBasic.Value;
                    case E_POSMode.Rental:
                        return POSH.UnitCodeBillType.Rental.Value;
                    case E_POSMode.LayAway:
                        return POSH.UnitCodeBillType.LayAway.Value;
                    case E_POSMode.Quote:
                        return POSH.UnitCodeBillType.Purchase.Value;
                    case E_POSMode.WorkOrder:
                        return POSH.UnitCodeBillType.Order.Value;
                    default:
                        return string.Empty;
                }
            }
            catch
            {
                throw;
            }
        }

        // 배치넘버를 리턴한다.
        public string GetBatchNumber()
        {
            try
            {
                // Returns "0" when employee change is off or no change record exists; otherwise
                // the record's batch number is returned as a string.
                if (!EmployeeChangeOption) return "0";
                if (EmployeeChange == null) return "0";
                return ConvertUtil.Instance.ToString(EmployeeChange.BatchNumber);
            }
            catch
            {
                throw;
            }
        }

        public void CheckWorkEnd()
        {
        }

        /// <summary>
        /// Back office counts as usable only when both IsBackofficeState and IsBackofficeCheck are
        /// true.
        /// </summary>
        public bool BackofficeState()
        {
            try
            {
                bool result = false;
                if (this.IsBackofficeState && this.IsBackofficeCheck)
                    result = true;
                return result;
            }
            catch
            {
                throw;
            }
        }

        //현금을 제외한 결제수단별 연동되는 계정을 리턴한다.
        public string PaymentToAccount(string paymenttype)
        {
            try
            {
                // Looks up the base code entry for the payment type in the global base info;
                // Field4 holds the linked account. An unknown type gives an empty string.
                BASD basd = VarObject.g_BasInfo.GetBASD(paymenttype);
                if (basd == null) return string.Empty;
                return basd.Field4;

            }
            catch
            {
                throw;
            }
        }

        //정상적인 방법으로 포스모드를 바꾸면 Event가 발생한다.
        public void ChangePOSMode(E_POSMode posmode)
        {
            try
            {
                // Called first so that an invalid mode throws before POSMode changes and before
                // the event fires. The event sender is the new mode as a boxed enum, with null
                // EventArgs.
                GetPOSWorkDisplay(posmode);
                this.POSMode = posmode;
                if (OnChangePOSMode != null)
                    OnChangePOSMode(this.POSMode, null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 작업 모드별 로그인 용지코드 값
        /// </summary>
        /// <param name="posmode"></param>
        /// <returns></returns>
        public string GetPOSWorkDisplay(E_POSMode posmode)
        {
            try
            {
                // Only Sale, LayAway, Rental, Quote and WorkOrder set a code, each from a
                // different DisplayClass field of the employee's work display. Refund, Reserve and
                // orderlist always end in the exception below, as does any mode whose field is
                // empty.
                string posWorkDisplayCode = ""; //작업on

                if (posmode == E_POSMode.Sale)
                    posWorkDisplayCode = LoginEmployee.Instance.POSWorkDisplay.DisplayClass; //판매작업 

                if (posmode == E_POSMode.LayAway)
                    posWorkDisplayCode = LoginEmployee.Instance.POSWorkDisplay.DisplayClass2; //할부판매 

                if (posmode == E_POSMode.Rental)
                    posWorkDisplayCode = LoginEmployee.Instance.POSWorkDisplay.DisplayClass3; //Rental판매 

                if (posmode == E_POSMode.Quote)
                    posWorkDisplayCode = LoginEmployee.Instance.POSWorkDisplay.DisplayClass4; //Quote판매 

                if (posmode == E_POSMode.WorkOrder)
                    posWorkDisplayCode = LoginEmployee.Instance.POSWorkDisplay.DisplayClass5; //WorkOrder판매 

                if (string.IsNullOrEmpty(posWorkDisplayCode))
                {
                    throw new JalvaNiaException(LoginLanguage.Instance.GetValue("5171"));
                }

                return posWorkDisplayCode;
            }
            catch
            {
                throw;
            }
        }

        //Backoffice화면을 실행하기전에 사용하는 Function이다. Backoffice화면이 아닌경우 Messagebox를 실행한다.
        public void RunBackofficeFunction()
        {
            // Returns quietly when back office is usable; otherwise it throws with the language
            // message used by GetAccessLayer.
            if (LoginPOS.Instance.BackofficeState()) return;
            throw new JalvaNiaException(LoginLanguage.Instance.GetValue("5355"));
        }

        public Image GetPOSFunctionImage(string functionid)
        {
            try
            {
                Stream resourceStream;
                // Loads the resource assembly by name and opens the embedded PNG named after the
                // function id. For example, id "F01" maps to
                // "Retail.Resource.Resources.POSFunction.F01.png". A missing resource returns null
                // instead of an image.
                Assembly _assembly = Assembly.Load("Retail.Resource");
                resourceStream = _assembly.GetManifestResourceStream(
                       string.Format("Retail.Resource.Resources.POSFunction.{0}.png", functionid));
                if (resourceStream == null) return null;
                return new Bitmap(resourceStream);

            }
            catch
            {
                throw;
            }
        }

        [Serializable]
        public enum E_POSMode
        {
            Sale,
            Refund,
            Reserve,
            Rental,
            LayAway,
            Quote,
            WorkOrder,
            orderlist
        }

        /// <summary>
        /// Selects how GetBillHDATE derives the business date.
        /// </summary>
        public enum E_WorkEndOption
        {
            Auto,           //영업시간 자동시작
            Day,            //일단위로 마감시간 설정
            User            //작업영업시간적용
        }

        [Serializable]
        public enum E_AccessLayerState
        {
            OnlyPOS, //POS일경우 POSDataAccessLayer를 리턴
            OnlyBackoffice, //OnlyBackoffice 일경우 WorkingBackoffice가 없을경우 예외를 발생시킨다.
            MessagePOSChange, // OnlyBackffice일경우 WorkingBackoffice가 없으면 MessageBox를 출력후 POS로 바꾸어 수행한다.
            AutoPOSChange, //WorkingBackoffice가 없는 경우 POS로 변경하여 POS A/L을 리턴한다.
        }

        /// <summary>
        /// OnlyBackoffice and MessagePOSChange test IsBackofficeState alone. AutoPOSChange also
        /// requires IsBackofficeCheck.
        /// </summary>
        public IAccessLayer GetAccessLayer(E_AccessLayerState accesslayerstate)
        {
            try
            {
                switch (accesslayerstate)
                {
                    case E_AccessLayerState.OnlyPOS:
                        return this.POSAccessLayer;
                    case E_AccessLayerState.OnlyBackoffice:
                        if (!this.IsBackofficeState)
                            throw new JalvaNiaException(LoginLanguage.Instance.GetValue("5355"));
                        return this.BackofficeAccessLayer;
                    case E_AccessLayerState.AutoPOSChange:
                        if (this.IsBackofficeState && this.IsBackofficeCheck)
                            return this.BackofficeAccessLayer;
                        else
                            return this.POSAccessLayer;
                    case E_AccessLayerState.MessagePOSChange:
                        if (!this.IsBackofficeState)
                        {
                            // Shows an information message by language keys, then falls back to
                            // the POS layer instead of failing.
                            POSMessageBox.ShowsInfomation("6069", "5626");
                            return this.POSAccessLayer;
                        }
                        else
                            return this.BackofficeAccessLayer;
                }
                // Reached only for a value outside the declared enum members; it throws with an
                // empty message.
                throw new JalvaNiaException("");
            }
            catch
            {
                throw;
            }
        }
    }
}
