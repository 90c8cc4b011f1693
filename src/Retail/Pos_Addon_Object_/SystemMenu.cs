/*
 * Decides which optional add-ons (web camera, style management, mail service) are enabled and
 * opens them by loading their assembly from disk through reflection. CheckAddon runs first: it
 * removes role entries for menus that fail the expansion-code check. For each add-on it then
 * records a module path and sets a Use flag when the menu is managed, its file exists and the role
 * grants level "2". The style and camera methods load the assembly on each call and show one of
 * its forms modally. The mail overloads all build an EMailMessage and pass it to one send method,
 * which lazily creates a single ISendMail instance that the daemon calls reuse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using Retail.Util;

namespace Retail.Object
{
    public class SystemMenu
    {
        /// <summary>
        /// Created on first access and reused afterwards; the null check here does not take
        /// lock_obj.
        /// </summary>
        public static SystemMenu Instance
        {
            get
            {
                if (m_SystemMenu == null)
                {
                    m_SystemMenu = new SystemMenu();
                }

                return m_SystemMenu;
            }
        }
        static SystemMenu m_SystemMenu;
        /// <summary>
        /// Guards only reads and writes of the two list references, not changes made to the lists'
        /// contents.
        /// </summary>
        static object lock_obj = new object();

        #region 글로벌 변수 선언
        private List<MenuManager> m__AllMenusFromSplash;
        public List<MenuManager> m_AllMenusFromSplash
        {
            get
            {
                lock (lock_obj)
                {
                    return m__AllMenusFromSplash;
                }
            }
            set
            {
                lock (lock_obj)
                {
                    m__AllMenusFromSplash = value;
                }
            }
        }
        public List<MenuManager> m_SearchList;
        /// <summary>
        /// Wraps the public field m_SearchList; the lock covers swapping the reference only.
        /// </summary>
        public List<MenuManager> SearchList
        {
            get
            {
                lock (lock_obj)
                {
                    return m_SearchList;
                }
            }
            set
            {
                lock (lock_obj)
                {
                    m_SearchList = value;
                }
            }
        }


        
        #endregion



        #region *** CHECK ADDON ***

        /// <summary>
        /// Must run before the other add-on methods, since it sets every Use flag and module path
        /// they read. It edits rolemenucontrollist in place. A null list throws, and the bare
        /// rethrow keeps the original stack trace, as in every catch here.
        /// </summary>
        public void CheckAddon(List<MenuManager> menumanagerlist, List<RoleMenuControl> rolemenucontrollist)
        {
            try
            {
                // [정품인증] (시스템에 등록된 애드온 확인)
                menumanagerlist
                    .FindAll(M => !LoginSystem.Instance.CheckMenuByExpansionCode(M.ExpansionCode))
                    .ForEach(delegate (MenuManager MM)
                    {
                        // Every role entry sharing the rejected menu's MenuID is removed, so the
                        // later role lookups return null. For example, if menu 100572 fails the
                        // check, rmc is null below and UseWebCamera ends false.
                        rolemenucontrollist.RemoveAll(delegate (RoleMenuControl R) { return R.MenuID == MM.MenuID; });
                    });

                // 웹캠
                MenuManager mm = menumanagerlist.Find(delegate (MenuManager p) { return p.MenuID == "100572"; });
                // A UseManage of "1" skips the add-on. The module path is kept even when the file
                // is missing, but the flag is set only if File.Exists finds UIModule as given,
                // which resolves relative paths against the current directory rather than the
                // startup path used by the loaders.
                if (mm != null && mm.UseManage != "1" && mm.UIModule.Length > 0)
                {
                    ModuleWebCamera = mm.UIModule;
                    if (File.Exists(mm.UIModule))
                        UseWebCamera = true;
                }
                if (UseWebCamera)
                {
                    RoleMenuControl rmc = rolemenucontrollist.Find(delegate (RoleMenuControl p) { return p.MenuID == "100572"; });
                    // Only UseLevel "2" keeps the add-on on; a missing role entry or any other
                    // level turns it off.
                    if (rmc == null || rmc.UseLevel != "2")
                        UseWebCamera = false;
                }

                // 스타일
                mm = menumanagerlist.Find(delegate (MenuManager p) { return p.MenuID == "100568"; });
                if (mm != null && mm.UseManage != "1" && mm.UIModule.Length > 0)
                {
                    ModuleStyleManagement = mm.UIModule;
                    if (File.Exists(mm.UIModule))
                        UseStyleManagement = true;
                }
                if (UseStyleManagement)
                {
                    RoleMenuControl rmc = rolemenucontrollist.Find(delegate (RoleMenuControl p) { return p.MenuID == "100568"; });
                    if (rmc == null || rmc.UseLevel != "2")
                        UseStyleManagement = false;
                }

                // 메일서비스
                mm = menumanagerlist.Find(delegate (MenuManager p) { return p.MenuID == "100579"; });
                if (mm != null && mm.UseManage != "1" && mm.UIModule.Length > 0)
                {
                    ModuleMailService = mm.UIModule;
                    if (File.Exists(mm.UIModule))
                        UseMailService = true;
                }
                if (UseMailService)
                {
                    RoleMenuControl rmc = rolemenucontrollist.Find(delegate (RoleMenuControl p) { return p.MenuID == "100579"; });
                    if (rmc == null || rmc.UseLevel != "2")
                        UseMailService = false;
                }
                //< 교육모드일때는 무조건 사용하지 않도록 추가.
                if (LoginPOS.Instance.IsTraningMode)
                    UseMailService = false;
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region *** STYLE MANAGEMENT ***
        /// <summary>
        /// Set only by CheckAddon; false until it has run.
        /// </summary>
        public bool UseStyleManagement { get; private set; }
        public string ModuleStyleManagement { get; private set; }

        //< 상품에 대한 입/출고(스타일 관리)
        public void StyleManagement_frmTransferStyle(string storecode, List<string> itemcodelist, string warehousecode, Form owner)
        {
            try
            {
                // An empty list returns before any assembly is loaded or dialog shown; a null list
                // throws here.
                if (itemcodelist.Count == 0)
                    return;

                // Path.Combine returns ModuleStyleManagement unchanged when it is absolute, and
                // throws if it was never set. No Use flag is checked here, only the file's
                // presence.
                string addonfile = Path.Combine(Application.StartupPath, ModuleStyleManagement);
                if (!File.Exists(addonfile))
                    throw new JalvaNiaException("Not Registered Assembly File!");
                // The type name is matched ignoring case, and the argument order (item list,
                // store, warehouse) must fit the add-on form's constructor. If the type is not
                // found, CreateInstance returns null and the dialog call below throws
                // NullReferenceException.
                Form f_frmTransferStyle = Assembly.LoadFile(addonfile)
                    .CreateInstance(
                        "Addon.StyleManagement.frmTransferStyle", true, BindingFlags.CreateInstance, null, new object[] { itemcodelist, storecode, warehousecode }, null, null)
                    as Form;
                // Modal, with owner as the dialog's parent window.
                f_frmTransferStyle.ShowDialog(owner);
            }
            catch
            {
                throw;
            }
        }
         
        //< 품번이동에 대한 팝업
        public void StyleManagement_frmItemMovement(string itemcode, Form owner)
        {
            try
            {
                string addonfile = Path.Combine(Application.StartupPath, ModuleStyleManagement);
                if (!File.Exists(addonfile))
                    throw new JalvaNiaException("Not Registered Assembly File!");
                // The add-on form is built with the single item code as its constructor argument.
                Form f_frmItemMovement = Assembly.LoadFile(addonfile)
                    .CreateInstance(
                        "Addon.StyleManagement.frmItemMovement", true, BindingFlags.CreateInstance, null, new object[] { itemcode }, null, null)
                    as Form;
                f_frmItemMovement.ShowDialog(owner);
            }
            catch
            {
                throw;
            }
        }

        //< 매장별 재고
        public void StyleManagement_frmStoreInvertory(string itemcode, Form owner)
        {
            try
            {
                string addonfile = Path.Combine(Application.StartupPath, ModuleStyleManagement);
                if (!File.Exists(addonfile))
                    throw new JalvaNiaException("Not Registered Assembly File!");
                // Same loading pattern as the item-movement popup, with a different form type.
                Form f_frmStoreInvertory = Assembly.LoadFile(addonfile)
                    .CreateInstance(
                        "Addon.StyleManagement.frmStoreInvertory", true, BindingFlags.CreateInstance, null, new object[] { itemcode }, null, null)
                    as Form;
                f_frmStoreInvertory.ShowDialog(owner);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region *** WEBCAMERA ***
        public bool UseWebCamera { get; private set; }
        public string ModuleWebCamera { get; private set; }
        
        /// <summary>
        /// Returns null when the camera add-on is disabled or the capture dialog is not confirmed
        /// with OK.
        /// </summary>
        public Image WebCamera_frmWebCameraCapture()
        {
            try
            {
                if (!UseWebCamera)
                    return null;

                string addonfile = Path.Combine(Application.StartupPath, ModuleWebCamera);
                if (!File.Exists(addonfile))
                    throw new JalvaNiaException("Not Registered Assembly File!");
                Form f = Assembly.LoadFile(addonfile)
                    .CreateInstance(
                        "Addon.WebCamera.frmWebCameraCapture", true, BindingFlags.CreateInstance, null, null, null, null)
                    as Form;
                // Shown with no owner window, unlike the style dialogs.
                if (f.ShowDialog() != DialogResult.OK)
                    return null;

                // The add-on hands the captured picture back through the form's Tag; any non-Image
                // Tag gives null.
                return f.Tag as Image;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region *** MAILSERVICE ***
        public bool UseMailService { get; private set; }
        public string ModuleMailService { get; private set; }
        
        public void MailService_Send(string mailaddress, string title, string body)
        {
            try
            {
                // Passing string.Empty still yields a one-element attachment list holding "" in
                // the four-argument overload.
                MailService_Send(mailaddress, title, body, string.Empty);
            }
            catch
            {
                throw;
            }
        }

        public void MailService_Send(string mailaddress, string addfile)
        {
            try
            {
                // Settings row "A0197" supplies the title (Field5) and body (Field6); without it
                // the call silently sends nothing.
                BASD d = VarObject.g_BasInfo.GetBASD("A0197");
                if (d == null)
                    return;
                // 서버 환경변수가 스타일관리 피드백함 관련 환경변수이므로 두항목만.
                string title = ConvertUtil.Instance.ToString(d.Field5);
                string body = ConvertUtil.Instance.ToString(d.Field6);
                MailService_Send(mailaddress, title, body, addfile);
            }
            catch
            {
                throw;
            }
        }

        public void MailService_Send(string mailaddress, string title, string body, string addfile)
        {
            try
            {
                EMailMessage mail = new EMailMessage();
                mail.MailAddress = mailaddress;
                mail.Title = title;
                mail.Body = body;
                // Trim throws on a null addfile, and the list always has exactly one entry, even
                // for an empty name.
                mail.AddFiles = new List<string>() { addfile.Trim() };

                MailService_Send(mail);
            }
            catch
            {
                throw;
            }
        }

        public void MailService_Send(string mailaddress, string title, string body, List<Tuple<string, System.IO.MemoryStream>> streams)
        {
            try
            {
                EMailMessage mail = new EMailMessage();
                mail.MailAddress = mailaddress;
                mail.Title = title;
                mail.Body = body;
                // The stream list is attached as given, without copying or checking for null.
                mail.AddStreams = streams;

                MailService_Send(mail);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// UEmailAttachment 목록을 첨부하여 MailService를 통해 메일을 발송한다.
        /// </summary>
        /// <param name="mailaddress"> 메일 주소</param>
        /// <param name="title">메일 제목</param>
        /// <param name="body">메일 내용</param>
        /// <param name="UAttachment">UEmailAttachment 클래스를 이용하여 첨부파일 추가</param>
        public void MailService_Send(string mailaddress, string title, string body, List<UEmailAttachment> UAttachment)
        {
            try
            {
                EMailMessage mail = new EMailMessage();
                mail.MailAddress = mailaddress;
                mail.Title = title;
                mail.Body = body;
                mail.AddUAttachments = UAttachment;

                MailService_Send(mail);
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Every overload ends here. A disabled mail service returns silently, and the sender is
        /// created on first use.
        /// </summary>
        public void MailService_Send(EMailMessage mail)
        {
            try
            {
                if (!UseMailService)
                    return;

                if (m_ISendMail == null)
                    CreateSendMail();

                m_ISendMail.Send(mail);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Starts only when the service is enabled, settings row "A0197" exists and its Field7 is
        /// "1"; otherwise it returns silently.
        /// </summary>
        public void MailService_StartDeamon()
        {
            try
            {
                if (!UseMailService)
                    return;

                BASD d = VarObject.g_BasInfo.GetBASD("A0197");
                if (d == null)
                    return;
                if(d.Field7 != "1")
                    return;

                if (m_ISendMail == null)
                    CreateSendMail();

                m_ISendMail.StartDeamon();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Does not check UseMailService; it needs only an existing sender and is a no-op before
        /// one was created.
        /// </summary>
        public void MailService_StopDeamon()
        {
            try
            {
                if (m_ISendMail == null)
                    return;

                m_ISendMail.StopDeamon();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Never creates the sender, so it does nothing until a send or a daemon start has created
        /// it.
        /// </summary>
        public void MailService_ExcuteDeamon()
        {
            try
            {
                if (!UseMailService)
                    return;

                if (m_ISendMail == null)
                    return;

                m_ISendMail.ExcuteDeamon();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The second null check throws when the type is missing or does not implement ISendMail,
        /// so m_ISendMail is either a working instance or left null.
        /// </summary>
        void CreateSendMail()
        {
            try
            {
                string addonfile = Path.Combine(Application.StartupPath, ModuleMailService);
                if (!File.Exists(addonfile))
                    throw new JalvaNiaException("Not Registered Assembly File!");

                m_ISendMail = Assembly.LoadFile(addonfile).CreateInstance("Addon.SendMail.SendMail", true, BindingFlags.CreateInstance, null, null, null, null) as ISendMail;
                if (m_ISendMail == null)
                    throw new JalvaNiaException("Not Registered Assembly File!");
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// A single sender per SystemMenu, created lazily and shared by sending and the daemon
        /// calls.
        /// </summary>
        ISendMail m_ISendMail;
        #endregion

 
    }
}
