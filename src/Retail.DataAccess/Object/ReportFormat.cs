/*
 * Defines the serializable value objects used for receipt and report printing. ReportFormat
 * describes a stored report form, and ReceiptPrintSetting and ReportPrintSetting tie a store and
 * bill type to a receipt code and print counts. ReceiptLabelLayout holds a grid size plus lists of
 * ReceiptLabel and ReceiptLabelGroup that together make up a printed receipt. A
 * ReceiptPrintSetting owns one ReceiptFormat and one ReportFormat, both created anew by its
 * DefaultValue. Most constructors call DefaultValue or InitValue so that strings and lists start
 * non-null, though ReceiptLabelLayout.PrintSetting and ReceiptValue.ValueObjectList are left null.
 * ReceiptLayoutRowPoint carries per-row positions for label placement, and ReceiptValue pairs a
 * named object or object list with a CallOrders tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class ReportFormat : ValueObjectBase
    {
        public ReportFormat()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        #region ValueObject 필드

        /// <summary>
        ///  리포트 코드
        /// </summary>
        public string ReceiptCode { get; set; }
        /// <summary>
        ///  리포트 폼 이름
        /// </summary>
        public string ReceiptName { get; set; }
        /// <summary>
        /// 리포트 폼의 위치
        /// </summary>
        public string ReceiptPath { get; set; }
        /// <summary>
        /// 리포트 생성에 사용할 엔진
        /// </summary>
        public int ReceiptEngine { get; set; }
        /// <summary>
        /// 리포트 형태 CRV, NDS(저장된 경로 사용), PATH, BLOB, TEXT, CLASS 
        /// </summary>
        public string ReceiptType { get; set; }
        public string Memo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        /// <summary>
        /// 출력 시 TaxSummary 출력 여부
        /// </summary>
        public int PrintTaxSummary { get; set; }
        /// <summary>
        /// 출력시 순번 칼럼 사용 여부
        /// </summary>
        public int UseSequenceNo { get; set; }
        /// <summary>
        /// 헌용 Receipt 번호 사용 여부
        /// </summary>
        public int UseCustomReceiptNo { get; set; }
        /// <summary>
        /// 출력 시 바코드 출력 여부
        /// </summary>
        public int PrintBarcode { get; set; }
        /// <summary>
        /// 출력 시 Header영역 출력여부
        /// </summary>
        public int PrintHeader { get; set; }
        /// <summary>
        /// 상단 마진
        /// </summary>
        public double TopMargin { get; set; }
        /// <summary>
        /// 하단 마진
        /// </summary>
        public double BottomMargin { get; set; }
        /// <summary>
        /// 매장 코드
        /// </summary>
        public string Store_CODE { get; set; }
        public string StoreName { get; set; }
        /// <summary>
        /// 출력 횟수
        /// </summary>
        public int PrintCount { get; set; }
        /// <summary>
        /// 영수증 타이틀
        /// </summary>
        public string ReciptTitle { get; set; }
        #endregion

        #region Method...
        /// <summary>
        /// Resets the string fields assigned below and UseCustomReceiptNo, and nothing else.
        /// ReceiptEngine, the other print flags, the margins and PrintCount are not touched. They
        /// are zero on a new object but keep their earlier values if this runs again on a used one.
        /// Store_CODE and StoreName are not assigned either, so they are null on a new object.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.ReceiptCode = "";
                this.ReceiptName = "";
                this.ReceiptPath = "";
                this.ReceiptType = "";
                this.Memo = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.ReciptTitle = "";
                this.UseCustomReceiptNo = 0;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    /// <summary>
    /// Names a group of receipt labels and the row range it covers. The constructor runs InitValue,
    /// so each new group starts with empty strings and no range.
    /// </summary>
    [Serializable]
    public class ReceiptLabelGroup
    {
        public ReceiptLabelGroup()
        {
            InitValue();
        }
        public string GroupCode { get; set; }
        public string GroupName { get; set; }
        public string GroupTableName { get; set; }
        public int FromRow { get; set; }
        public int ToRow { get; set; }
        public E_RowState RowState { get; set; }

        public void InitValue()
        {
            try
            {
                this.GroupCode = "";
                this.GroupName = "";
                this.GroupTableName = "";

                // Both ends start at -1, below any valid list or row index. This lets a group with
                // no assigned rows be told apart from one that begins at row 0.
                this.FromRow = -1;
                this.ToRow = -1;

                this.RowState = E_RowState.None;
            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// Describes one printable element of a receipt: its text or bound field, font, position and
    /// size, plus the barcode, line and image settings those kinds of label need. The constructor
    /// runs InitValue, so a new label is usable straight away: 100 wide, default height, left
    /// aligned, Code128 barcode type and the Logo image type.
    /// </summary>
    [Serializable]
    public class ReceiptLabel
    {
        public ReceiptLabel()
        {
            InitValue();
        }
        public float FontSize { get; set; }
        /// <summary>
        /// 확장명령어 영역
        /// </summary>
        public ReceiptFormat.CommandFontType ComFontType { get; set; }
        public bool IsBold { get; set; }
        public bool IsUnderline { get; set; }
        public bool IsReverse { get; set; }

        public int GroupIndex { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// 라벨 종류
        /// </summary>
        public ReceiptFormat.LabelType LabelType { get; set; }
        public int Top { get; set; }
        public int Left { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ReceiptFormat.LabelHAlign HAlign { get; set; }
        /// <summary>
        /// 상단Header버튼에 영역 여부
        /// </summary>
        public bool IsHeaderElement { get; set; }
        /// <summary>
        /// 하단Footer버튼에 영역 여부
        /// </summary>
        public bool IsFooterElement { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string CodeName { get; set; }
        public string FieldText { get; set; }
        public string FirstText { get; set; }
        public string LastText { get; set; }
        /// <summary>
        /// 라인 종류
        /// </summary>
        public ReceiptFormat.LineType LineType { get; set; }
        /// <summary>
        /// 바코드 종류
        /// </summary>
        public string BarcodeType { get; set; }
        /// <summary>
        /// 바코드 코드 표시 위치
        /// </summary>
        public ReceiptFormat.CodePosition CodePostion { get; set; }
        public ReceiptFormat.ImageType ImageType { get; set; }
        public int NVImageIndex { get; set; }
        public byte[] ImageBytes { get; set; }
        public ReceiptLabelCondition ReceiptLabelCondition { get; set; }
        public E_NumericPoint NumericPoint { get; set; }
        public int PageNumber { get; set; }
        public bool CutLine { get; set; }
        public bool DontConvertPointsToNative { get; set; }
        /// <summary>
        /// NonSerialized keeps these counters out of the serialized form. A deserialized label
        /// therefore does not bring back the counter values of the copy that was saved.
        /// </summary>
        [NonSerialized]
        public int m_ClonedIndex;//영수증 영역 바인딩시에 필요한 작업용 데이터
        [NonSerialized]
        public int m_CloneNum;//영수증 영역 바인딩시에 필요한 작업용 데이터
        [NonSerialized]
        public int m_SubCloneNum;
        /// <summary>
        /// Field initializers run before the constructor body, so these readonly defaults already
        /// hold 14.5 and 20 when the constructor calls InitValue. Being readonly, they can only be
        /// assigned in an initializer or a constructor.
        /// </summary>
        [NonSerialized]
        public readonly float m_DefaultFontSize = 14.5F;//영수증 라벨 글농 크기
        [NonSerialized]
        public readonly int m_DefaultHeight = 20;
        /// <summary>
        /// Top, Left, the style flags, LabelType, LineType and the table, field and text strings
        /// are not assigned here. They keep language defaults: 0, false, the enum value 0, or null.
        /// </summary>
        public void InitValue()
        {
            try
            {
                // GroupIndex starts at -1, outside any valid list index, so it cannot be mistaken
                // for index 0.
                this.GroupIndex = -1;
                this.ComFontType = ReceiptFormat.CommandFontType.Single;
                this.FontSize = this.m_DefaultFontSize;
                this.Height = this.m_DefaultHeight;
                this.Width = 100;
                this.Text = "input";
                this.HAlign = ReceiptFormat.LabelHAlign.LEFT;
                this.NVImageIndex = 1;
                this.ImageType = ReceiptFormat.ImageType.Logo;
                // BarcodeType is stored as the enum member's name, here "Code128" from ToString().
                // Code reading it back must compare or parse by that name, not by the enum's
                // numeric value.
                this.BarcodeType = ReceiptFormat.BarcodeType.Code128.ToString();
                // Each label gets its own ReceiptLabelCondition instance, so changing one label's
                // condition leaves every other label's condition alone.
                this.ReceiptLabelCondition = new ReceiptLabelCondition();
                this.NumericPoint = E_NumericPoint.Default;

                // Only two of the three clone counters are reset here. m_ClonedIndex is not
                // assigned and stays 0 on a new object.
                this.m_CloneNum = 0;
                this.m_SubCloneNum = 0;//영수증 영역 바인딩시에 필요한 작업용 데이터
            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// Holds a whole receipt layout: grid dimensions and offsets, the label list, the group list
    /// and an optional print setting.
    /// </summary>
    [Serializable]
    public class ReceiptLabelLayout
    {
        public ReceiptLabelLayout()
        {
            InitValue();
        }
        /// <summary>
        /// InitValue does not set PixelOfOneColumn, so it stays 0 until a caller assigns it.
        /// </summary>
        public int PixelOfOneColumn { get; set; }
        public int ColumnLayout { get; set; }
        public int RowLayout { get; set; }
        public int WidthLayout { get; set; }
        public int HeightLayout { get; set; }
        public int TopLayout { get; set; }
        public int LeftLayout { get; set; }
        public string Memo { get; set; }

        public List<ReceiptLabel> ReceiptLabelList { get; set; }
        public List<ReceiptLabelGroup> ReceiptLabelGroupList { get; set; }

        /// <summary>
        /// InitValue does not create a PrintSetting, so it stays null until a caller assigns one.
        /// </summary>
        public ReceiptPrintSetting PrintSetting { get; set; }

        public void InitValue()
        {
            try
            {
                // ColumnLayout starts at 40 and RowLayout at 30, while the width, height and
                // offsets start at 0.
                this.ColumnLayout = 40;
                this.RowLayout = 30;
                this.WidthLayout = 0;
                this.HeightLayout = 0;
                this.TopLayout = 0;
                this.LeftLayout = 0;
                this.Memo = "";

                // Both lists are created here, so callers can add labels and groups at once
                // without null checks.
                this.ReceiptLabelList = new List<ReceiptLabel>();
                this.ReceiptLabelGroupList = new List<ReceiptLabelGroup>();

            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// 행별로 Label들의 두줄인 Label을 관리하기 위하여
    /// 행별 두줄 상태를 관리하기 위한 클래스
    /// </summary>
    public class ReceiptLayoutRowPoint
    {
        /// <summary>
        /// 맨 첫번째 줄의 Top Position
        /// </summary>
        public int Y1 { get; set; }
        /// <summary>
        /// 두번째 줄이 있다면 두번째 줄의 Top Position
        /// </summary>
        public int Y2 { get; set; }
        /// <summary>
        /// 행번호
        /// </summary>
        public int Row { get; set; }
        /// <summary>
        /// 생성자
        /// </summary>
        public ReceiptLayoutRowPoint(int y1, int y2, int row)
        {
            // The three values are stored unchecked. Unlike the other classes in this file,
            // ReceiptLayoutRowPoint is not marked Serializable.
            this.Y1 = y1;
            this.Y2 = y2;
            this.Row = row;
        }
        /// <summary>
        /// 라벨이 겹치는지 밀어줄지 체크하는데 필요한 데이터
        /// </summary>
        public struct CheckingLabel
        {
            /// <summary>
            /// CheckingLabel is a struct, so reading one out of a List or array yields a copy.
            /// Changing x1 or y1 on that copy does not update the stored element unless it is
            /// written back. oldX and oldY keep the starting position, so it stays available after
            /// x1 and y1 change.
            /// </summary>
            public int x1;
            public int y1;
            public int height;
            public int row;
            public int oldX;
            public int oldY;
            public bool isLongestInRow;
        }
    }
    /// <summary>
    /// Links a store, POS and bill type to a receipt code, a default print count and an optional
    /// special-case rule made of CaseMethod, CaseValue and CasePrintCount. DefaultValue creates a
    /// fresh ReceiptFormat and ReportFormat, so neither nested format is null on a new object.
    /// </summary>
    [Serializable]
    public class ReceiptPrintSetting : ValueObjectBase, IHideField
    {
        #region UnitCode 및 Struct

        /// <summary>
        /// Each member's Value is the string stored in CaseMethod, and the Values all differ. Code
        /// and OrderNo do repeat. For example, CreditCard, CreditCardWorkOrder, CreditCardLayaway
        /// and CreditCardRental all use Code "5540", and OrderNo 1 recurs in several groups. Look
        /// entries up by Value.
        /// </summary>
        public struct UnitCodeCaseMethod
        {
            public static UnitCodeValue MethodNotUse = new UnitCodeValue() { OrderNo = 0, Code = "4802", Value = "" };
            public static UnitCodeValue OnlyCash10 = new UnitCodeValue() { OrderNo = 1, Code = "4815", Value = "101" };
            public static UnitCodeValue CreditCard = new UnitCodeValue() { OrderNo = 2, Code = "5540", Value = "102" };
            public static UnitCodeValue OnlyMember10 = new UnitCodeValue() { OrderNo = 3, Code = "4818", Value = "103" };
            public static UnitCodeValue OnlyMemberPointUp10 = new UnitCodeValue() { OrderNo = 4, Code = "4819", Value = "104" };
            public static UnitCodeValue SaleVoucher = new UnitCodeValue() { OrderNo = 5, Code = "5601", Value = "105" };
            public static UnitCodeValue SaleRechageVoucher = new UnitCodeValue() { OrderNo = 7, Code = "6520", Value = "106" };
            public static UnitCodeValue SaleRefundVoucher = new UnitCodeValue() { OrderNo = 8, Code = "6521", Value = "107" };
            public static UnitCodeValue SaleCollectVoucher = new UnitCodeValue() { OrderNo = 9, Code = "6522", Value = "108" };
            public static UnitCodeValue OnlyShipping = new UnitCodeValue() { OrderNo = 10, Code = "6675", Value = "109" };
            public static UnitCodeValue OnlyStoreCredit = new UnitCodeValue() { OrderNo = 11, Code = "4081", Value = "1011" };
            public static UnitCodeValue OnlySales = new UnitCodeValue() { OrderNo = 12, Code = "7823", Value = "1012" };
            public static UnitCodeValue OnlyHoldOrders = new UnitCodeValue() { OrderNo = 13, Code = "7824", Value = "1013" };
            public static UnitCodeValue OnlyHouseAccount = new UnitCodeValue() { OrderNo = 14, Code = "2773", Value = "1014" };

            public static UnitCodeValue AfterSearchingWorkOrderBill = new UnitCodeValue() { OrderNo = 1, Code = "6019", Value = "181" };
            public static UnitCodeValue AfterSavingWorkOrder = new UnitCodeValue() { OrderNo = 2, Code = "6020", Value = "182" };
            public static UnitCodeValue DeliveryWorkOrder = new UnitCodeValue() { OrderNo = 3, Code = "6675", Value = "183" };
            public static UnitCodeValue CreditCardWorkOrder = new UnitCodeValue() { OrderNo = 4, Code = "5540", Value = "184" };

            public static UnitCodeValue AfterSearchingLayawayBill = new UnitCodeValue() { OrderNo = 1, Code = "6019", Value = "141" };
            public static UnitCodeValue AfterSavingLayaway = new UnitCodeValue() { OrderNo = 2, Code = "6021", Value = "142" };
            public static UnitCodeValue CreditCardLayaway = new UnitCodeValue() { OrderNo = 3, Code = "5540", Value = "143" };

            public static UnitCodeValue AfterSearchingRentalBill = new UnitCodeValue() { OrderNo = 1, Code = "6019", Value = "161" };
            public static UnitCodeValue AfterSavingRental = new UnitCodeValue() { OrderNo = 2, Code = "6294", Value = "162" };
            public static UnitCodeValue CreditCardRental = new UnitCodeValue() { OrderNo = 3, Code = "5540", Value = "163" };

            public static UnitCodeValue OnlyDelivery = new UnitCodeValue() { OrderNo = 1, Code = "6675", Value = "1B1" };
            public static UnitCodeValue OnlySimple = new UnitCodeValue() { OrderNo = 2, Code = "7028", Value = "1B2" };
        }
        #endregion

        #region 생성자
        public ReceiptPrintSetting()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region class Properties

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// POS코드
        /// </summary>
        public string POS_CODE { get; set; }
        /// <summary>
        /// 영수증 종류
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        /// INO
        /// </summary>
        public string INO { get; set; }
        /// <summary>
        /// 영수증 코드
        /// </summary>
        public string ReceiptCode { get; set; }
        /// <summary>
        /// 기본 출력 매수
        /// </summary>
        public string DefaultPrintCount { get; set; }
        /// <summary>
        /// 특별라인 출력 방법 UnitCode : 5768
        /// </summary>
        public string CaseMethod { get; set; }
        /// <summary>
        /// 상태에 따른 조건 값
        /// </summary>
        public string CaseValue { get; set; }
        /// <summary>
        /// 상태에 따른 출력 매수
        /// </summary>
        public string CasePrintCount { get; set; }
        public string Memo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        /// <summary>
        /// 리포트 코드 
        /// </summary>
        public string ReportCode { get; set; }
        public string Reg_EmployeeName { get; set; }
        /// <summary>
        /// 인쇄 명령어 방식 영수증 포멧 
        /// </summary>
        public ReceiptFormat ReceiptFormat { get; set; }
        /// <summary>
        /// Max Engine 방식 리포트 포멧 
        /// </summary>
        public ReportFormat ReportFormat { get; set; }

        /// <summary>
        /// 출력여부 UnitCode:6110
        /// </summary>
        public PrintToEnum PrintTo { get; set; }
        #endregion

        #region Method...

        /// <summary>
        /// The counts are strings: DefaultPrintCount starts at "1" and CasePrintCount at "0", so
        /// they must be parsed before use as numbers. HIDE starts at "0". PrintTo is not assigned
        /// here and keeps the enum value 0.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.BillType = "";
                this.INO = "";
                this.ReceiptCode = "";
                this.DefaultPrintCount = "1";
                this.CaseMethod = "";
                this.CaseValue = "";
                this.CasePrintCount = "0";
                this.Memo = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
                this.ReportCode = "";
                this.Reg_EmployeeName = "";
                // New ReceiptFormat and ReportFormat objects replace the existing ones every time
                // DefaultValue runs. References held elsewhere to the old formats are then no
                // longer attached to this setting.
                this.ReceiptFormat = new ReceiptFormat();
                this.ReportFormat = new ReportFormat();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
    /// <summary>
    /// A smaller counterpart of ReceiptPrintSetting for reports. It has store, bill type, INO,
    /// receipt code and a print count, but no POS code, no case rule and no nested formats.
    /// </summary>
    [Serializable]
    public class ReportPrintSetting : ValueObjectBase, IHideField
    {
        public ReportPrintSetting()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        #region class Properties

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// 영수증 종류
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// INO
        /// </summary>
        public string INO { get; set; }

        /// <summary>
        /// 영수증 코드
        /// </summary>
        public string ReceiptCode { get; set; }
        
        /// <summary>
        /// 기본 출력 매수
        /// </summary>
        public string PrintCount { get; set; }

        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string Reg_EmployeeName { get; set; }
        #endregion

        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.BillType = "";
                this.INO = "";
                this.ReceiptCode = "";
                // PrintCount defaults to the string "1", the same as
                // ReceiptPrintSetting.DefaultPrintCount, and must be parsed to be used as a
                // number.
                this.PrintCount = "1";

                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
                this.Reg_EmployeeName = "";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Wraps a value object or a list of them with a name and a CallOrders tag. The constructor
    /// assigns nothing, so ValueObjectName, ValueObject and ValueObjectList start null. CallOrder
    /// starts at GroupList because that member is 0.
    /// </summary>
    public class ReceiptValue
    {
        /// <summary>
        /// The explicit numbers 0 to 3 fix each member's integer value. A stored or cast integer
        /// therefore maps to the same member even if the declarations are reordered.
        /// </summary>
        public enum CallOrders
        {
            GroupList = 0,
            Class = 1,
            List = 2,
            SubList = 3
        }
        public ReceiptValue()
        {

        }
        public string ValueObjectName { get; set; }
        public object ValueObject { get; set; }
        /// <summary>
        /// Unlike ReceiptLabelLayout's lists, this list is never created by the class, so callers
        /// must assign it before adding items.
        /// </summary>
        public List<object> ValueObjectList { get; set; }
        public CallOrders CallOrder { get; set; }
    }
}
