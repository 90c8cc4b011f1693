/*
 * Holds one receipt format record, plus the layout helpers and lookup tables used to place data on
 * a receipt. The constructor calls DefaultValue, which gives eleven of the twelve string
 * properties a non-null starting value; ReceiptEngine and ReceiptPath keep their language
 * defaults. GetFontRatio turns a font type into a 1 or 2 multiplier per axis, and
 * CheckAndSetStringStartPosition uses that multiplier to compute an alignment offset.
 * GetTextByteCount counts text in one- or two-byte units, and GetHeightOfWarpedText derives a
 * height from such a byte count. The nested enums and the structs of static UnitCodeValue entries
 * pair receipt kinds and data fields with an OrderNo, a Code or Text, and a Value string.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Marked Serializable and built only from auto-properties, so binary serialization carries the
    /// backing fields of its thirteen instance properties. The static tables and the nested types
    /// are not part of any instance.
    /// </summary>
    [Serializable]
    public class ReceiptFormat : ValueObjectBase
        , IHideField
    {
        /// <summary>
        /// Runs DefaultValue so that the string properties it names start non-null. As in every C#
        /// constructor, any base constructor runs before this body.
        /// </summary>
        public ReceiptFormat()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                // A bare throw rethrows the caught exception with its stack trace intact, so a
                // failure inside DefaultValue reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Resets the record to an empty format: every string property it lists becomes empty text
        /// and HIDE becomes "0". It can be called again on a live instance. ReceiptEngine and
        /// ReceiptPath keep whatever they held, because this method never assigns them.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                ReceiptCode = "";
                ReceiptName = "";
                ReceiptType = "";
                ReceiptClass = "";
                Store_CODE = "";
                Memo = "";
                Reg_Employee = "";
                // Reg_Date is reset to empty text, not to some minimal date, so code that parses
                // it has to handle the empty case.
                Reg_Date = "";
                // HIDE is the only property here given a non-empty default, and that default is
                // the text "0", not a number.
                HIDE = "0";
                // string.Empty and "" are the same value, so StoreName and EmployeeName start out
                // exactly like the properties above.
                StoreName = string.Empty;
                EmployeeName = string.Empty;
            }
            catch
            {
                // Same rethrow as in the constructor. Nothing is swallowed, and any properties
                // assigned before a failure keep their new values.
                throw;
            }
        }

        /// <summary>
        /// All string properties are plain auto-properties with no checks, so after DefaultValue
        /// has run any caller can still store null or any text in them.
        /// </summary>
        public string ReceiptCode { get; set; }

        public string ReceiptName { get; set; }

        public string ReceiptType { get; set; }

        public string ReceiptClass { get; set; }

        public string Store_CODE { get; set; }

        public string Memo { get; set; }

        public string Reg_Employee { get; set; }

        /// <summary>
        /// Kept as text rather than DateTime; its format is whatever the code that fills it writes.
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// A string whose default is "0", so comparisons against it are text comparisons; it sits
        /// next to the IHideField interface this class implements.
        /// </summary>
        public string HIDE { get; set; }

        public string StoreName { get; set; }

        public string EmployeeName { get; set; }

        /// <summary>
        /// DefaultValue does not set this, so a new instance holds whichever ReportEngineEnum
        /// member has the number 0.
        /// </summary>
        public ReportEngineEnum ReceiptEngine { get; set; }

        /// <summary>
        /// The only string property DefaultValue leaves alone, so it stays null until a caller
        /// assigns it.
        /// </summary>
        public string ReceiptPath { get; set; }

        /// <summary>
        /// Returns the size multiplier of a command font along one axis. ratiotype 'H' asks for
        /// height; any other character, including lowercase 'h', is treated as width. The result is
        /// always 1 or 2.
        /// </summary>
        public static int GetFontRatio(CommandFontType fonttype, char ratiotype)
        {
            // 1 is the answer for Single and for any value not matched below, including numbers
            // cast to the enum that have no member.
            int ret = 1;
            switch (fonttype)
            {
                // Only height doubles here: GetFontRatio(DoubleHigh, 'H') is 2 and
                // GetFontRatio(DoubleHigh, 'W') is 1.
                case CommandFontType.DoubleHigh: ret = ratiotype.Equals('H') ? 2 : 1; break;
                // The mirror of DoubleHigh: GetFontRatio(DoubleWide, 'W') is 2 and
                // GetFontRatio(DoubleWide, 'H') is 1.
                case CommandFontType.DoubleWide: ret = ratiotype.Equals('H') ? 1 : 2; break;
                // Both axes double, so ratiotype is ignored and the result is 2.
                case CommandFontType.DoubleWideHigh: ret = 2; break;
                default: break;
            }
            return ret;
        }

        /// <summary>
        /// Starts from a base height for the panel font and subtracts an amount that grows with the
        /// byte count and the font ratio. The result is a float and nothing clamps it to any range.
        /// </summary>
        public static float GetHeightOfWarpedText(PanelFontType FontType, float textbytes, float fontratio)
        {
            try
            {
                // The base is 20 for Large and for any PanelFontType value other than Small; only
                // Small switches it to 16.
                float ret = 20f;
                if (FontType == PanelFontType.Small)
                {
                    ret = 16f;
                }

                // textbytes / (55 / fontratio) equals textbytes * fontratio / 55. Large, 110
                // bytes, ratio 2: 55/2 = 27.5, 110/27.5 = 4, result 16. Small, 55 bytes, ratio 1:
                // result 15. Large at ratio 1 with 1100 bytes gives 0, and more bytes go negative.
                // A fontratio of 0 makes the divisor infinite in float arithmetic, so the base is
                // returned unchanged.
                return ret - (textbytes / (55f / fontratio));
            }
            catch { throw; }
        }

        /// <summary>
        /// Estimates printed width in byte units: one per UTF-16 code unit from U+0000 to U+00FF
        /// and two per code unit above that. An empty string gives 0, and a null string throws when
        /// Length is read.
        /// </summary>
        public static int GetTextByteCount(string text)
        {
            try
            {
                int ret = 0;

                // Walks UTF-16 code units, not characters. A character outside the Basic
                // Multilingual Plane is a surrogate pair whose two halves both lie above U+00FF,
                // so it counts as 4.
                for (int i = 0; i < text.Length; i++)
                {
                    // text[i] >> 8 keeps the high byte of the 16-bit unit. 'A' (U+0041) and 'é'
                    // (U+00E9) have high byte 0 and count 1 each. '가' (U+AC00) has high byte 0xAC
                    // and counts 2, so "A가" gives 3.
                    ret += ((byte)(text[i] >> 8)) == 0 ? 1 : 2;
                }

                return ret;
            }
            catch { throw; }
        }

        /// <summary>
        /// Computes the horizontal start offset of a label's text from its HAlign, its Width and
        /// its width font ratio, and returns that offset. It only reads the label and assigns
        /// nothing on it. A null label throws when ComFontType is read.
        /// </summary>
        public static float CheckAndSetStringStartPosition(ReceiptLabel m_ReceiptLabel)
        {
            try
            {
                // 0 is what comes back when HAlign holds a value other than LEFT, CENTER or RIGHT,
                // since no case matches and halving 0 leaves 0.
                float ret = 0.0f;
                // 'W' asks GetFontRatio for the width multiplier, so DoubleWide and DoubleWideHigh
                // give 2, and Single and DoubleHigh give 1.
                int iFontRatio = GetFontRatio(m_ReceiptLabel.ComFontType, 'W');
                switch (m_ReceiptLabel.HAlign)
                {
                    // Left-aligned text starts 3.1 units before the left edge for each width step:
                    // -3.1 at ratio 1 and -6.2 at ratio 2.
                    case LabelHAlign.LEFT: ret = ((3.1f) * iFontRatio) * -1; break;
                    // Centered text is anchored at half the label width and ignores the font
                    // ratio.
                    case LabelHAlign.CENTER: ret = m_ReceiptLabel.Width / 2; break;
                    // Right-aligned text is anchored past the right edge by the same 3.1-per-step
                    // margin: Width 100 at ratio 2 gives 106.2.
                    case LabelHAlign.RIGHT: ret = m_ReceiptLabel.Width + (3.1f) * iFontRatio; break;
                }

                // Halving applies only to DoubleWide, not to DoubleWideHigh, although both have
                // width ratio 2. RIGHT with Width 100 gives 106.2 / 2 = 53.1 under DoubleWide, but
                // stays 106.2 under DoubleWideHigh. LEFT under DoubleWide gives -6.2 / 2 = -3.1.
                if (m_ReceiptLabel.ComFontType == CommandFontType.DoubleWide)
                {
                    ret /= 2;
                }

                return ret;
            }
            catch { throw; }
        }

        /// <summary>
        /// The font sizes handled by GetFontRatio and CheckAndSetStringStartPosition; Single is 0
        /// and has ratio 1 on both axes. Enum members number from 0 in declaration order, so
        /// inserting a member here or in any enum below shifts the numbers of the members after it.
        /// </summary>
        [Serializable]
        public enum CommandFontType
        {
            Single, DoubleWide, DoubleHigh, DoubleWideHigh
        }

        [Serializable]
        public enum ImageType
        {
            Logo, Signature, QR
        }

        /// <summary>
        /// Label kinds numbered TEXT = 0 through IMAGE = 4; a field of this type that is never set
        /// reads as TEXT.
        /// </summary>
        [Serializable]
        public enum LabelType
        {
            TEXT, DATA, LINE, BARCODE, IMAGE
        }

        [Serializable]
        public enum LineType
        {
            Solid, Dash, Dash2
        }

        /// <summary>
        /// The three alignments that CheckAndSetStringStartPosition handles; a new member would
        /// fall through its switch and produce an offset of 0.
        /// </summary>
        [Serializable]
        public enum LabelHAlign { LEFT, CENTER, RIGHT }

        /// <summary>
        /// None is 0, so a field of this type that is never set reads as None.
        /// </summary>
        [Serializable]
        public enum CodePosition
        {
            None, Above, Below
        }

        /// <summary>
        /// NONE is 0 here and in LabelDragStatus, so fields of either type start as NONE. Neither
        /// enum carries the Serializable attribute given to the enums above.
        /// </summary>
        public enum ObjectStatus { NONE, SELECT, DELETE, LOAD }

        public enum LabelDragStatus { NONE, CREATE, RESIZE, MOVE }

        /// <summary>
        /// None is 0, so a field of this type defaults to None. Some member names match entries of
        /// UnitCodeReceiptType, such as BarcodeSlip and Orderlist, but nothing here links the two.
        /// </summary>
        public enum ReceiptValueObjectType
        {
            None, Sales, CashInOut, Report, EVRIREX, BarcodeSlip, Orderlist, PurchaseOrder, ReceivingGoods, PurchaseReturn, POPayment, QuotationPurchaseOrder, SaleInvoice, SalePayment
        }

        /// <summary>
        /// Conditions numbered None = 0 through NotBetween = 9. Member names are used exactly as
        /// written, so ToString returns them unchanged.
        /// </summary>
        public enum LabelCondition
        {
            None, Equal, Samller, Bigger, SmallerOrEqual, BiggerOrEqual, NotEqual, Exist, Between, NotBetween
        }

        /// <summary>
        /// None is 0 and five actions follow it, numbered 1 to 5 in the order written.
        /// </summary>
        public enum LabelResult
        {
            None, Replace, Remove, RemoveLine, AttachHead, AttachTail
        }

        /// <summary>
        /// Large is 0, and it is also what GetHeightOfWarpedText assumes for any value other than
        /// Small.
        /// </summary>
        public enum PanelFontType { Large, Small }

        /// <summary>
        /// Code128 is 0, so a field of this type that is never set means Code128.
        /// </summary>
        public enum BarcodeType { Code128, Code93 }

        public enum Direction { M, N, S, W, E }

        /// <summary>
        /// Several table structs below build their Value strings with ToString on these members, so
        /// each such Value equals the member name; DataTables.POSH gives "POSH". Renaming a member
        /// changes those strings too.
        /// </summary>
        public enum DataTables
        {
            /// <summary>
            /// WorkChangeD appears in no table struct below. ReceiptInfo and CompanyInfo appear
            /// there only as literal strings, so renaming those two members would not reach the
            /// tables.
            /// </summary>
            ReceiptInfo, Store, POSH, POSD, POSAC, POSTaxGroup, Customer, SHIPINFORMATION, VoucherEntry, POSAccount, WorkChange, WorkChangeD, ReportDepartmentSales, ReportHourlySales, CurrencyWorkClose, WorkChangeZZ, CashierCash, EVRIREX_Header, EVRIREX_WorkClose, EVRIREX_Customer, POSACDetail, CompanyInfo, BarcodePrinterData
        }

        /// <summary>
        /// Receipt kinds with OrderNo 0 to 15 in declaration order. Like every struct below, it
        /// holds no instance data, only static fields that the type's static initialization builds
        /// before first use. Because these fields are neither const nor readonly, any code can
        /// reassign one, and every later reader sees the new entry.
        /// </summary>
        public struct UnitCodeReceiptType
        {
            /// <summary>
            /// Value here is short text such as "10", compared as a string, not as a number.
            /// </summary>
            public static UnitCodeValue Sale = new UnitCodeValue() { OrderNo = 0, Code = "4449", Value = "10" };              //판매
            public static UnitCodeValue SaleGift = new UnitCodeValue() { OrderNo = 1, Code = "6399", Value = "1A" };         //선물판매
            public static UnitCodeValue SaleOthers = new UnitCodeValue() { OrderNo = 2, Code = "7029", Value = "1B" };       //기타판매
            public static UnitCodeValue LayAway = new UnitCodeValue() { OrderNo = 3, Code = "3037", Value = "14" };          //원주문
            public static UnitCodeValue Rental = new UnitCodeValue() { OrderNo = 4, Code = "5771", Value = "16" };           //렌탈
            public static UnitCodeValue Quote = new UnitCodeValue() { OrderNo = 5, Code = "4451", Value = "17" };            //견적서
            public static UnitCodeValue Order = new UnitCodeValue() { OrderNo = 6, Code = "4452", Value = "18" };            //신규주문
            public static UnitCodeValue CashIn = new UnitCodeValue() { OrderNo = 7, Code = "4409", Value = "71" };           //입금
            public static UnitCodeValue CashOut = new UnitCodeValue() { OrderNo = 8, Code = "4410", Value = "72" };          //출금
            public static UnitCodeValue XReport = new UnitCodeValue() { OrderNo = 9, Code = "3100", Value = "91" };          //X_리포트
            public static UnitCodeValue ZReport = new UnitCodeValue() { OrderNo = 10, Code = "3101", Value = "92" };         //Z_리포트
            public static UnitCodeValue ZZReport = new UnitCodeValue() { OrderNo = 11, Code = "3102", Value = "93" };        //ZZ_리포트
            public static UnitCodeValue WorkEnd = new UnitCodeValue() { OrderNo = 12, Code = "3096", Value = "94" };         //업무종료
            public static UnitCodeValue EVRIREX_Header = new UnitCodeValue() { OrderNo = 13, Code = "7149", Value = "Y1" };       //EVRIREX 헤더
            /// <summary>
            /// The only entry in this struct given a Text. UnitCodeReceiptBarcodeSlipDataTables
            /// repeats the same OrderNo, Text, Code and Value.
            /// </summary>
            public static UnitCodeValue BarcodeSlip = new UnitCodeValue() { OrderNo = 14, Text = "Barcode Slip", Code = "7448", Value = "BS" };       //Barcode Slip
            /// <summary>
            /// Orderlist shares its Code with Order, so only Value ("18" against "20") tells the
            /// two apart.
            /// </summary>
            public static UnitCodeValue Orderlist = new UnitCodeValue() { OrderNo = 15, Code = "4452", Value = "20" };       //주문서
        }

        /// <summary>
        /// A separately built entry with the same contents as UnitCodeReceiptType.BarcodeSlip;
        /// reassigning either static field leaves the other as it was.
        /// </summary>
        public struct UnitCodeReceiptBarcodeSlipDataTables
        {
            public static UnitCodeValue BarcodeSlip = new UnitCodeValue() { OrderNo = 14, Text = "Barcode Slip", Code = "7448", Value = "BS" };
        }

        /// <summary>
        /// Value is a literal rather than DataTables.CompanyInfo.ToString(), so renaming that enum
        /// member would not update it.
        /// </summary>
        public struct UnitCodeReceiptCompanyDataTables
        {
            public static UnitCodeValue CompanyInfo = new UnitCodeValue() { OrderNo = 0, Code = "7370", Value = "CompanyInfo" };
        }

        /// <summary>
        /// As with CompanyInfo, Value is a literal that happens to match the DataTables member
        /// name.
        /// </summary>
        public struct UnitCodeReceiptInfoDataTables
        {
            public static UnitCodeValue ReceiptInfo = new UnitCodeValue() { OrderNo = 0, Code = "5855", Value = "ReceiptInfo" };                 //영수증정보
        }

        /// <summary>
        /// OrderNo runs 0 to 8, and every Value comes from a DataTables member name. Two Values
        /// differ from their field names: Voucher gives "VoucherEntry" and Item gives
        /// "BarcodePrinterData", so code that matches on Value must use those.
        /// </summary>
        public struct UnitCodeReceiptSaleDataTables
        {
            /// <summary>
            /// Store has OrderNo 0, so anything ordered by OrderNo lists it first.
            /// </summary>
            public static UnitCodeValue Store = new UnitCodeValue() { OrderNo = 0, Code = "1990", Value = DataTables.Store.ToString() };                     //매장
            public static UnitCodeValue POSH = new UnitCodeValue() { OrderNo = 1, Code = "4454", Value = DataTables.POSH.ToString() };           //판매정보
            public static UnitCodeValue POSD = new UnitCodeValue() { OrderNo = 2, Code = "4163", Value = DataTables.POSD.ToString() };           //판매상세
            public static UnitCodeValue POSAC = new UnitCodeValue() { OrderNo = 3, Code = "4453", Value = DataTables.POSAC.ToString() };          //결제
            public static UnitCodeValue POSTaxGroup = new UnitCodeValue() { OrderNo = 4, Code = "7022", Value = DataTables.POSTaxGroup.ToString() };     //부가세
            public static UnitCodeValue Customer = new UnitCodeValue() { OrderNo = 5, Code = "2935", Value = DataTables.Customer.ToString() };        //고객
            public static UnitCodeValue SHIPINFOMATION = new UnitCodeValue() { OrderNo = 6, Code = "4455", Value = DataTables.SHIPINFORMATION.ToString() };  //배송정보
            public static UnitCodeValue Voucher = new UnitCodeValue() { OrderNo = 7, Code = "5600", Value = DataTables.VoucherEntry.ToString() };    //바우처
            public static UnitCodeValue Item = new UnitCodeValue() { OrderNo = 8, Code = "7449", Value = DataTables.BarcodePrinterData.ToString() };   //품목
        }

        /// <summary>
        /// A single entry whose Value is "POSAccount", taken from the DataTables member.
        /// </summary>
        public struct UnitCodeReceiptPOSCashDataTables
        {
            public static UnitCodeValue POSAccount = new UnitCodeValue() { OrderNo = 0, Code = "5101", Value = DataTables.POSAccount.ToString() };      //입출금
        }

        /// <summary>
        /// Seven entries, OrderNo 0 to 6, each Value taken from a DataTables member name.
        /// </summary>
        public struct UnitCodeReceiptReportDataTables
        {
            public static UnitCodeValue WorkChange = new UnitCodeValue() { OrderNo = 0, Code = "2147", Value = DataTables.WorkChange.ToString() };                 //근무교대 
            public static UnitCodeValue CurrencyWorkClose = new UnitCodeValue() { OrderNo = 1, Code = "5878", Value = DataTables.CurrencyWorkClose.ToString() };    //근무교대 외화
            public static UnitCodeValue ReportDepartmentSales = new UnitCodeValue() { OrderNo = 2, Code = "5193", Value = DataTables.ReportDepartmentSales.ToString() };      //부서매출
            public static UnitCodeValue ReportHourlySales = new UnitCodeValue() { OrderNo = 3, Code = "2807", Value = DataTables.ReportHourlySales.ToString() };        //시간대매출
            public static UnitCodeValue WorkChangeZZ = new UnitCodeValue() { OrderNo = 4, Code = "6268", Value = DataTables.WorkChangeZZ.ToString() };       //ZZ_근무교대
            public static UnitCodeValue CashierCash = new UnitCodeValue() { OrderNo = 5, Code = "3094", Value = DataTables.CashierCash.ToString() };          //ZZ_근무교대 지폐 내역
            public static UnitCodeValue POSACDetail = new UnitCodeValue() { OrderNo = 6, Code = "6726", Value = DataTables.POSACDetail.ToString() };          //Tender별 Count, 수단별 금액
        }

        /// <summary>
        /// These entries set Text instead of Code, so Code keeps whatever default UnitCodeValue
        /// gives it; Value still comes from DataTables.
        /// </summary>
        public struct UnitCodeReceiptEVRIREXDataTables
        {
            public static UnitCodeValue EVRIREX_Header = new UnitCodeValue() { OrderNo = 0, Text = "Event information", Value = DataTables.EVRIREX_Header.ToString() };       //EVRIREX 헤더
            public static UnitCodeValue EVRIREX_WorkClose = new UnitCodeValue() { OrderNo = 1, Text = "Event Settlement Information", Value = DataTables.EVRIREX_WorkClose.ToString() };       //EVRIREX 마감
            public static UnitCodeValue EVRIREX_Customer = new UnitCodeValue() { OrderNo = 2, Text = "Life information", Value = DataTables.EVRIREX_Customer.ToString() };    //EVRIREX 고객
        }

        /// <summary>
        /// Two entries whose Values, "Name" and "Phone", also appear as Values in other tables
        /// here, so Value alone does not say which table an entry belongs to.
        /// </summary>
        public struct UnitCodeCompanyInfo
        {
			public static UnitCodeValue CompanyName = new UnitCodeValue() { OrderNo = 0, Code = "7373", Value = "Name" };					//회사명
			public static UnitCodeValue CompanyPhone = new UnitCodeValue() { OrderNo = 1, Code = "7374", Value = "Phone" };                 //회사 전화번호
		}

        /// <summary>
        /// POS_CODE and POSName repeat the Code and Value of the same-named entries in
        /// UnitCodeReceiptDataPOSH, but each struct builds its own entries.
        /// </summary>
        public struct UnitCodeReceiptInfo
        {
            public static UnitCodeValue ReceiptDate = new UnitCodeValue() { OrderNo = 0, Code = "5174", Value = "ReceiptDate" };                 //출력일자
            public static UnitCodeValue ReceiptTime = new UnitCodeValue() { OrderNo = 1, Code = "5175", Value = "ReceiptTime" };                 //출력시간
            public static UnitCodeValue Duplicate = new UnitCodeValue() { OrderNo = 2, Code = "5199", Value = "Duplicate" };                  //이중화
            public static UnitCodeValue POS_CODE = new UnitCodeValue() { OrderNo = 3, Code = "1997", Value = "POS_CODE" };               //자펌코드
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 4, Code = "1998", Value = "POSName" };                 //자펌명
        }

        /// <summary>
        /// OrderNo 0 to 15 in declaration order. Several Codes recur in other tables: Phone's Code
        /// is also used by the customer and shipping tables, and Name's Code by
        /// UnitCodeReceiptDataPOSAccount.StoreName.
        /// </summary>
        public struct UnitCodeReceiptDataStore
        {
            public static UnitCodeValue CEOName = new UnitCodeValue() { OrderNo = 0, Code = "2018", Value = "CEOName" };               //대표자명
            public static UnitCodeValue BusinessStatus = new UnitCodeValue() { OrderNo = 1, Code = "2019", Value = "BusinessStatus" };      //업태
            public static UnitCodeValue BusinessItem = new UnitCodeValue() { OrderNo = 2, Code = "2020", Value = "BusinessItem" };         //종목
            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 3, Code = "1854", Value = "Name" };                    //매장명
            /// <summary>
            /// The field is AccountNo but its Value is "TaxID", the same Value as
            /// UnitCodeReceiptDataCustomer.TaxID, whose Code is different.
            /// </summary>
            public static UnitCodeValue AccountNo = new UnitCodeValue() { OrderNo = 4, Code = "2000", Value = "TaxID" };                   //사업자번호
            public static UnitCodeValue Phone = new UnitCodeValue() { OrderNo = 5, Code = "3871", Value = "Phone" };                   //전화번호
            public static UnitCodeValue Fax = new UnitCodeValue() { OrderNo = 6, Code = "2002", Value = "Fax" };                     //Fax
            public static UnitCodeValue ZIP = new UnitCodeValue() { OrderNo = 7, Code = "2004", Value = "ZIP" };                     //우편번호
            public static UnitCodeValue Address = new UnitCodeValue() { OrderNo = 8, Code = "2489", Value = "Address" };                 //주소
            public static UnitCodeValue Address1 = new UnitCodeValue() { OrderNo = 9, Code = "2005", Value = "Address1" };                //기본주소
            public static UnitCodeValue Address2 = new UnitCodeValue() { OrderNo = 10, Code = "2006", Value = "Address2" };                //상세주소
            public static UnitCodeValue State = new UnitCodeValue() { OrderNo = 11, Code = "2008", Value = "State" };                   //시도
            public static UnitCodeValue City = new UnitCodeValue() { OrderNo = 12, Code = "5069", Value = "City" };                   //시군구
            /// <summary>
            /// DESC1 to DESC3 use Codes different from the DESC entries of
            /// UnitCodeReceiptData_BarcodeItem, although the Values match.
            /// </summary>
            public static UnitCodeValue DESC1 = new UnitCodeValue() { OrderNo = 13, Code = "6990", Value = "DESC1" };
            public static UnitCodeValue DESC2 = new UnitCodeValue() { OrderNo = 14, Code = "6991", Value = "DESC2" };
            public static UnitCodeValue DESC3 = new UnitCodeValue() { OrderNo = 15, Code = "6992", Value = "DESC3" };
        }

        /// <summary>
        /// OrderNo runs 0 to 29 with 13 used twice. Value is the key text and sometimes differs
        /// from the field name, as TicketNumber's Value "SequenceNo" shows.
        /// </summary>
        public struct UnitCodeReceiptDataPOSH
        {
            public static UnitCodeValue BillNumber = new UnitCodeValue() { OrderNo = 0, Code = "4100", Value = "BillNumber" };                //거래번호
            public static UnitCodeValue TicketNumber = new UnitCodeValue() { OrderNo = 1, Code = "7577", Value = "SequenceNo" };              //티켓넘버
            public static UnitCodeValue CustomBillNumber = new UnitCodeValue() { OrderNo = 2, Code = "7859", Value = "CustomBillNumber" };          //사용자영수번호
            public static UnitCodeValue ItemAmount = new UnitCodeValue() { OrderNo = 3, Code = "2440", Value = "ItemAmount" };               //상품금액
            public static UnitCodeValue DiscountAmount = new UnitCodeValue() { OrderNo = 4, Code = "2441", Value = "DiscountAmount" };            //할인금액
            public static UnitCodeValue ShipAmount = new UnitCodeValue() { OrderNo = 5, Code = "2442", Value = "ShipAmount" };               //배송금액
            public static UnitCodeValue Total = new UnitCodeValue() { OrderNo = 6, Code = "2445", Value = "Total" };                    //합계금액
            public static UnitCodeValue TenderAmount = new UnitCodeValue() { OrderNo = 7, Code = "2447", Value = "TenderAmount" };             //결제금액
            public static UnitCodeValue Deposit = new UnitCodeValue() { OrderNo = 8, Code = "5031", Value = "Deposit" };                   //외상금액
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 9, Code = "2468", Value = "Amount" };                    //인식금액
            public static UnitCodeValue Tax = new UnitCodeValue() { OrderNo = 10, Code = "3272", Value = "Tax" };                       //부가세
            public static UnitCodeValue PaidAmount = new UnitCodeValue() { OrderNo = 11, Code = "5107", Value = "PaidAmount" };               //받은금액
            public static UnitCodeValue ChangeAmount = new UnitCodeValue() { OrderNo = 12, Code = "5002", Value = "ChangeAmount" };             //거스름돈
            public static UnitCodeValue PaymentCash = new UnitCodeValue() { OrderNo = 13, Code = "5501", Value = "PaymentCash" };             //받은금액
            /// <summary>
            /// Shares OrderNo 13 with PaymentCash, so ordering by OrderNo alone leaves these two in
            /// whatever order the sort keeps for equal keys.
            /// </summary>
            public static UnitCodeValue PaymentCashPlusChangeAmount = new UnitCodeValue() { OrderNo = 13, Code = "7748", Value = "PaymentCashPlusChangeAmount" };             //받은금액+거스름돈
            /// <summary>
            /// Uses the same Code as UnitCodeReceiptDataCustomer.AddedPoint, but a different Value.
            /// </summary>
            public static UnitCodeValue CreatePoint = new UnitCodeValue() { OrderNo = 14, Code = "4466", Value = "CreatePoint" };             //적립포인트
            /// <summary>
            /// LINK_ID's Code is also used by UnitCodeReceiptDataPOSAccount.BillNumber, while this
            /// struct's own BillNumber carries a different Code.
            /// </summary>
            public static UnitCodeValue LINK_ID = new UnitCodeValue() { OrderNo = 15, Code = "2439", Value = "LINK_ID" };                 //전표번호
            public static UnitCodeValue Reg_EmployeeName = new UnitCodeValue() { OrderNo = 16, Code = "1839", Value = "Reg_EmployeeName" };          //영수증발행인원
            public static UnitCodeValue Reg_Date = new UnitCodeValue() { OrderNo = 17, Code = "1840", Value = "Reg_Date" };                   //영수증발행시
            public static UnitCodeValue MemberName = new UnitCodeValue() { OrderNo = 18, Code = "6009", Value = "MemberName" };                //회원명
            public static UnitCodeValue SaleDueDate = new UnitCodeValue() { OrderNo = 19, Code = "5683", Value = "SaleDueDate" };              //판매예정일
            public static UnitCodeValue OrderPaidCount = new UnitCodeValue() { OrderNo = 20, Code = "6026", Value = "OrderPaidCount" };            //주문분할횟수
            public static UnitCodeValue OrderLeftAmount = new UnitCodeValue() { OrderNo = 21, Code = "6027", Value = "OrderLeftAmount" };           //주문잔금
            public static UnitCodeValue SubTotal = new UnitCodeValue() { OrderNo = 22, Code = "6250", Value = "SubTotal" };               //합계
            public static UnitCodeValue POS_CODE = new UnitCodeValue() { OrderNo = 23, Code = "1997", Value = "POS_CODE" };               //자펌코드
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 24, Code = "1998", Value = "POSName" };                 //자펌명
            public static UnitCodeValue Status = new UnitCodeValue() { OrderNo = 25, Code = "4544", Value = "Status" };                  //상태
            public static UnitCodeValue CashCHK = new UnitCodeValue() { OrderNo = 26, Code = "4579", Value = "CashCHK" };                 //찾으신 총 금액
            public static UnitCodeValue SignImage = new UnitCodeValue() { OrderNo = 27, Code = "6534", Value = "SignImage" };               //서명이미지 출력용
            public static UnitCodeValue FattorahQR = new UnitCodeValue() { OrderNo = 28, Code = "7555", Value = "FattorahQR" };               //Fattorah QR
            public static UnitCodeValue Note = new UnitCodeValue() { OrderNo = 29, Code = "1719", Value = "Note" };               //메모
        }

        /// <summary>
        /// The largest table here. ItemType and ItemName both have OrderNo 0, and
        /// SubscriptionMaximumPauseTotalDays and SubscriptionPeriodByDay share 30; otherwise
        /// OrderNo runs up to 50. Barcdoe, SalePrice and Standard have Values "Barcode",
        /// "SalesPrice" and "StyleItemCode", which differ from their field names.
        /// </summary>
        public struct UnitCodeReceiptDataPOSD
        {
            public static UnitCodeValue ItemType = new UnitCodeValue() { OrderNo = 0, Code = "2646", Value = "ItemType" };                  //구분
            public static UnitCodeValue ItemName = new UnitCodeValue() { OrderNo = 0, Code = "2643", Value = "ItemName" };                  //상품명
            public static UnitCodeValue SNO = new UnitCodeValue() { OrderNo = 1, Code = "2543", Value = "SNO" };                       //S
            public static UnitCodeValue Barcdoe = new UnitCodeValue() { OrderNo = 2, Code = "2645", Value = "Barcode" };                   //바코드
            public static UnitCodeValue Quantity = new UnitCodeValue() { OrderNo = 3, Code = "2449", Value = "Quantity" };                  //수량
            public static UnitCodeValue TotalAmount = new UnitCodeValue() { OrderNo = 4, Code = "4064", Value = "TotalAmount" };             //전체금액
            public static UnitCodeValue DefaultPrice = new UnitCodeValue() { OrderNo = 5, Code = "6748", Value = "DefaultPrice" };             //원상품금액
            public static UnitCodeValue SalePrice = new UnitCodeValue() { OrderNo = 6, Code = "2452", Value = "SalesPrice" };                //판매금액
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 7, Code = "2468", Value = "Amount" };                    //인식금액
            public static UnitCodeValue Tax = new UnitCodeValue() { OrderNo = 8, Code = "3272", Value = "Tax" };                       //부가세
            public static UnitCodeValue MSRP = new UnitCodeValue() { OrderNo = 9, Code = "3164", Value = "MSRP" };                      //판매금액
            /// <summary>
            /// The four POSDiscount entries have dotted Values with a POSDiscount prefix, unlike
            /// the flat names in the rest of this struct; code reading them gets the dot as part of
            /// the text.
            /// </summary>
            public static UnitCodeValue POSDiscount_PromotionName = new UnitCodeValue() { OrderNo = 10, Code = "2274", Value = "POSDiscount.PromotionName" };   //할인내역
            public static UnitCodeValue POSDiscount_DiscountValue = new UnitCodeValue() { OrderNo = 11, Code = "3277", Value = "POSDiscount.DiscountValue" };    //할인금액
            public static UnitCodeValue POSDiscount_DiscountApplyAmount = new UnitCodeValue() { OrderNo = 12, Code = "4071", Value = "POSDiscount.DiscountApplyAmount" };   //할인적용금액
            public static UnitCodeValue POSDiscount_DiscountSection = new UnitCodeValue() { OrderNo = 13, Code = "5118", Value = "POSDiscount.DiscountSection" };   //할인구간
            public static UnitCodeValue DiscountBeforeAmount = new UnitCodeValue() { OrderNo = 14, Code = "5034", Value = "DiscountBeforeAmount" };             //할인전금액
            public static UnitCodeValue SalesCost = new UnitCodeValue() { OrderNo = 15, Code = "5032", Value = "SalesCost" };                 //원가
            public static UnitCodeValue TaxRate = new UnitCodeValue() { OrderNo = 16, Code = "3273", Value = "TaxRate" };                    //부가세율
            public static UnitCodeValue TaxName = new UnitCodeValue() { OrderNo = 17, Code = "1697", Value = "TaxName" };                    //부가세명
            public static UnitCodeValue ItemName2 = new UnitCodeValue() { OrderNo = 18, Code = "7423", Value = "ItemName2" };                  //상품명2
            public static UnitCodeValue Standard = new UnitCodeValue() { OrderNo = 19, Code = "2644", Value = "StyleItemCode" };                //규격
            public static UnitCodeValue BatchNoS = new UnitCodeValue() { OrderNo = 20, Code = "5937", Value = "BatchNoS" };                  //BatchNo
            public static UnitCodeValue Serialno1 = new UnitCodeValue() { OrderNo = 21, Code = "4008", Value = "SerialNo1" };                 //Serial No1
            public static UnitCodeValue Serialno2 = new UnitCodeValue() { OrderNo = 22, Code = "4009", Value = "SerialNo2" };                 //Serial No2
            public static UnitCodeValue Serialno3 = new UnitCodeValue() { OrderNo = 23, Code = "4010", Value = "SerialNo3" };                 //Serial No3
            public static UnitCodeValue WarrantExpires = new UnitCodeValue() { OrderNo = 24, Code = "7522", Value = "WarrantExpires" };               //보증 종료
            /// <summary>
            /// Value "batchDetails" starts in lowercase, while
            /// UnitCodeReceiptData_BarcodeItem.BatchDetails uses "BatchDetails"; an ordinal
            /// comparison treats them as different.
            /// </summary>
            public static UnitCodeValue BatchbatchDetails = new UnitCodeValue() { OrderNo = 25, Code = "7535", Value = "batchDetails" };                       //배치 세부 정보
            /// <summary>
            /// From here on, Values carry a Print_POSD_ prefix followed by SUB, LOCK or RESERV,
            /// rather than matching the field names.
            /// </summary>
            public static UnitCodeValue SubscriptionStartDate = new UnitCodeValue() { OrderNo = 26, Code = "7735", Value = "Print_POSD_SUB_StartDate" };                      //구독 시작일
            public static UnitCodeValue SubscriptionEndDate = new UnitCodeValue() { OrderNo = 27, Code = "7736", Value = "Print_POSD_SUB_EndDate" };                        //구독 종료일
            public static UnitCodeValue SubscriptionCanBePaused = new UnitCodeValue() { OrderNo = 28, Code = "7593", Value = "Print_POSD_SUB_CanBe_Paused" };                //일시정지가능 여부
            public static UnitCodeValue SubscriptionMaximumPauseCount = new UnitCodeValue() { OrderNo = 29, Code = "7594", Value = "Print_POSD_SUB_Maximum_PauseCount" };             //최대일시정지 횟수
            public static UnitCodeValue SubscriptionMaximumPauseTotalDays = new UnitCodeValue() { OrderNo = 30, Code = "7595", Value = "Print_POSD_SUB_Maximum_TotalPauseDays" };      //최대일시정지 일자
            /// <summary>
            /// Shares OrderNo 30 with the entry declared just above it.
            /// </summary>
            public static UnitCodeValue SubscriptionPeriodByDay = new UnitCodeValue() { OrderNo = 30, Code = "7592", Value = "Print_POSD_SUB_Period_ByDay" };                      //구독 총 개월 수
            public static UnitCodeValue LockerStartDate = new UnitCodeValue() { OrderNo = 31, Code = "7737", Value = "Print_POSD_LOCK_StartDate" };                      //원하는 보관 시작일
            public static UnitCodeValue LockerEndDate = new UnitCodeValue() { OrderNo = 32, Code = "7738", Value = "Print_POSD_LOCK_EndDate" };                        //원하는 보관 종료일
            public static UnitCodeValue LockerLockerHName = new UnitCodeValue() { OrderNo = 33, Code = "7739", Value = "Print_POSD_LOCK_LockerH_Name" };                      //보관함 분류명
            public static UnitCodeValue LockerPeriodByDay = new UnitCodeValue() { OrderNo = 34, Code = "7740", Value = "Print_POSD_LOCK_Period_ByDay" };                      //총 보관일
            public static UnitCodeValue LockerLength = new UnitCodeValue() { OrderNo = 35, Code = "7743", Value = "Print_POSD_LOCK_Length" };                      //보관함 길이
            public static UnitCodeValue LockerWidth = new UnitCodeValue() { OrderNo = 36, Code = "7741", Value = "Print_POSD_LOCK_Width" };                      //보관함 폭
            public static UnitCodeValue LockerHight = new UnitCodeValue() { OrderNo = 37, Code = "7742", Value = "Print_POSD_LOCK_Hight" };                      //보관함 높이
            public static UnitCodeValue ReservationsStartTime = new UnitCodeValue() { OrderNo = 38, Code = "7869", Value = "Print_POSD_RESERV_StartDate" };                      //예약 시작 일시
            public static UnitCodeValue ReservationsEndDate = new UnitCodeValue() { OrderNo = 39, Code = "7870", Value = "Print_POSD_RESERV_EndDate " };                        //예약 종료 일시
            public static UnitCodeValue ReservationsReservationType = new UnitCodeValue() { OrderNo = 40, Code = "7873", Value = "Print_POSD_RESERV_ReservationType " };                      //예약 종류
            public static UnitCodeValue ReservationsPatternBillMode = new UnitCodeValue() { OrderNo = 41, Code = "7882", Value = "Print_POSD_RESERV_PatternBillMode " };                     //반복빌링인터넷
            public static UnitCodeValue ReservationsRecurrencePatternTyp = new UnitCodeValue() { OrderNo = 42, Code = "7877", Value = "Print_POSD_RESERV_RecurrencePatternType" };               //반복 결재 패턴
            public static UnitCodeValue ReservationsStartTimeRecurrence = new UnitCodeValue() { OrderNo = 43, Code = "7871", Value = "Print_POSD_RESERV_StartTimeRecurrence " };           //반복 시작일시
            public static UnitCodeValue ReservationsEndTimeRecurrence = new UnitCodeValue() { OrderNo = 44, Code = "7872", Value = "Print_POSD_RESERV_EndTimeRecurrence " };             //반복 종료일시
            public static UnitCodeValue ReservationsOccurrencesCount = new UnitCodeValue() { OrderNo = 45, Code = "7885", Value = "Print_POSD_RESERV_OccurrencesCount " };             //반복 횟수
            public static UnitCodeValue ReservationsPatternPeriodicity = new UnitCodeValue() { OrderNo = 46, Code = "7878", Value = "Print_POSD_RESERV_PatternPeriodicity " };           //반복 주기
            public static UnitCodeValue ReservationsPatternWeekDays = new UnitCodeValue() { OrderNo = 47, Code = "6292", Value = "Print_POSD_RESERV_PatternWeekDays " };           //반복 요일
            public static UnitCodeValue ReservationsPatternDayNumber = new UnitCodeValue() { OrderNo = 48, Code = "7879", Value = "Print_POSD_RESERV_PatternDayNumber " };           //반복 일
            public static UnitCodeValue ReservationsPatternWeekOfMonth = new UnitCodeValue() { OrderNo = 49, Code = "7880", Value = "Print_POSD_RESERV_PatternWeekOfMonth " };           //반복 월(매월 무슨요일인지)
            public static UnitCodeValue ReservationsPatternMonthNumber = new UnitCodeValue() { OrderNo = 50, Code = "7881", Value = "Print_POSD_RESERV_PatternMonthNumber " };           //반복 월(몇월인지)
        }

        /// <summary>
        /// OrderNo runs 0 to 34 with 17 used twice. The entries from ApplicationLabel to IAD each
        /// have their own Code but share the same inline note, so only the field name and Value
        /// distinguish them.
        /// </summary>
        public struct UnitCodeReceiptDataPOSAC
        {
            public static UnitCodeValue PayAmount = new UnitCodeValue() { OrderNo = 0, Code = "7359", Value = "PayAmount" };              //받은금액
            public static UnitCodeValue CurrencyAmount = new UnitCodeValue() { OrderNo = 1, Code = "3759", Value = "CurrencyAmount" };         //외화금액
            public static UnitCodeValue IDNo = new UnitCodeValue() { OrderNo = 2, Code = "2459", Value = "IDNo" };                    //카드
            public static UnitCodeValue Appno = new UnitCodeValue() { OrderNo = 3, Code = "2462", Value = "Appno" };                   //카드승인번호
            public static UnitCodeValue AppDate = new UnitCodeValue() { OrderNo = 4, Code = "2461", Value = "AppDate" };                  //카드승인일시
            public static UnitCodeValue AppAmount = new UnitCodeValue() { OrderNo = 5, Code = "2463", Value = "AppAmount" };                 //승인금액
            public static UnitCodeValue ExpDate = new UnitCodeValue() { OrderNo = 6, Code = "6150", Value = "ExpDate" };                    //유효날짜
            public static UnitCodeValue InMM = new UnitCodeValue() { OrderNo = 7, Code = "2465", Value = "InMM" };                     //할부개월
            public static UnitCodeValue CardName = new UnitCodeValue() { OrderNo = 8, Code = "6893", Value = "CardName" };                 //카드명
            public static UnitCodeValue CardCompanyName = new UnitCodeValue() { OrderNo = 9, Code = "4179", Value = "CardCompanyName" };         //카드사명
            public static UnitCodeValue CardTransactionID = new UnitCodeValue() { OrderNo = 10, Code = "2467", Value = "CardTransactionID" };     //카드거래번호
            public static UnitCodeValue IN_CODE = new UnitCodeValue() { OrderNo = 11, Code = "7360", Value = "IN_CODE" };                   //입금코드
            public static UnitCodeValue IN_Name = new UnitCodeValue() { OrderNo = 12, Code = "7361", Value = "IN_Name" };                   //입금명
            public static UnitCodeValue CurrencyName = new UnitCodeValue() { OrderNo = 13, Code = "5211", Value = "CurrencyName" };            //외화명
            public static UnitCodeValue TerminalID = new UnitCodeValue() { OrderNo = 14, Code = "5236", Value = "TerminalID" };                 //TerminalID
            public static UnitCodeValue CardCustomerName = new UnitCodeValue() { OrderNo = 15, Code = "5235", Value = "CardCustomerName" };        //CardCustomerName
            public static UnitCodeValue CardSwipeMethod = new UnitCodeValue() { OrderNo = 16, Code = "7362", Value = "CardSwipeMethod" };          //입력방식
            public static UnitCodeValue ApplyCurrencyRate = new UnitCodeValue() { OrderNo = 17, Code = "2362", Value = "ApplyCurrencyRate" };       //화폐 변환율
            /// <summary>
            /// Same OrderNo as ApplyCurrencyRate, so an OrderNo sort cannot order the two.
            /// </summary>
            public static UnitCodeValue InverseApplyCurrencyRate = new UnitCodeValue() { OrderNo = 17, Code = "7988", Value = "InverseApplyCurrencyRate" };       //화폐 변환율 역
            /// <summary>
            /// RemainAmount's Code is also used by UnitCodeReceiptDataVoucherEntry.Balance, and
            /// VoucherExpDate's Code by VoucherEntry.ExpiryDate.
            /// </summary>
            public static UnitCodeValue RemainAmount = new UnitCodeValue() { OrderNo = 18, Code = "4919", Value = "RemainAmount" };            //남은금액
            public static UnitCodeValue VoucherExpDate = new UnitCodeValue() { OrderNo = 19, Code = "4083", Value = "VoucherExpDate" };          //유효기간
            public static UnitCodeValue RDSC = new UnitCodeValue() { OrderNo = 20, Code = "7004", Value = "RDSC" };                     //Card ContactlessYn
            public static UnitCodeValue ApplicationLabel = new UnitCodeValue() { OrderNo = 21, Code = "7352", Value = "ApplicationLabel" };      //카드정보
            public static UnitCodeValue AID = new UnitCodeValue() { OrderNo = 22, Code = "7353", Value = "AID" };                    //카드정보
            public static UnitCodeValue TVR = new UnitCodeValue() { OrderNo = 23, Code = "7354", Value = "TVR" };                    //카드정보
            public static UnitCodeValue TSI = new UnitCodeValue() { OrderNo = 24, Code = "7355", Value = "TSI" };                    //카드정보
            public static UnitCodeValue CVM = new UnitCodeValue() { OrderNo = 25, Code = "7356", Value = "CVM" };                    //카드정보
            public static UnitCodeValue ARC = new UnitCodeValue() { OrderNo = 26, Code = "7357", Value = "ARC" };                    //카드정보
            public static UnitCodeValue IAD = new UnitCodeValue() { OrderNo = 27, Code = "7358", Value = "IAD" };                    //카드정보
            public static UnitCodeValue PaymentType = new UnitCodeValue() { OrderNo = 28, Code = "2464", Value = "PaymentType" };             //할부종류
            public static UnitCodeValue AppType = new UnitCodeValue() { OrderNo = 29, Code = "4175", Value = "AppType" };                  //승인타입
            public static UnitCodeValue TenderType = new UnitCodeValue() { OrderNo = 30, Code = "7363", Value = "TenderType" };               //거래구분
            public static UnitCodeValue TranType = new UnitCodeValue() { OrderNo = 31, Code = "7364", Value = "TranType" };                  //거래종류
            public static UnitCodeValue RefNum = new UnitCodeValue() { OrderNo = 32, Code = "7365", Value = "RefNum" };                    //참조번호
            public static UnitCodeValue ResultCode = new UnitCodeValue() { OrderNo = 33, Code = "7366", Value = "ResultCode" };               //응답코드
            /// <summary>
            /// The field name and its Value are spelled differently; a lookup by Value needs
            /// "CashBackAmout" exactly as written.
            /// </summary>
            public static UnitCodeValue CashBackAmou = new UnitCodeValue() { OrderNo = 34, Code = "7367", Value = "CashBackAmout" };               //CashBackAmout
        }

        /// <summary>
        /// Three entries without inline notes. This CardCompanyName carries the Code that
        /// UnitCodeReceiptDataPOSAC gives to CardName, not the Code of its own CardCompanyName, so
        /// the two CardCompanyName entries are not interchangeable by Code.
        /// </summary>
        public struct UnitCodeReceiptDataPOSACDetail
        {
            public static UnitCodeValue CardCompanyName = new UnitCodeValue() { OrderNo = 0, Code = "6893", Value = "CardCompanyName" };
            public static UnitCodeValue Count = new UnitCodeValue() { OrderNo = 1, Code = "5189", Value = "Count" };
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 2, Code = "3328", Value = "Amount" };
        }

        /// <summary>
        /// Declaration order and OrderNo differ here: Rate is declared fourth with OrderNo 4, and
        /// ItemAmountSum fifth with OrderNo 3, so a sort by OrderNo lists ItemAmountSum first. Tax
        /// shares Value "Tax" with UnitCodeReceiptDataPOSD.Tax, but the Codes differ.
        /// </summary>
        public struct UnitCodeReceiptDataPOSTaxGroup
        {
            public static UnitCodeValue TaxName = new UnitCodeValue() { OrderNo = 0, Code = "1697", Value = "TaxName" };              //부가세명
            public static UnitCodeValue Tax = new UnitCodeValue() { OrderNo = 1, Code = "3274", Value = "Tax" };                  //부가세
            public static UnitCodeValue Tax_Code = new UnitCodeValue() { OrderNo = 2, Code = "1696", Value = "Tax_Code" };              //부가세코드
            public static UnitCodeValue Rate = new UnitCodeValue() { OrderNo = 4, Code = "1028", Value = "Rate" };                 //비율
            public static UnitCodeValue ItemAmountSum = new UnitCodeValue() { OrderNo = 3, Code = "5178", Value = "ItemAmountSum" };      //환각자누계영수금액
        }

        /// <summary>
        /// OrderNo 0 to 22. Address1 and Address2 use the same Codes as the shipping table, not the
        /// store table, and Name shares its Code with UnitCodeReceiptDataSHIPINFORMATION.Customer.
        /// </summary>
        public struct UnitCodeReceiptDataCustomer
        {
            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 0, Code = "4465", Value = "Name" };                       //고객명
            public static UnitCodeValue Phone = new UnitCodeValue() { OrderNo = 1, Code = "3871", Value = "Phone" };                      //전화번호
            public static UnitCodeValue Mobile = new UnitCodeValue() { OrderNo = 2, Code = "2570", Value = "Mobile" };                     //핸드폰
            public static UnitCodeValue ZIP = new UnitCodeValue() { OrderNo = 3, Code = "2004", Value = "ZIP" };                        //우편번호
            public static UnitCodeValue Address1 = new UnitCodeValue() { OrderNo = 4, Code = "4151", Value = "Address1" };                   //기본주소
            public static UnitCodeValue Address2 = new UnitCodeValue() { OrderNo = 5, Code = "4152", Value = "Address2" };                   //상세주소
            public static UnitCodeValue State = new UnitCodeValue() { OrderNo = 6, Code = "2008", Value = "State" };                      //시도
            public static UnitCodeValue City = new UnitCodeValue() { OrderNo = 7, Code = "5069", Value = "City" };                      //시군구
            public static UnitCodeValue Mail = new UnitCodeValue() { OrderNo = 8, Code = "2011", Value = "Mail" };                       //이메일
            public static UnitCodeValue IDNO = new UnitCodeValue() { OrderNo = 9, Code = "2691", Value = "IDNO" };                       //ID번호
            public static UnitCodeValue TaxID = new UnitCodeValue() { OrderNo = 10, Code = "5020", Value = "TaxID" };                    //사업자번호
            public static UnitCodeValue UserGroupName = new UnitCodeValue() { OrderNo = 11, Code = "5449", Value = "UserGroupName" };         //회원 타입
            public static UnitCodeValue RemainPoint = new UnitCodeValue() { OrderNo = 12, Code = "3105", Value = "RemainPoint" };             //잔여포인트
            public static UnitCodeValue RemainStoreCredit = new UnitCodeValue() { OrderNo = 13, Code = "5960", Value = "RemainStoreCredit" };        //잔여 매장마일리지
            public static UnitCodeValue RemainCredit = new UnitCodeValue() { OrderNo = 14, Code = "2444", Value = "RemainCredit" };            //잔여마일리지
            public static UnitCodeValue Customer_CODE = new UnitCodeValue() { OrderNo = 15, Code = "6158", Value = "Customer_CODE" };          //회원번호
            public static UnitCodeValue CashReceiptAmount = new UnitCodeValue() { OrderNo = 16, Code = "6684", Value = "CashReceiptAmount" };      //현금영수증승인금액
            public static UnitCodeValue CashReceiptID = new UnitCodeValue() { OrderNo = 17, Code = "6685", Value = "CashReceiptID" };         //현금영수증번호
            public static UnitCodeValue CashReceiptType = new UnitCodeValue() { OrderNo = 18, Code = "7047", Value = "CashReceiptType" };        //현금영수증거래구분
            public static UnitCodeValue CashReceiptAppNo = new UnitCodeValue() { OrderNo = 19, Code = "6686", Value = "CashReceiptAppNo" };       //현금영수증승인번호
            public static UnitCodeValue UsedPoint = new UnitCodeValue() { OrderNo = 20, Code = "4130", Value = "UsedPoint" };               //사용포인트
            public static UnitCodeValue AddedPoint = new UnitCodeValue() { OrderNo = 21, Code = "4466", Value = "AddedPoint" };              //적립포인트
            public static UnitCodeValue BeforePoint = new UnitCodeValue() { OrderNo = 22, Code = "3103", Value = "BeforePoint" };             //이전포인트
        }

        /// <summary>
        /// OrderNo 0 to 15. Reg_Employee and EmployeeName are separate entries with different Codes
        /// and Values. EmployeeName and Reg_Date reuse the Codes of Reg_EmployeeName and Reg_Date
        /// in UnitCodeReceiptDataPOSH.
        /// </summary>
        public struct UnitCodeReceiptDataSHIPINFORMATION
        {
            public static UnitCodeValue Customer = new UnitCodeValue() { OrderNo = 0, Code = "4465", Value = "Customer" };                        //받으시는분
            public static UnitCodeValue Phone = new UnitCodeValue() { OrderNo = 1, Code = "3871", Value = "Phone" };                         //전화번호
            public static UnitCodeValue Mobile = new UnitCodeValue() { OrderNo = 2, Code = "2570", Value = "Mobile" };                        //핸드폰번호
            public static UnitCodeValue ZIP = new UnitCodeValue() { OrderNo = 3, Code = "2004", Value = "ZIP" };                           //우편번호
            public static UnitCodeValue Address1 = new UnitCodeValue() { OrderNo = 4, Code = "4151", Value = "Address1" };                      //배송주소
            public static UnitCodeValue Address2 = new UnitCodeValue() { OrderNo = 5, Code = "4152", Value = "Address2" };                      //배송주소2
            public static UnitCodeValue State = new UnitCodeValue() { OrderNo = 6, Code = "2008", Value = "State" };                         //시도
            public static UnitCodeValue City = new UnitCodeValue() { OrderNo = 7, Code = "5069", Value = "City" };                         //시군구
            public static UnitCodeValue ReservationTime = new UnitCodeValue() { OrderNo = 8, Code = "4461", Value = "ReservationTime" };          //배송요청시간
            public static UnitCodeValue StartTime = new UnitCodeValue() { OrderNo = 9, Code = "4462", Value = "StartTime" };                   //시작일시
            public static UnitCodeValue DeliveryEMPName = new UnitCodeValue() { OrderNo = 10, Code = "4463", Value = "DeliveryEMPName" };       //배송원
            public static UnitCodeValue FinishTime = new UnitCodeValue() { OrderNo = 11, Code = "4464", Value = "FinishTime" };                //종료일시
            public static UnitCodeValue Reg_Employee = new UnitCodeValue() { OrderNo = 12, Code = "2672", Value = "Reg_Employee" };             //등록자
            public static UnitCodeValue EmployeeName = new UnitCodeValue() { OrderNo = 13, Code = "1839", Value = "EmployeeName" };             //등록자명
            public static UnitCodeValue Reg_Date = new UnitCodeValue() { OrderNo = 14, Code = "1840", Value = "Reg_Date" };                 //등록일시
            public static UnitCodeValue Note = new UnitCodeValue() { OrderNo = 15, Code = "1719", Value = "Note" };                 //메모
        }

        /// <summary>
        /// Field names and Values cross over: VoucherNumber has Value "Voucher_CODE" and
        /// VoucherNumberMask has Value "VoucherNumber", so go by Value when matching data.
        /// </summary>
        public struct UnitCodeReceiptDataVoucherEntry
        {
            public static UnitCodeValue VoucherNumber = new UnitCodeValue() { OrderNo = 0, Code = "4090", Value = "Voucher_CODE" };                  //바우처번호
            public static UnitCodeValue VoucherNumberMask = new UnitCodeValue() { OrderNo = 1, Code = "6532", Value = "VoucherNumber" };                 //바우처번호(마스킹)
            public static UnitCodeValue GiftCardType = new UnitCodeValue() { OrderNo = 2, Code = "5732", Value = "GiftCardType" };                    //기프트카드 구분
            public static UnitCodeValue GiftCardTypeName = new UnitCodeValue() { OrderNo = 3, Code = "6321", Value = "GiftCardTypeName" };               //기프트카드구분명
            public static UnitCodeValue ExpiryDate = new UnitCodeValue() { OrderNo = 4, Code = "4083", Value = "ExpiryDate" };                       //유효기간
            public static UnitCodeValue IssueAmount = new UnitCodeValue() { OrderNo = 5, Code = "4091", Value = "IssueAmount" };                     //발급금액
            public static UnitCodeValue UseAmount = new UnitCodeValue() { OrderNo = 6, Code = "4093", Value = "UseAmount" };                        //사용금액
            public static UnitCodeValue Balance = new UnitCodeValue() { OrderNo = 7, Code = "4919", Value = "Balance" };                         //잔액
            public static UnitCodeValue Memo = new UnitCodeValue() { OrderNo = 8, Code = "1719", Value = "Memo" };                         //메모
        }

        /// <summary>
        /// OrderNo 0 to 15. REMA to REME are used as written, each with its own Code. CommonMemo
        /// reuses the Code that Note and Memo entries carry in several other tables.
        /// </summary>
        public struct UnitCodeReceiptDataPOSAccount
        {
            public static UnitCodeValue StoreName = new UnitCodeValue() { OrderNo = 0, Code = "1854", Value = "StoreName" };                  //매장명
            public static UnitCodeValue CustomerName = new UnitCodeValue() { OrderNo = 1, Code = "4150", Value = "CustomerName" };              //CustomerName
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 2, Code = "1992", Value = "POSName" };                   //POS명
            public static UnitCodeValue ACCOUNTName = new UnitCodeValue() { OrderNo = 3, Code = "2066", Value = "ACCOUNTName" };              //계정과목명
            public static UnitCodeValue CurrencyAmount = new UnitCodeValue() { OrderNo = 4, Code = "4304", Value = "CurrencyAmount" };          //금액
            public static UnitCodeValue BillNumber = new UnitCodeValue() { OrderNo = 5, Code = "2439", Value = "BillNumber" };               //전표번호
            public static UnitCodeValue CommonMemo = new UnitCodeValue() { OrderNo = 6, Code = "1719", Value = "CommonMemo" };               //적요
            public static UnitCodeValue REMA = new UnitCodeValue() { OrderNo = 7, Code = "2069", Value = "REMA" };                    //REMA
            public static UnitCodeValue REMB = new UnitCodeValue() { OrderNo = 8, Code = "5094", Value = "REMB" };                    //REMB
            public static UnitCodeValue REMC = new UnitCodeValue() { OrderNo = 9, Code = "5095", Value = "REMC" };                    //REMC
            public static UnitCodeValue REMD = new UnitCodeValue() { OrderNo = 10, Code = "2072", Value = "REMD" };                   //REMD
            public static UnitCodeValue REME = new UnitCodeValue() { OrderNo = 11, Code = "2073", Value = "REME" };                   //REME
            public static UnitCodeValue EmployeeName = new UnitCodeValue() { OrderNo = 12, Code = "1839", Value = "EmployeeName" };         //등록사원명
            public static UnitCodeValue Reg_Date = new UnitCodeValue() { OrderNo = 13, Code = "1840", Value = "Reg_Date" };               //등록일시
            public static UnitCodeValue TaxAmount = new UnitCodeValue() { OrderNo = 14, Code = "2446", Value = "TaxAmount" };              //세액
            public static UnitCodeValue TotalAmount = new UnitCodeValue() { OrderNo = 15, Code = "4046", Value = "TotalAmount" };           //합계금액
        }

        /// <summary>
        /// OrderNo 0 to 18. Start and end are split into separate date and time entries, each with
        /// its own Code.
        /// </summary>
        public struct UnitCodeReceiptDataWorkChange
        {
            public static UnitCodeValue BatchNumber = new UnitCodeValue() { OrderNo = 0, Code = "5879", Value = "BatchNumber" };              //마감번호
            public static UnitCodeValue ProcessType = new UnitCodeValue() { OrderNo = 1, Code = "5182", Value = "ProcessType" };              //마감타입
            public static UnitCodeValue StartDate = new UnitCodeValue() { OrderNo = 2, Code = "5925", Value = "StartDate" };                 //업무시작일시
            public static UnitCodeValue StartTime = new UnitCodeValue() { OrderNo = 3, Code = "3350", Value = "StartTime" };                 //업무시작시간
            public static UnitCodeValue StartAmount = new UnitCodeValue() { OrderNo = 4, Code = "5176", Value = "StartAmount" };              //시작영수금액
            public static UnitCodeValue EndDate = new UnitCodeValue() { OrderNo = 5, Code = "5183", Value = "EndDate" };                  //업무종료일시
            public static UnitCodeValue EndTime = new UnitCodeValue() { OrderNo = 6, Code = "5184", Value = "EndTime" };                  //업무종료시간
            public static UnitCodeValue FinishAmount = new UnitCodeValue() { OrderNo = 7, Code = "5177", Value = "FinishAmount" };            //종료영수금액
            public static UnitCodeValue SalesTotalAmount = new UnitCodeValue() { OrderNo = 8, Code = "4128", Value = "SalesTotalAmount" };       //판매누계액
            public static UnitCodeValue SalesTotalCount = new UnitCodeValue() { OrderNo = 9, Code = "4127", Value = "SalesTotalCount" };        //판매누계건
            public static UnitCodeValue CashInAmount = new UnitCodeValue() { OrderNo = 10, Code = "5706", Value = "CashInAmount" };           //입금액
            public static UnitCodeValue CashOutAmount = new UnitCodeValue() { OrderNo = 11, Code = "5707", Value = "CashOutAmount" };          //출금액
            /// <summary>
            /// Value is "CasherCashTotal" exactly as written, not the field name, and lookups by
            /// Value must use that text.
            /// </summary>
            public static UnitCodeValue CashierCashTotal = new UnitCodeValue() { OrderNo = 12, Code = "5880", Value = "CasherCashTotal" };     //시재금합계
            public static UnitCodeValue SystemAmount = new UnitCodeValue() { OrderNo = 13, Code = "4294", Value = "SystemAmount" };          //시스템합계
            public static UnitCodeValue DiffAmount = new UnitCodeValue() { OrderNo = 14, Code = "3281", Value = "DiffAmount" };             //시재차액
            public static UnitCodeValue SaveEmployeeName = new UnitCodeValue() { OrderNo = 15, Code = "4284", Value = "SaveEmployeeName" };     //근무자명
            public static UnitCodeValue Reg_EmployeeName = new UnitCodeValue() { OrderNo = 16, Code = "4285", Value = "Reg_EmployeeName" };      //근무교대자명
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 17, Code = "1992", Value = "POSName" };              //POS명
            public static UnitCodeValue Memo = new UnitCodeValue() { OrderNo = 18, Code = "1719", Value = "Memo" };              //메모
        }

        /// <summary>
        /// Five entries, OrderNo 0 to 4. CurrencyAmount repeats the Code and Value of
        /// UnitCodeReceiptDataPOSAC.CurrencyAmount.
        /// </summary>
        public struct UnitCodeReceiptDataCurrencyWorkClose
        {
            public static UnitCodeValue CurrencyBASName = new UnitCodeValue() { OrderNo = 0, Code = "2361", Value = "CurrencyBASName" };             //화폐단위
            public static UnitCodeValue CurrencyAmount = new UnitCodeValue() { OrderNo = 1, Code = "3759", Value = "CurrencyAmount" };              //외화수량
            public static UnitCodeValue InputCurrencyAmount = new UnitCodeValue() { OrderNo = 2, Code = "5881", Value = "InputCurrencyAmount" };           //입력외화수량
            public static UnitCodeValue BasicAmount = new UnitCodeValue() { OrderNo = 3, Code = "5883", Value = "BasicAmount" };                //입력외화금액 
            public static UnitCodeValue InputBasicAmount = new UnitCodeValue() { OrderNo = 4, Code = "5884", Value = "InputBasicAmount" };           //입력외화금액
        }

        /// <summary>
        /// Name's Value is "KeyName", the same Value the department table uses, though the Codes
        /// differ; Amount and Count share Codes with that table.
        /// </summary>
        public struct UnitCodeReceiptDataReportHourlySales
        {
            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 0, Code = "4115", Value = "KeyName" };            //시:분
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "Amount" };          //금액
            public static UnitCodeValue Count = new UnitCodeValue() { OrderNo = 2, Code = "5862", Value = "Count" };            //건수
            public static UnitCodeValue AmountRate = new UnitCodeValue() { OrderNo = 3, Code = "5190", Value = "AmountRate" }; //비율
        }

        /// <summary>
        /// Same four Values as the hourly table, but Count and AmountRate swap OrderNo: here
        /// AmountRate is 2 and Count is 3.
        /// </summary>
        public struct UnitCodeReceiptDataReportDepartmentSales
        {
            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 0, Code = "2549", Value = "KeyName" };            //분류명
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "Amount" };          //금액
            public static UnitCodeValue AmountRate = new UnitCodeValue() { OrderNo = 2, Code = "5190", Value = "AmountRate" }; //비율
            public static UnitCodeValue Count = new UnitCodeValue() { OrderNo = 3, Code = "5862", Value = "Count" };            //건수
        }

        /// <summary>
        /// OrderNo starts at 1 and no entry has 0. Amount and Count share their Codes and Values
        /// with the sales report tables.
        /// </summary>
        public struct UnitCodeReceiptDataWorkChangeD
        {
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "Amount" };          //금액
            public static UnitCodeValue Count = new UnitCodeValue() { OrderNo = 2, Code = "5862", Value = "Count" };            //건수
            public static UnitCodeValue InputAmount = new UnitCodeValue() { OrderNo = 3, Code = "6780", Value = "InputAmount" }; //입력금액
            public static UnitCodeValue InputCount = new UnitCodeValue() { OrderNo = 4, Code = "6526", Value = "InputCount" };   //입력건수
        }

        /// <summary>
        /// SaleCount and SaleTotalCount share OrderNo 2 and one Code, and SaleAmount and
        /// SaleTotalAmount share OrderNo 3 and another, so only Value separates each pair.
        /// CardName's Code matches the Amount entries of the report tables.
        /// </summary>
        public struct UnitCodeReceiptData
        {
            public static UnitCodeValue CardName = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "CardName" };                //승인구분명
            public static UnitCodeValue SaleCount = new UnitCodeValue() { OrderNo = 2, Code = "5862", Value = "SaleCount" };              //승인건수
            public static UnitCodeValue SaleAmount = new UnitCodeValue() { OrderNo = 3, Code = "6780", Value = "SaleAmount" };            //승인금액
            public static UnitCodeValue SaleTotalCount = new UnitCodeValue() { OrderNo = 2, Code = "5862", Value = "SaleTotalCount" };              //승인건수
            public static UnitCodeValue SaleTotalAmount = new UnitCodeValue() { OrderNo = 3, Code = "6780", Value = "SaleTotalAmount" };            //승인금액
        }

        /// <summary>
        /// OrderNo skips 4, going from StartTime at 3 to EndDate at 5. BatchStatus reuses the Code
        /// of UnitCodeReceiptDataWorkChange.ProcessType with a different Value.
        /// </summary>
        public struct UnitCodeReceiptDataWorkChangeZZ
        {
            public static UnitCodeValue BatchNumber = new UnitCodeValue() { OrderNo = 0, Code = "5879", Value = "BatchNumber" };  //마감번호
            public static UnitCodeValue BatchStatus = new UnitCodeValue() { OrderNo = 1, Code = "5182", Value = "BatchStatus" };  //마감상태
            public static UnitCodeValue StartDate = new UnitCodeValue() { OrderNo = 2, Code = "5925", Value = "StartDate" };     //업무시작일시
            public static UnitCodeValue StartTime = new UnitCodeValue() { OrderNo = 3, Code = "3350", Value = "StartTime" };     //업무시작시간
            public static UnitCodeValue EndDate = new UnitCodeValue() { OrderNo = 5, Code = "5183", Value = "EndDate" };      //업무종료일시
            public static UnitCodeValue EndTime = new UnitCodeValue() { OrderNo = 6, Code = "5184", Value = "EndTime" };      //업무종료시간
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 7, Code = "1992", Value = "POSName" };      //POS명
            public static UnitCodeValue DiffAmount = new UnitCodeValue() { OrderNo = 8, Code = "3281", Value = "DiffAmount" };  //시재차액
            public static UnitCodeValue Memo = new UnitCodeValue() { OrderNo = 9, Code = "1719", Value = "Memo" };  //메모
        }

        /// <summary>
        /// InputQuantity shares its Code with UnitCodeReceiptDataWorkChangeD.InputCount; Amount has
        /// a Code used by no other entry here.
        /// </summary>
        public struct UnitCodeReceiptDataCashierCash
        {
            public static UnitCodeValue CurrencyCodeName = new UnitCodeValue() { OrderNo = 0, Code = "2358", Value = "CurrencyCodeName" };              //통화코드
            public static UnitCodeValue InputQuantity = new UnitCodeValue() { OrderNo = 1, Code = "6526", Value = "InputQuantity" };                    //입력수량            
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 2, Code = "5792", Value = "Amount" };                     //금액
        }

        /// <summary>
        /// Mixed entries: most set Code, but VisitorCount, KBCount, IncludeKB, DriverPhone and
        /// CarNo set a Korean Text instead and leave Code at its default.
        /// </summary>
        public struct UnitCodeReceiptDataEVRIREX_Header
        {
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 0, Code = "6763", Value = "POSName" };                  //POS명
            public static UnitCodeValue AgentName = new UnitCodeValue() { OrderNo = 1, Code = "7133", Value = "AgentName" };                  //여행사명
            public static UnitCodeValue NationName = new UnitCodeValue() { OrderNo = 2, Code = "2009", Value = "NationName" };                  //국적명
            public static UnitCodeValue CurrencyName = new UnitCodeValue() { OrderNo = 3, Code = "7140", Value = "CurrencyName" };                  //통화명
            public static UnitCodeValue RState = new UnitCodeValue() { OrderNo = 4, Code = "1844", Value = "RState" };                  //예약상태명
            public static UnitCodeValue VisitorCount = new UnitCodeValue() { OrderNo = 5, Text = "방문자수", Value = "VisitorCount" };              //방문자수
            public static UnitCodeValue KBCount = new UnitCodeValue() { OrderNo = 6, Text = "대장인원수", Value = "KBCount" };            //대장인원수
            public static UnitCodeValue IncludeKB = new UnitCodeValue() { OrderNo = 7, Text = "대장포함", Value = "IncludeKB" };            //대장포함
            public static UnitCodeValue BookingDate = new UnitCodeValue() { OrderNo = 8, Code = "7138", Value = "BookingDate" };            //예약일시
            public static UnitCodeValue StartDate = new UnitCodeValue() { OrderNo = 9, Code = "3350", Value = "StartDate" };            //이동일시
            public static UnitCodeValue EndDate = new UnitCodeValue() { OrderNo = 10, Code = "3351", Value = "EndDate" };            //복귀일시
            public static UnitCodeValue DriverPhone = new UnitCodeValue() { OrderNo = 11, Text = "기사 폰번호", Value = "DriverPhone" };            //기사폰번호
            public static UnitCodeValue CarNo = new UnitCodeValue() { OrderNo = 12, Text = "차량번호", Value = "CarNo" };            //차량번호
            public static UnitCodeValue Note = new UnitCodeValue() { OrderNo = 13, Code = "1719", Value = "Note" };            //메모
            public static UnitCodeValue Reg_EmployeeName = new UnitCodeValue() { OrderNo = 14, Code = "1839", Value = "Reg_EmployeeName" };                //등록사원명
        }

        /// <summary>
        /// Every entry except DiscountAmount sets Text instead of Code; DiscountAmount takes the
        /// Code and Value of UnitCodeReceiptDataPOSH.DiscountAmount.
        /// </summary>
        public struct UnitCodeReceiptDataEVRIREX_WorkClose
        {
            public static UnitCodeValue AchievedRate = new UnitCodeValue() { OrderNo = 0, Text = "달성율", Value = "AchievedRate" };                //달성율
            public static UnitCodeValue CQuantityInput = new UnitCodeValue() { OrderNo = 1, Text = "환산수량", Value = "CQuantityInput" };                //환산수량
            public static UnitCodeValue KBCQuantityInput = new UnitCodeValue() { OrderNo = 2, Text = "KB 환산수량", Value = "KBCQuantityInput" };                //KB환산수량
            public static UnitCodeValue DiscountCQuantity = new UnitCodeValue() { OrderNo = 3, Text = "할인된 환산수량", Value = "DiscountCQuantity" };                //할인된환산수량
            public static UnitCodeValue DiscountAmount = new UnitCodeValue() { OrderNo = 4, Code = "2441", Value = "DiscountAmount" };                //할인
            public static UnitCodeValue AgentCommission = new UnitCodeValue() { OrderNo = 5, Text = "여행사커미션", Value = "AgentCommission" };                //여행사커미션
            public static UnitCodeValue GuideCommission = new UnitCodeValue() { OrderNo = 6, Text = "가이드커미션", Value = "GuideCommission" };                //가이드커미션
            public static UnitCodeValue GuideTax = new UnitCodeValue() { OrderNo = 7, Text = "가이드커미션 세금", Value = "GuideTax" };                //가이드커미션세금
            public static UnitCodeValue GuideTaxInclude = new UnitCodeValue() { OrderNo = 8, Text = "가이드커미션 세금포함", Value = "GuideTaxInclude" };                //가이드커미션세금포함
            public static UnitCodeValue GuideTender = new UnitCodeValue() { OrderNo = 9, Text = "가이드커미션 지급", Value = "GuideTender" };                //가이드커미션지급
            public static UnitCodeValue KBCommission = new UnitCodeValue() { OrderNo = 10, Text = "대장커미션", Value = "KBCommission" };                //대장커미션
            public static UnitCodeValue KBTax = new UnitCodeValue() { OrderNo = 11, Text = "대장커미션 세금", Value = "KBTax" };                //대장커미션세금
            public static UnitCodeValue KBTaxInclude = new UnitCodeValue() { OrderNo = 12, Text = "대장커미션 세금포함", Value = "KBTaxInclude" };                //대장커미션세금포함
            public static UnitCodeValue KBTender = new UnitCodeValue() { OrderNo = 13, Text = "대장커미션 지급", Value = "KBTender" };            //대장커미션지급
            public static UnitCodeValue DriverTender = new UnitCodeValue() { OrderNo = 14, Text = "기사커미션 지급", Value = "DriverTender" };            //기사커미션지급
            public static UnitCodeValue ServiceCount = new UnitCodeValue() { OrderNo = 15, Text = "서비스 횟수", Value = "ServiceCount" };            //서비스횟수
            public static UnitCodeValue DramaCount = new UnitCodeValue() { OrderNo = 16, Text = "대여 횟수", Value = "DramaCount" };            //대여횟수
            public static UnitCodeValue DramaAmount = new UnitCodeValue() { OrderNo = 17, Text = "대여 금액", Value = "DramaAmount" };            //대여금액
            public static UnitCodeValue OtherAmount = new UnitCodeValue() { OrderNo = 18, Text = "잡화매장 매출", Value = "OtherAmount" };            //잡화매장매출
        }

        /// <summary>
        /// All three entries set Text instead of Code.
        /// </summary>
        public struct UnitCodeReceiptDataEVRIREX_Customer
        {
            public static UnitCodeValue Type = new UnitCodeValue() { OrderNo = 0, Text = "구분", Value = "Type" };                //구분
            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 1, Text = "이름", Value = "Name" };                //이름
            public static UnitCodeValue Phone = new UnitCodeValue() { OrderNo = 2, Text = "폰번호", Value = "Phone" };                //폰번호
        }

        /// <summary>
        /// OrderNo runs 1 to 18, with no entry at 0. Amount's Value is "OutPrice", and CurrentDate
        /// reuses the Code of UnitCodeReceiptInfo.ReceiptDate with a different Value.
        /// </summary>
        public struct UnitCodeReceiptData_BarcodeItem
        {
            public static UnitCodeValue Barcdoe = new UnitCodeValue() { OrderNo = 1, Code = "2645", Value = "Barcode" };                   //바코드
            public static UnitCodeValue ItemName = new UnitCodeValue() { OrderNo = 2, Code = "2643", Value = "ItemName" };                  //상품명
            public static UnitCodeValue UnitCodeName = new UnitCodeValue() { OrderNo = 3, Code = "4908", Value = "UnitCodeName" };          //상품구분명
            /// <summary>
            /// Shares its Code with UnitCodeReceiptDataReportDepartmentSales.Name, but has a
            /// different Value.
            /// </summary>
            public static UnitCodeValue LargeCategoryName = new UnitCodeValue() { OrderNo = 4, Code = "2549", Value = "LargeCategoryName" };          //대분류
            public static UnitCodeValue MiddleCategoryName = new UnitCodeValue() { OrderNo = 5, Code = "2550", Value = "MiddleCategoryName" };          //중분류
            public static UnitCodeValue SmallCategoryName = new UnitCodeValue() { OrderNo = 6, Code = "3141", Value = "SmallCategoryName" };          //소분류
            public static UnitCodeValue Standard = new UnitCodeValue() { OrderNo = 7, Code = "2644", Value = "Standard" };                //규격
            public static UnitCodeValue Style1 = new UnitCodeValue() { OrderNo = 8, Code = "3148", Value = "Style1" };        //Style1
            public static UnitCodeValue Style2 = new UnitCodeValue() { OrderNo = 9, Code = "3149", Value = "Style2" };        //Style2
            public static UnitCodeValue Style3 = new UnitCodeValue() { OrderNo = 10, Code = "3150", Value = "Style3" };        //Style3
            public static UnitCodeValue DESC1 = new UnitCodeValue() { OrderNo = 11, Code = "3213", Value = "DESC1" };        //DESC1
            public static UnitCodeValue DESC2 = new UnitCodeValue() { OrderNo = 12, Code = "3212", Value = "DESC2" };        //DESC2
            public static UnitCodeValue DESC3 = new UnitCodeValue() { OrderNo = 13, Code = "3211", Value = "DESC3" };        //DESC3
            public static UnitCodeValue StoreName = new UnitCodeValue() { OrderNo = 14, Code = "7630", Value = "StoreName" };        //매장명
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 15, Code = "2655", Value = "OutPrice" };        //출고가
            public static UnitCodeValue BatchExpiryDate = new UnitCodeValue() { OrderNo = 16, Code = "7745", Value = "BatchExpiryDate" };        //만료 일자
            public static UnitCodeValue BatchDetails = new UnitCodeValue() { OrderNo = 17, Code = "7463", Value = "BatchDetails" };        //배치 세부 정보
            public static UnitCodeValue CurrentDate = new UnitCodeValue() { OrderNo = 18, Code = "5174", Value = "CurrentDate" };        //현재날짜

        }
    }
}
