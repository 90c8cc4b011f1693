using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace Retail.Object
{
    /// <summary>
    /// Thin wrapper over IrisAPI.dll. Every native call that returns IntPtr is read as a ReturnData
    /// block with PtrToStructure, and IntPtr.Zero is treated as failure throughout this class.
    /// </summary>
    public class Iris
    {
        #region DLL 선언부 & USB 상태

        /// <summary>
        /// All IDs are marshalled as ANSI BSTRs with stdcall. Changing either attribute changes the
        /// contract with the native entry point.
        /// </summary>
        [DllImport("IrisAPI.dll", EntryPoint = "IrisRegister", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr IrisRegister([MarshalAs(UnmanagedType.AnsiBStr)] string sUserID);

        [DllImport("IrisAPI.dll", EntryPoint = "IrisCertify", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr IrisCertify([MarshalAs(UnmanagedType.AnsiBStr)] string sUserID);

        [DllImport("IrisAPI.dll", EntryPoint = "IrisIDDelete", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr IrisIDDelete([MarshalAs(UnmanagedType.AnsiBStr)] string sUserID);

        [DllImport("IrisAPI.dll", EntryPoint = "IrisGetTemplate", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr IrisGetTemplate([MarshalAs(UnmanagedType.AnsiBStr)] string sUserID);

        [DllImport("IrisAPI.dll", EntryPoint = "IrisPutTemplate", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr IrisPutTemplate([MarshalAs(UnmanagedType.AnsiBStr)] string sUserID, IntPtr pTx_Data);

        [DllImport("IrisAPI.dll", EntryPoint = "IrisModuleOpen", CallingConvention = CallingConvention.StdCall)]
        public static extern void IrisModuleOpen();

        [DllImport("IrisAPI.dll", EntryPoint = "IrisModuleClose", CallingConvention = CallingConvention.StdCall)]
        public static extern void IrisModuleClose();

        /// <summary>
        /// Open's comments say the native side keeps reporting while running. The delegate passed
        /// here must therefore stay referenced by m_UsbCheckCallback until IrisModuleClose, or the
        /// GC may collect it while native code still holds it.
        /// </summary>
        [DllImport("IrisAPI.dll", EntryPoint = "IrisUSBCheck", CallingConvention = CallingConvention.StdCall)]
        public static extern void IrisUSBCheck(UsbCheckCallback fp);

        private IrisConst m_IrisManager; 
        private ReturnData m_ReturnData;
        /// <summary>
        /// Static, so one USB flag is shared by every Iris instance. The most recent callback from
        /// any instance sets it.
        /// </summary>
        private static bool m_USBStatus = false;

        #endregion

        #region 전역변수
        
        /// <summary>
        /// Shared by every native call and overwritten each time, so a result must be read before
        /// the next call.
        /// </summary>
        private IntPtr m_PtrResult;
        private UsbCheckCallback m_UsbCheckCallback;

        #endregion

        #region IIris 멤버

        /// <summary>
        /// USB 케이블이 빠지는 경우 AlarmOff
        /// </summary>
        public bool USBStatus
        {
            get
            {
                return m_USBStatus;
            }
        }

        /// <summary>
        /// 등록할 사용자 ID를 설정
        /// </summary>
        public string UserID
        {
            get;
            set;
        }

        public Iris()
        {
            try
            {
                m_IrisManager = new IrisConst();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// With isopen false the module stays closed until Open is called.
        /// </summary>
        public Iris(bool isopen) :this()
        {
            try
            {
                if (isopen)
                {
                    this.Open();
                }

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// IrisAPI.dll Open
        /// --서버 초기화시 Open
        /// 1. USB드라이버 연결상태 확인. -> 기동
        /// </summary>
        public void Open()
        {
            // Any exception while opening is swallowed and only sets USBStatus to false. Callers
            // see no exception and must check USBStatus.
            try
            {
                IrisModuleOpen();
                // Callback 함수 등록.
                m_UsbCheckCallback += new UsbCheckCallback(CheckingUSB);
                // USB 연결 상태 체크
                // 실행중 계속값을 받습니다. -> USBStatus
                IrisUSBCheck(m_UsbCheckCallback);
                // 최소한의 필요한 Delay
                try
                {
                    // Gives the native USB check time to report through CheckingUSB before callers
                    // read USBStatus.
                    Thread.Sleep(100);
                }
                catch
                {
                    throw;
                }
            }
            catch
            {
                m_USBStatus = false;
            }
        }

        /// <summary>
        /// IrisAPI.dll Close
        /// </summary>
        public void Close()
        {
            try
            {
                // 정상적으로 종료하지 않으면 SDKIris.dll에서 Unhandle 에러가 나기때문에
                // 주의해야 합니다.
                if (m_UsbCheckCallback != null)
                {                   
                    // Delegates compare by target and method, so this removes one earlier
                    // registration. If Open never ran, the field is null and IrisModuleClose is
                    // skipped.
                    m_UsbCheckCallback -= new UsbCheckCallback(CheckingUSB);
                    IrisModuleClose();
                }
            }
            catch
            {
                throw;
            }
        }
       
        /// <summary>
        /// 홍채 ID 등록
        /// UserID = id <hr />
        /// id값이 미입력시
        /// <para>return false</para>
        /// 
        /// IrisAPI.dll 에서 RxCode확인
        /// <para>241 : 사용자 등록성공시 return (UserID 등록)</para>
        /// <param name="id">등록할 UserID</param>
        /// 
        /// </summary>
        public bool RegiIris(string id)
        {
            try
            {


                // [1-1] id가 입력 되었나?
                if (id == null || id == "")
                {
                    return false;
                }
                // [1-2] 중복된 id가 존재하는가?
                // After ID Delete RxCode는 0이면 ID를 지운 겁니다.
                m_PtrResult = IrisIDDelete("");
                if (m_PtrResult == IntPtr.Zero)
                {
                    return false;
                }
                m_ReturnData = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                if (m_ReturnData.RxCode == 0)
                {
                    return false;
                }
                
                // 등록
                m_PtrResult = IrisRegister(id);
                if (m_PtrResult == IntPtr.Zero)
                {
                    return false;
                }
                m_ReturnData = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                // On any code other than REGISTRATION_SUCCESS, the id is passed to IrisIDDelete
                // before returning false, and that delete's result is not checked. UserID is set
                // only on success.
                if (m_ReturnData.RxCode != IrisConst.REGISTRATION_SUCCESS)
                {
                    // Regi 실패
                    IrisIDDelete(id);
                    return false;
                }
                else
                {
                    // 홍채 정보 등록 성공
                    UserID = id;
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 홍채 정보를 Iris SDK에서 Template로 
        /// <para>정보를 얻어 온 다음 지워주는 부분이 필요합니다.</para>
        /// <para>RxTemplateLength RxTemplateData의 실데이터의 길이를 저장합니다</para>
        /// <para>RxTemplateData에 저장되어지는 데이터가 ASCII가 아니면,
        /// RxTemplateData 길이를 지정해주어야 합니다.</para>
        /// </summary>
        /// <returns>ReturnData</returns>
        public ReturnData ReRegiIris()
        {
            try
            {
                // Works on the UserID left by a successful RegiIris or SetIrisForChecking. Null or
                // empty returns null.
                if (UserID == null || UserID == "")
                {
                    return null;
                }

                // Check
                IrisCheck();

                //GetTemplate
                // One Person의 Personal 정보를 가져온다.
                m_PtrResult = IrisGetTemplate(UserID);
                if (m_PtrResult == IntPtr.Zero)
                {
                    // 실패
                    return null;
                }
                m_ReturnData = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                if (m_ReturnData.RxCode != IrisConst.TEMPLATE_RETRIEVAL_COMPLETE)
                {
                    // Database에서 등록되지 않음
                    return null;
                }

                // Delete ID
                return (DeleteID(UserID)) ? m_ReturnData : null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 홍채 정보를 access-control로 전송하기 위해서
        /// <para>Iris SDK에서 Template 정보를 얻어 온 다음 지워주는 부분이 필요합니다.</para>
        /// <para>RxTemplateLength RxTemplateData의 실데이터의 길이를 저장합니다</para>
        /// <para>RxTemplateData에 저장되어지는 데이터가 ASCII가 아니면,
        /// RxTemplateData 길이를 지정해주어야 합니다.</para>
        /// </summary>
        /// <param name="id">UserID</param>
        /// <param name="data">Getting Data</param>
        /// <param name="datalen">Getting Data Length</param>
        /// <returns>Setting 성공 / 실패</returns>
        public bool SetIrisForChecking(string id, byte[] data, int datalen)
        {
            try
            {
                ReturnData lx_ReturnData = new ReturnData();

                // Unmanged Code 상호운영
                IntPtr m_Ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(lx_ReturnData));
                lx_ReturnData = (ReturnData)Marshal.PtrToStructure(m_Ptr, typeof(ReturnData));

                // Throws ArgumentException if datalen exceeds data.Length or the RxTemplateData
                // length.
                Buffer.BlockCopy(data, 0, lx_ReturnData.RxTemplateData, 0, datalen);
                lx_ReturnData.RxTemplateLength = datalen;

                // [01] ID를 지운다.
                IntPtr lx_PtrDelete = IrisIDDelete(id);

                // [02] ID Delete가 실패 했냐?
                if (lx_PtrDelete == IntPtr.Zero)
                {
                    return false;
                }

                Marshal.StructureToPtr(lx_ReturnData, m_Ptr, false);

                // [03] PutTemplate
                m_PtrResult = IrisPutTemplate(id, m_Ptr);
                
                /* 사용이 끝난 구조체의 메모리를 해제하기 위해서 호출하는 함수입니다. */
                Marshal.FreeCoTaskMem(m_Ptr);

                // [04] Result Check
                if (m_PtrResult == IntPtr.Zero)
                {
                    return false;
                }
                ReturnData lx_Result = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                /// DB에서 등록되지 않음.
                if (lx_Result.RxCode != 180)
                {
                    return false;
                }

                // PutTemplate 데이터 저장이후 성능테스트
                UserID = id;
                if (!IrisCheck())
                {
                    return false;
                }

                // 성능 테스트후 ID Delete
                return (DeleteID(UserID)) ? true : false;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// 사용자가 등록한 PutTemplate 홍채정보로 성능체크하기
        /// </summary>
        /// <returns>홍채인식 성공여부</returns>
        private bool IrisCheck()
        {
            try
            {
                // 성능체크
                m_PtrResult = IrisCertify(UserID); 
                // A null pointer returns false without deleting anything.
                if (m_PtrResult == IntPtr.Zero)
                    return false;
                m_ReturnData = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                if (m_ReturnData.RxCode == IrisConst.IDENTIFICATION_SUCCESS)
                {
                    // 매칭 성공
                    return true;
                }
                // Matching 실패
                else
                {
                    // A failed match deletes UserID from the module as a side effect.
                    IrisIDDelete(UserID);
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// 홍채 ID 삭제
        /// 
        /// IrisAPI.dll 에서 RxCode확인
        /// 243 : Id delete complete
        /// <param name="id">삭제할 UserID</param>
        /// 
        /// </summary>
        private bool DeleteID(string id)
        {
            try
            {
                m_PtrResult = IrisIDDelete(id); // One용
                if (m_PtrResult == IntPtr.Zero)
                {
                    // 성능테스트 삭제 실패
                    return false;
                }

                // A local is used so that m_ReturnData keeps the previous call's data, which
                // ReRegiIris returns.
                ReturnData lx_Result = (ReturnData)Marshal.PtrToStructure(m_PtrResult, typeof(ReturnData));
                if (lx_Result.RxCode == IrisConst.DELETION_SUCCESS)
                {
                    // 성능테스트 ID 삭제성공
                    return true;
                }
                else
                {
                    // 성능테스트 ID 삭제실패
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Open() 실행중 계속값을 Callback하는 함수 Callback 함수 등록
        /// </summary>
        /// <param name="usbstatus">USB 연결여부</param>
        private void CheckingUSB(bool usbstatus)
        {
            try
            {
                m_USBStatus = usbstatus;
            }
            catch
            {
                m_USBStatus = false;
            }
        }

        #endregion
    }

}
