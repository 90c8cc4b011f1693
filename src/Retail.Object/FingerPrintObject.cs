using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Retail.Device;

namespace Retail.Object
{
    /// <summary>
    /// IFingerPrint 의 바로가기 클래스입니다.
    /// </summary>
    public abstract class FingerPrintBase : IDeviceBase
    {
        /// <summary>
        /// 지문 스캔
        /// </summary>
        /// <param name="enroll_quality">지문 보안레벨</param>
        /// <param name="raw_image">지문 이미지 추출 여부</param>
        /// <returns>지문데이타 (BTFM_FullData)</returns>
        public abstract Task<FingerPrint> ScanFingerPrint(int enroll_quality, bool raw_image = false, CancellationToken? cancellationToken = null);

        /// <summary>
        /// 1:1 지문일치 확인
        /// </summary>
        /// <param name="finger0x64">Master 지문 </param>
        /// <param name="finger1x64">비교대상 지문</param>
        /// <returns>일치 여부</returns>
        public abstract Task<bool> IsSameFingerPrint(string finger0x64, string finger1x64, string security_level, CancellationToken? cancellationToken = null);

        /// <summary>
        /// 지문 중복판단
        /// </summary>
        /// <param name="finger0x64">원본 지문</param>
        /// <returns>중복건 리스트</returns>
        public abstract Task<(bool result, List<string> duplicatedIDs)> VerifyDuplicateFingerprint(string finger0x64, CancellationToken? cancellationToken = null);

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="posdevice"></param>
        public FingerPrintBase(Object.POSDevice posdevice)
        {
            // The device is stored as given; a null posdevice is accepted.
            try
            {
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
        /// The base Open does nothing, so State stays false and CheckObject returns false until a
        /// subclass sets it.
        /// </summary>
        public virtual void Open(){}

        /// <summary>
        /// This only clears State; the base releases nothing else.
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
        /// Any exception from Close, including one from an override, is swallowed, so Dispose never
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

        /// <summary>
        /// POSDevice 정보
        /// </summary>
        public POSDevice POSDevice { get; set; }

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

        /// <summary>
        /// The base check is State alone.
        /// </summary>
        protected virtual bool CheckObject()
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
                // This shows a fixed message-code pair. VANBase.ShowErrorMessage uses the same
                // first code with a different second.
                POSMessageBox.ShowsInfomation("4731", "2724");
            }
            catch
            {
                throw;
            }
        }
    }
}
