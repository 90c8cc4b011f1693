/*
 * Holds one auto-mail setting: the recipients, the title and body, the send schedule, the
 * attachment export format, and the menus it covers. The attachment's DevExpress export options
 * are kept as an XML string, so the value object can be stored and serialized. The
 * ExportOptionsBase property converts between that string and a live options object. The two
 * static helpers map between the E_UGridExportOptions enum and the matching DevExpress options
 * class, in both directions.
 */
using DevExpress.XtraPrinting;
using Retail.Util;
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Value Object Class (AutoMailExportOptionsGroup)
    /// </summary>
    [Serializable]
    public class AutoMailExportOptionsGroup : ValueObjectBase, IHideField
    {
        //Constructor
        public AutoMailExportOptionsGroup()
        {
            try
            {
                // The base constructor is not shown, so every default here comes from this
                // override. EmailRecipients is not assigned in it, so it stays null after
                // construction.
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        //Properties
        public string OptionsGroup_Code { get; set; }
        public string GName { get; set; }
        public string EmailRecipients { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public E_AutoMailSendSchedual AutoMailSendSchedual { get; set; }
        public E_UGridExportOptions ExportOptions_Type { get; set; }
        public string ExportOptionsBase_XML_String { get; set; }
        public string HIDE { get; set; }
        public string Reg_Date { get; set; }

        /// <summary>
        /// DefaultValue sets this to an empty list, so it is not null after construction unless it
        /// is reassigned.
        /// </summary>
        public List<MenuManager> MenuManagers { get; set; }

        // Private Memeber Variable for ExportOptionsBase
        private ExportOptionsBase _ExportOptionsBase = null;

        /// <summary> AutoMail 설정시 첨부할 파일의 형태를 정의하는 ExportOptions 객체 </summary>
        public ExportOptionsBase ExportOptionsBase
        {
            get
            {
                try
                {
                    // The first read caches the object. Later reads return the same instance and
                    // do not parse the XML again.
                    if (_ExportOptionsBase != null) return this._ExportOptionsBase;
                    // ExportOptions 객체가 null일때 실행

                    // Dialog에서 저장한 디자인을 object로 역직렬화 함
                    ObjectUtil.Instance.DeserialiseDevexpressXmlString(_ExportOptionsBase = GetNewExportOptionBaseOfType(this.ExportOptions_Type), this.ExportOptionsBase_XML_String, "ExportOptionsBase");
                    return this._ExportOptionsBase;
                }
                catch(Exception e)
                {
                    LoginSystem.Instance.WriteErrorLog(e);
                    // On failure the error is logged and a fresh Xlsx options object is returned
                    // in its place. That fallback is not cached.
                    return new XlsxExportOptions();
                }
            }
            set
            {
                try
                {
                    // AutoMail 설정창에서 저장한 설정 값을 String으로 저장
                    this._ExportOptionsBase = value;
                    // Serializing right after assigning keeps ExportOptionsBase_XML_String in step
                    // with the cached object, so a copy rebuilt from the string gets the same
                    // settings. ExportOptions_Type is not changed here.
                    this.ExportOptionsBase_XML_String = ObjectUtil.Instance.SerializeDevExpressXmlString(this._ExportOptionsBase, "ExportOptionsBase");
                }
                catch
                {
                    throw;
                }
            }
        }

        public override void DefaultValue()
        {
            try
            {
                OptionsGroup_Code = "";
                GName = "";
                Title = "";
                Body = "";
                AutoMailSendSchedual = E_AutoMailSendSchedual.None;
                // Xlsx is the default type. The getter then builds an XlsxExportOptions object
                // when no type is set.
                ExportOptions_Type = E_UGridExportOptions.Xlsx;
                ExportOptionsBase_XML_String = "";
                HIDE = "0";
                Reg_Date = "";
                MenuManagers = new List<MenuManager>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a new options object with default settings for the given enum value; for
        /// example, Pdf gives a new PdfExportOptions.
        /// </summary>
        public static ExportOptionsBase GetNewExportOptionBaseOfType(E_UGridExportOptions type)
        {
            try
            {
                // type에 부합하는 Option Class를 반환
                switch (type)
                {
                    case E_UGridExportOptions.Xlsx:
                        return new XlsxExportOptions();
                    case E_UGridExportOptions.Xls:
                        return new XlsExportOptions();
                    case E_UGridExportOptions.Pdf:
                        return new PdfExportOptions();
                    case E_UGridExportOptions.Txt:
                        return new TextExportOptions();
                    case E_UGridExportOptions.Csv:
                        return new CsvExportOptions();
                    case E_UGridExportOptions.Graphic:
                        return new ImageExportOptions();
                    case E_UGridExportOptions.Mht:
                        return new MhtExportOptions();
                    case E_UGridExportOptions.Rtf:
                        return new RtfExportOptions();
                    case E_UGridExportOptions.Xps:
                        return new XpsExportOptions();
                }
                // Any enum value that has no case above returns null.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static E_UGridExportOptions GetExportOptionEnumFromObjectType(object obj)
        {
            try
            {
                // The caller must pass a non-null obj, because GetType is called on it.
                Type type = obj.GetType();

                // The checks compare exact runtime types, so a subclass of one of these options
                // classes matches none of them.
                if (type == typeof(XlsxExportOptions))
                    return E_UGridExportOptions.Xlsx;
                else if (type == typeof(XlsxExportOptions))
                    return E_UGridExportOptions.Xls;
                else if (type == typeof(XlsExportOptions))
                    return E_UGridExportOptions.Xls;
                else if (type == typeof(PdfExportOptions))
                    return E_UGridExportOptions.Pdf;
                else if (type == typeof(TextExportOptions))
                    return E_UGridExportOptions.Txt;
                else if (type == typeof(CsvExportOptions))
                    return E_UGridExportOptions.Csv;
                else if (type == typeof(ImageExportOptions))
                    return E_UGridExportOptions.Graphic;
                else if (type == typeof(MhtExportOptions))
                    return E_UGridExportOptions.Mht;
                else if (type == typeof(RtfExportOptions))
                    return E_UGridExportOptions.Rtf;
                else if (type == typeof(XpsExportOptions))
                    return E_UGridExportOptions.Xps;
                // Any type that is not matched falls back to Xlsx. For example, an unrelated
                // object yields Xlsx, not an error.
                return E_UGridExportOptions.Xlsx;
            }
            catch
            {
                throw;
            }
        }

    }//End of class
}
