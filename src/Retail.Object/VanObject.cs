using System;
using Retail.Device;

namespace Retail.Object
{
    public abstract class VANBase : IDeviceBase
    {
        /// <summary>
        /// Members of these enums have implicit values from 0 in declaration order. Inserting or
        /// reordering one shifts every later value wherever it is stored or cast as an integer.
        /// </summary>
        public enum E_EntryMethod
        {
            Swiped,
            Manual
        }
        public enum E_ApprovalType
        {
            Version_Open_Check,
            CreditAuth,
            CreditCancel,
            CashReceiptAuth,
            CashReceiptCancel,
            Checks,
            POSDownload,
            PinPadGetNumber
        }

        public enum E_ProcessType
        {
            CreditCard,
            DebitCard,
            Cash,
        }



        /// <summary>
        /// Until set, this is CreditCard, the enum's zero value.
        /// </summary>
        public E_ProcessType ProcessType { get; set; }



        /// <summary>
        /// POSDevice 정보
        /// </summary>
        public POSDevice POSDevice { get; set; }

        public string VAN { get; set; }

        public bool UsingSignPad { get; set; }

        #region 호출정보
        /// <summary>
        /// 출력에 사용할 Class Type
        /// </summary>
        protected Type ClassType { get; set; }

        /// <summary>
        /// 해당 클래스가 담긴 dll 파일의 경로
        /// </summary>
        protected string DllPath { get; set; }

        /// <summary>
        /// 출력에 사용할 Class 이름, 경로가 있으면 네임스페이스도 명시 필요
        /// </summary>
        protected string ClassName { get; set; }
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="posdevice"></param>
        public VANBase(POSDevice posdevice)
        {
            try
            {
                // The device is stored as given; a null posdevice is accepted.
                this.POSDevice = posdevice;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Device State
        /// </summary>
        public virtual bool State { get; protected set; }

        /// <summary>
        /// 결제
        /// </summary>
        /// <param name="totalamount">총금액</param>
        /// <param name="tenderamount">결제요청금액</param>
        /// <param name="inputamount">입력금액(수기의 경우만)</param>
        /// <returns></returns>
        public abstract POSAC Payment(decimal totalamount, decimal tenderamount, string inputamount);

        /// <summary>
        /// 결제 취소
        /// </summary>
        /// <param name="posac">결제 취소 대상 정보</param>
        /// <returns></returns>
        public abstract bool Cancel(POSAC posac);

        /// <summary>
        /// Payment가 아닌 개별 Action
        /// GetData(INQUIRY) 또는 ExecMethod(EXEC) 후 Response 리턴
        /// </summary>
        /// <param name="approvaltype"></param>
        /// <param name="approvalparams"></param>
        /// <returns></returns>
        public abstract object Approval(E_ApprovalType approvaltype, string[] approvalparams);

        #region 메모리 정리
        /// <summary>
        /// The base Open does nothing, so State stays false and CheckVANObject returns false until
        /// a subclass sets it.
        /// </summary>
        public virtual void Open()
        {
        }

        /// <summary>
        /// This only clears State; nothing else is released.
        /// </summary>
        public virtual void Close()
        {
            try
            {
                this.State = false;
            }
            catch { }
        }

        /// <summary>
        /// Exceptions from Close, including one from an override, are swallowed, so Dispose never
        /// throws.
        /// </summary>
        public virtual void Dispose()
        {
            try
            {
                this.Close();
            }
            catch { }
        }
        #endregion

        #region Variables & Methods
        /// <summary>
        /// 기본 설정 검사
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckVANObject()
        {
            try
            {
                return this.State;
            }
            catch
            {
                throw;
            }
        }

        protected virtual void ShowErrorMessage()
        {
            try
            {
                // The first message code is the same as in FingerPrintBase.ShowErrorMessage; the
                // second differs.
                POSMessageBox.ShowsInfomation("4731", "4868");
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
