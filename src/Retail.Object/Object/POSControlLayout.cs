using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Retail.Util;


namespace Retail.Object
{
    /// <summary>
    /// Layout data for one button. It is [Serializable]. Colors are kept as ARGB integers and the
    /// font as name, size and style. Color.FromArgb turns a stored integer back into a Color.
    /// </summary>
    [Serializable]
    public class POSButton
    {
        /// <summary>
        /// POSButton 생성자
        /// </summary>
        public POSButton()
        {
            DefaultValue();
        }

        /// <summary>
        /// 버튼이 속해있는 레이아웃(패널)의 배치 방식을 지정한다.
        /// </summary>
        public DockStyle Dock { get; set; }

        /// <summary>
        /// 버튼의 대표 배경색 정수 값
        /// </summary>
        public int BackColor { get; set; }

        /// <summary>
        /// 버튼의 보조 배경색 정수 값
        /// </summary>
        public int BackColor2 { get; set; }

        /// <summary>
        /// 버튼 글자색 색상 정수 값
        /// </summary>
        public int ForeColor { get; set; }

        /// <summary>
        /// 버튼에 사용될 png 또는 Jpg 이미지
        /// </summary>
        public String ButtonImage { get; set; }

        /// <summary>
        /// 버튼에 사용될 이미지 데이타
        /// </summary>
        public byte[] ButtonImageData { get; set; }

        /// <summary>
        /// 버튼에 보여질 이미지명
        /// </summary>
        public String ImageName { get; set; }

        /// <summary>
        /// 버튼에 보여질 이미지의 위치 정보 (상단,좌측, 중앙 ...)
        /// <see cref="DevExpress.XtraEditors.ImageLocation"/>
        /// </summary>
        public ImageLocation ImageLocation { get; set; }

        /// <summary>
        /// 폰트 종류를 저장
        /// </summary>
        public String FontName { get; set; }

        /// <summary>
        /// 폰트 사이즈 정보를 저장
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// 폰트 스타일 정보를 저장
        /// <see cref="FontStyle"/>
        /// </summary>
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// 버튼에 텍스트가 보여질 수평 정렬 글자 위치를 저장
        /// <see cref="DevExpress.Utils.HorzAlignment"/>
        /// </summary>
        public HorzAlignment TextHAlign { get; set; }

        /// <summary>
        /// 버튼이 속해있는 행(라인)번호 정보를 저장
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// 버튼의 속해있는 레이아웃(패널)의 열(컬럼)번호 정보를 저장
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// 버튼이 차지하는 행(라인)의 수를 저장
        /// </summary>
        public int RowSpan { get; set; }

        /// <summary>
        /// 버튼이 차지하는 열(컬럼)의 수를 저장
        /// </summary>
        public int ColumnSpan { get; set; }

        /// <summary>
        /// 버튼이 표현되는 윈폼 Control 타입 정보를 저장
        /// E_ControlType = 0 이면 ControlType 정의되기 전.
        /// </summary>
        public E_ControlType ButtonType { get; set; }

        /// <summary>
        /// 버튼에 보여질 텍스트를 저장
        /// </summary>
        public string ButtonText { get; set; }

        /// <summary>
        /// 버튼에 보여질 텍스트에 대한 다국어 정보를 저장
        /// </summary>
        public string ButtonLaguage { get; set; }

        /// <summary>
        /// XtraUserControl 에서 정의한 버튼에 정의된 메뉴 레이아웃 페이지 정보를 저장
        /// </summary>
        public string ButtonValue { get; set; }

        public string ButtonValueExtend { get; set; }

        /// <summary>
        /// 버튼의 값이 UserControl 일때에 해당 UserControl 의 명(): "Retail.UserControl.Operation.Sale.SaleBase"
        /// </summary>
        public string ButtonValueName { get; set; }

        /// <summary>
        /// 버튼의 보조 설명 (캐쉬어의 경우에는 코드 형식 : 캐쉬어코드 : 캐쉬어명)
        /// </summary>
        public string ButtonMemo { get; set; }

        /// <summary>
        /// 버튼에 정의된 화면에 표현될 메뉴 레이아웃 배치
        /// </summary>
        public List<POSButtonLayout> POSButtonLayoutList { get; set; }

        /// <summary>
        /// POSButton(Control) 의 속성에 대한 기본 데이타 생성
        /// </summary>
        public void DefaultValue()
        {
            try
            {

                // A new button starts at cell 0,0 and spans one row and one column. No control
                // type is set.
                this.ButtonType = E_ControlType.None;
                this.Row = 0;
                this.Column = 0;
                this.RowSpan = 1;
                this.ColumnSpan = 1;

                this.Dock = DockStyle.Fill;
                this.BackColor = Color.White.ToArgb();
                this.BackColor2 = Color.Silver.ToArgb();
                this.ForeColor = Color.Black.ToArgb();

                this.ButtonText = "Button";
                this.ButtonLaguage = string.Empty;
                this.ButtonMemo = String.Empty;

                // SetFont copies only the name, size and style of this Font. The Font object
                // itself is not kept.
                this.SetFont(new Font("Tahoma", 9));
                this.TextHAlign = HorzAlignment.Center;
                this.ButtonImage = String.Empty;
                this.ImageLocation = ImageLocation.TopCenter;
                this.ImageName = String.Empty;

                // POSButtonLayoutList and ButtonImageData are not assigned here and stay null
                // after construction. The string members, by contrast, start with text or empty.
                this.ButtonValueName = string.Empty;
                this.ButtonValue = string.Empty;
                this.ButtonValueExtend = string.Empty;

            }
            catch
            {
                // The catch only rethrows with throw;, which keeps the original stack trace. It
                // adds no handling; the same pattern repeats in the methods below.
                throw;
            }
        }

        /// <summary>
        /// 화면에 표현되는 폰트 정보를 리턴
        /// </summary>
        /// <returns></returns>
        public Font GetFont()
        {

            try
            {

                // A new Font is built on every call from the stored name, size and style. The
                // caller owns it and should dispose it.
                return new Font(this.FontName, this.FontSize, this.FontStyle);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 폰트를 정의
        /// </summary>
        /// <param name="obj"></param>
        public void SetFont(object obj)
        {
            try
            {

                // The argument must be a Font. Any other type throws InvalidCastException at the
                // cast. Null passes the cast but throws NullReferenceException at font.Name. In
                // both cases no member has been changed yet.
                Font font = (Font)obj;
                this.FontName = font.Name;
                this.FontSize = font.Size;
                this.FontStyle = font.Style;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Holds the live control for this button at run time. [NonSerialized] keeps it out of
        /// serialization, so it is null after deserialization. The attribute applies only to
        /// fields, which is why this is a field and not a property.
        /// </summary>
        [NonSerialized]
        public object ButtonObject;
    }

    /// <summary>
    /// 버튼에 정의될 화면 레이아웃
    /// </summary>
    [Serializable]
    public class POSButtonLayout
    {
        /// <summary>
        /// PosButtonLaoyout 생성자
        /// </summary>
        public POSButtonLayout()
        {
            DefaultValue();
        }

        /// <summary>
        /// 버튼의 Value 에 선택될 메뉴에대한 레이아웃 페이지 정보
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 레이아웃의 정의된 width 정보( 별도의 정의가 없을시에는 0:)
        /// </summary>
        public int Width_Layout { get; set; }

        /// <summary>
        /// 레이아웃의 정의된 height 정보
        /// </summary>
        public int Height_Layout { get; set; }

        /// <summary>
        /// 레이아웃 컨트롤의 배경색 Int32 값
        /// </summary>
        public int BackColor { get; set; }

        /// <summary>
        /// 레이아웃에 정의된 버튼 리스트
        /// </summary>
        public List<POSButton> POSButtonList { get; set; }
        /// <summary>
        /// 현 레이아웃에서 버튼에 보여질 기본행
        /// </summary>
        public int Rows { get; set; }
        /// <summary>
        /// 현 레이아웃에서 버튼에 보여질 기본열
        /// </summary>
        public int Columns { get; set; }
        /// <summary>
        /// POSButtonLayout 의 값을 기본 값으로 초기화
        /// </summary>
        public void DefaultValue()
        {
            try
            {

                this.PageNumber = 0;
                this.Width_Layout = 0;
                this.Height_Layout = 0;
                // Color.Transparent has an alpha of zero, so the background stays see-through
                // until a color is set.
                this.BackColor = Color.Transparent.ToArgb();
                this.POSButtonList = new List<POSButton>();

                // A new page is a 2 x 2 grid, room for four single-cell buttons.
                this.Rows = 2;
                this.Columns = 2;

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 뷰(윈도우폼,UserControl) 전체의 레이아읏 정보
    /// </summary>
    [Serializable]
    public class POSMainControlLayout
    {
        /// <summary>
        /// POSMainControlLayOut 생성자
        /// </summary>
        public POSMainControlLayout()
        {
            DefaultValue();
        }

        /// <summary>
        /// 메인 화면에 Title 을 표시할 것인지에 대한 여부 정보
        /// </summary>
        public bool IsUseTitle { get; set; }

        public String MainAssembly { get; set; }

        /// <summary>
        /// 메인 화면에 로드될 윈도우폼, 유저컨트롤 리스트
        /// </summary>
        public List<POSMainControl> MainControlList { get; set; }

        /// <summary>
        /// 메인화면에 정의된 조절 가능 (Splitter) 정보
        /// </summary>
        public List<USplitPosition> SplitList { get; set; }

        /// <summary>
        /// POSMainControLayOut 에 정의된 데이타 기본값으로 초기화
        /// </summary>
        public void DefaultValue()
        {
            try
            {

                this.IsUseTitle = false;
                this.MainAssembly = string.Empty;
                // Both lists start empty rather than null, so a new layout can be enumerated
                // without null checks.
                this.MainControlList = new List<POSMainControl>();
                this.SplitList = new List<USplitPosition>();

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// POSMainControlLayOut 의 배치 정보
    /// </summary>
    [Serializable]
    public class POSMainControl
    {
        public E_ControlType ControlType { get; set; }

        public String ControlName { get; set; }

        public String ControlAssembly { get; set; }

        public String ControlValue { get; set; }
    }

    /// <summary>
    /// POSControlLayout 에 정의된 Measure 정보(USplitter)
    /// </summary>
    [Serializable]
    public class USplitPosition
    {
        public String SName { get; set; }

        public String SplitterPosition { get; set; }

        public String Panel1Size { get; set; }

        public String Panel2Size { get; set; }

        /// <summary>
        /// Rescales a saved splitter position to the current panel sizes. Panel1Size, Panel2Size
        /// and SplitterPosition are the saved values. They are kept as strings and converted on
        /// every use. The arguments are the sizes now. The result is one of three things: the
        /// current first-panel size, the saved position, or the proportional position. It is never
        /// a blend of these.
        /// </summary>
        public int CalcPosition(int panel1Size, int panel2Size)
        {
            try
            {

                // When the current sizes equal the saved ones, nothing has been resized. The
                // current first-panel size is then returned as is, not the saved SplitterPosition.
                if (panel1Size == ConvertUtil.Instance.ToInt32(this.Panel1Size) &&
                     panel2Size == ConvertUtil.Instance.ToInt32(this.Panel2Size))
                {
                    return panel1Size;
                }

                // Total space to share in the new layout; current sizes 400 and 600 give 1000.
                int sizetotal = panel1Size + panel2Size;

                // A saved pair that sums to zero gives no ratio to scale by. This covers both
                // being zero or two values that cancel out. The division below would then divide
                // by zero, so the saved position is returned unchanged.
                if ((ConvertUtil.Instance.ToInt32(this.Panel1Size) + ConvertUtil.Instance.ToInt32(this.Panel2Size)) == 0)
                {
                    return ConvertUtil.Instance.ToInt32(this.SplitterPosition); ;
                }

                // Keeps the saved share of the first panel. Saved 300 and 700 with a new total of
                // 1000 give 1000 * 300 / 1000 = 300. With a new total of 1010 they give 303.
                // Doubles keep the fraction until the final conversion.
                double calcSize = (ConvertUtil.Instance.ToDouble(sizetotal) * ConvertUtil.Instance.ToDouble(this.Panel1Size)) /
                     (ConvertUtil.Instance.ToDouble(this.Panel1Size) + ConvertUtil.Instance.ToDouble(this.Panel2Size));

                // The scaled value is used only while it stays within 5 of the saved position.
                // Take saved sizes 300 and 700 with a saved position of 300. A new total of 1200
                // scales to 360, which is 60 away, so 300 is returned. A new total of 1010 scales
                // to 303, which is within 5, so 303 is returned. The test is on the absolute
                // difference, so drift in either direction counts.
                if ((Math.Abs(ConvertUtil.Instance.ToInt32(calcSize) - ConvertUtil.Instance.ToInt32(this.SplitterPosition)) > 5))
                {
                    return ConvertUtil.Instance.ToInt32(this.SplitterPosition);
                }

                return ConvertUtil.Instance.ToInt32(calcSize);

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 버튼(버튼 클릭 이벤트에 정의된)에 정의된 화면에 표현될 MENU 버튼의 레이아웃 정보
    /// </summary>
    [Serializable]
    public class POSMenuButtonLayout
    {
        /// <summary>
        /// POSMenuButtonLayout 생성자
        /// </summary>
        public POSMenuButtonLayout()
        {
            DefaultValue();
        }

        /// <summary>
        /// MENU 영역에 정의되어 있는 레이아웃 페이지 
        /// (Button 에 LayoutPage 에 정의해 있는 값을 오브젝트 화 시킨 정보 저장)
        /// </summary>
        public List<POSButtonLayout> POSButtonLayoutList { get; set; }

        /// <summary>
        /// Menu Button(그룹, 상품) 과 layout 의 backgorund 색
        /// </summary>
        public int GroupBackColor { get; set; }

        /// <summary>
        /// Menu(상품) Button 의 배경색을 Int32 값으로 저장
        /// </summary>
        public int MenuBackColor { get; set; }


        /// <summary>
        /// 그룹 버튼(Control) 컨트롤이 차지하는 행(라인) 수
        /// </summary>
        public int GroupRows { get; set; }

        /// <summary>
        /// 메뉴 그룹 버튼(Control) 컨트롤이 차지하는 열(컬럼) 수
        /// </summary>
        public int GroupColumns { get; set; }

        /// <summary>
        /// 메뉴 버튼(Control) 컨트롤이 차지하는 행(라인) 수
        /// </summary>
        public int MenuRows { get; set; }

        /// <summary>
        /// 메뉴 버튼(Control) 컨트롤이 차지하는 열(컬럼) 수
        /// </summary>
        public int MenuColumns { get; set; }

        /// <summary>
        /// layout 의 width 정보 (별도의 정의가 없을시에는 0)
        /// </summary>
        public int Width_Layout { get; set; }

        /// <summary>
        /// layout 의 height 정보 (별도의 정의가 없을시에는 0)
        /// </summary>
        public int Height_Layout { get; set; }

        /// <summary>
        /// menugroup 의 height 정보
        /// </summary>
        public int Height_MenuGroup { get; set; }

        /// <summary>
        /// menu 의 height 정보
        /// </summary>
        public int Height_Menu { get; set; }

        /// <summary>
        /// 정의된 MenuButton 레이아웃 정보를 기본값으로 초기화
        /// </summary>
        public void DefaultValue()
        {
            try
            {

                this.POSButtonLayoutList = new List<POSButtonLayout>();


                this.GroupBackColor = Color.Transparent.ToArgb();
                this.MenuBackColor = Color.Transparent.ToArgb();

                // A new menu layout has a group area of 2 x 4 = 8 cells and a menu area of 6 x 6 =
                // 36 cells. Width_Layout, Height_Layout, Height_MenuGroup and Height_Menu are not
                // set here and stay 0.
                this.GroupRows = 2;
                this.GroupColumns = 4;

                this.MenuRows = 6;
                this.MenuColumns = 6;
            }
            catch
            {
                throw;
            }
        }
    }


    /// <summary>
    /// One POS terminal record. Besides its own columns, it carries store and warehouse names, the
    /// warehouse object and its device list.
    /// </summary>
    [Serializable]
    public class POSUnit : ValueObjectBase, IHideField
    {

        /// <summary>
        /// The constructor calls the DefaultValue override below, so every member it assigns starts
        /// at its default.
        /// </summary>
        public POSUnit() 
        {
            try
            {

                DefaultValue();

            }
            catch
            {
                throw;
            }
        }

        public String Store_CODE { get; set; }

        public String POS_CODE { get; set; }

        public String POSName { get; set; }

        public string Warehouse_CODE { get; set; }

        public string POSSearch { get; set; }

        public string CustomerSearch { get; set; }

        public string MacAddress { get; set; }

        public String IPAddress { get; set; }

        public String Reg_Employee { get; set; }

        public String Reg_Date { get; set; }

        public string HIDE { get; set; }

        public string ExtraFieldsContent { get; set; }

        /// <summary>
        /// Stored in ExtraFieldsContent. Only the exact text "1" reads true. Everything else reads
        /// false: "0", the empty string DefaultValue sets, null, or any other text. Setting writes
        /// only "1" or "0".
        /// </summary>
        public bool MRA_Enabled
        {
            get
            {
                return ExtraFieldsContent == "1";
            }
            set
            {
                ExtraFieldsContent = value ? "1" : "0";
            }
        }

        public string String1_250 { get; set; }

        /// <summary>
        /// The MRA members have no storage of their own. MRA_ID, MRA_PrivateKeyPassword,
        /// MRA_PrivateKey, MRAToken, MRAKey, MRATokenExpiryDate and MRA_UsePrivateKey each read and
        /// write one generic String, DateTime or Bool member. Writing through either name changes
        /// the other. No two of these aliases share a backing member, so they do not overwrite each
        /// other.
        /// </summary>
        public string MRA_ID
        {
            get
            {
                return String1_250;
            }
            set
            {
                String1_250 = value;
            }
        }

        public string String2_250 { get; set; }

        public string String3_250 { get; set; }

        public string MRA_PrivateKeyPassword
        {
            get
            {
                return String3_250;
            }
            set
            {
                String3_250 = value;
            }
        }

        public string String1_4000 { get; set; }

        public string MRA_PrivateKey
        {
            get
            {
                return String1_4000;
            }
            set
            {
                String1_4000 = value;
            }
        }

        public string String2_4000 { get; set; }

        public string MRAToken
        {
            get
            {
                return String2_4000;
            }
            set
            {
                String2_4000 = value;
            }
        }

        public string String3_4000 { get; set; }

        public string MRAKey
        {
            get
            {
                return String3_4000;
            }
            set
            {
                String3_4000 = value;
            }
        }

        public string DateTime1 { get; set; }

        public string DateTime2 { get; set; }

        /// <summary>
        /// The expiry is held as text in DateTime2 and is not parsed here. DateTime1 has no alias.
        /// </summary>
        public string MRATokenExpiryDate
        {
            get
            {
                return DateTime2;
            }
            set
            {
                DateTime2 = value;
            }
        }

        public bool Bool1 { get; set; }

        /// <summary>
        /// Backed by Bool1, which DefaultValue sets to false.
        /// </summary>
        public bool MRA_UsePrivateKey
        {
            get
            {
                return Bool1;
            }
            set
            {
                Bool1 = value;
            }
        }

        #region [ExtOption]

        public String StoreName { get; set; }

        public String WareHouseName { get; set; }

        #endregion ExtOption

        public WareHouse WareHouse { get; set; }

        public List<POSDevice> POSDeviceList { get; set; }

        #region [Tran]

        public String MacAddressChange { get; set; }

        public String POSUseCheck { get; set; }

        public bool ClearInfo { get; set; }

        #endregion Tran

        public string ProductKey { get; set; }
     
        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.POSName = "";
                this.Warehouse_CODE = "";
                this.POSSearch = "";
                this.CustomerSearch = "";
                this.MacAddress = "";
                this.IPAddress = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";

                this.StoreName = "";
                this.WareHouseName = "";
                // WareHouse and POSDeviceList are created here, so a new unit does not hold null
                // for them.
                this.WareHouse = new WareHouse();

                this.POSDeviceList = new List<POSDevice>();

                this.MacAddressChange = "0";
                this.POSUseCheck = "0";
                // ProductKey starts as null, unlike the other string members, which start empty.
                // Readers have to allow for null.
                this.ProductKey = null;

                this.ExtraFieldsContent = "";
                this.String1_250 = "";
                this.String2_250 = "";
                this.String3_250 = "";
                this.String1_4000 = "";
                this.String2_4000 = "";
                this.DateTime1 = "";
                this.DateTime2 = "";
                this.Bool1 = false;
            }
            catch
            {
                throw;
            }
        }

    
    }

    /// <summary>
    /// Header of one screen design record. DisplaySection tells a main screen, a function button
    /// set and a menu group apart.
    /// </summary>
    [Serializable]
    public class POSWorkDisplay : ValueObjectBase, IHideField
    {
        public POSWorkDisplay()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }   
        }

        /// <summary>
        /// DISPLAY_CODE VARCHAR (30) NOT NULL C / POS_Designer 테이블의 PK 필드
        /// </summary>
        public string DisplayCode { get; set; }

        /// <summary>
        /// POS_Designer 테이블 의 D , F ,M
        /// D : 화면 디자인(POS) , F : 기능버튼 , M : MENU 그룹
        /// </summary>
        public string DisplaySection { get; set; }

        /// <summary>
        /// DISPLAY_NAME VARCHAR (50) NULL C Designer / POS_Designer 의 화면이름(POS수정시에 화면의 타이들 이름
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// USER_GROUP VARCHAR (4) NULL C Designer / POS_Designer 의 사용자 그룹 코드
        /// </summary>
        public string UserGroup { get; set; }

        /// <summary>
        /// POS_Designer DB 에 저장
        /// </summary>
        public string IsScrollableMenu { get; set; }

        /// <summary>
        /// userGroup 이름
        /// </summary>
        public string UserGroupName { get; set; }

        /// <summary>
        /// DISPLAY_CLASS0,DISPLAY_CLASS1,DISPLAY_CLASS2,DISPLAY_CLASS3,DISPLAY_CLASS4,DISPLAY_CLASS5,DISPLAY_CLASS6 컬럼의 버튼 정보 종결
        /// </summary>
        public string DisplayClass { get; set; }

        public string DisplayClass1 { get; set; }

        public string DisplayClass2 { get; set; }

        public string DisplayClass3 { get; set; }

        public string DisplayClass4 { get; set; }

        public string DisplayClass5 { get; set; }

        public string DisplayClass6 { get; set; }

        public string DisplayClass7 { get; set; }

        public string Memo { get; set; }

        public String Reg_Employee { get; set; }

        public String Reg_Date { get; set; }

        public string HIDE { get; set; }

        /// <summary>
        /// 설계자화면수정막기
        /// </summary>
        public string DisableUserEdit { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.DisplayCode = "";
                // A new display defaults to section "D", and both the scrolling and user-edit
                // flags start at "0".
                this.DisplaySection = "D";
                this.DisplayName = string.Empty;
                this.UserGroup = string.Empty;
                this.IsScrollableMenu = "0";
                this.UserGroupName = string.Empty;
                this.DisplayClass = string.Empty;
                this.DisplayClass1 = string.Empty;
                this.DisplayClass2 = string.Empty;
                this.DisplayClass3 = string.Empty;
                this.DisplayClass4 = string.Empty;
                this.DisplayClass5 = string.Empty;
                this.DisplayClass6 = string.Empty;
                this.DisplayClass7 = string.Empty;
                this.Memo = string.Empty;
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
                this.DisableUserEdit = "0";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Prepares this display as a new record of the given kind. DisplayCode is cleared first,
        /// so it is already empty even when an unsupported type makes the method throw.
        /// </summary>
        public void NewData(E_ControlType posbuttontype)
        {
            try
            {
                this.DisplayCode = string.Empty;

                // Only POSMain, Function and Menu are mapped, to "D", "F" and "M". None or any
                // other value throws before DisplaySection or RowState are touched.
                switch (posbuttontype)
                {
                    case E_ControlType.POSMain:
                        this.DisplaySection = "D"; //MAIN
                        break;
                    case E_ControlType.Function:
                        this.DisplaySection = "F"; //Function
                        break;
                    case E_ControlType.Menu:
                        this.DisplaySection = "M"; //Menu
                        break;
                    default:
                        throw new JalvaNiaException("Null Exception!");
                }

                // RowState is assigned twice. Only the last value, Insert, remains when the method
                // returns.
                this.RowState = E_RowState.None;
                this.RowState = E_RowState.Insert;
            }
            catch { throw; }
        }
    }

    /// <summary>
    /// 행사 기본 정보
    /// </summary>
    [Serializable]
    public class Promotion : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Fixed code entries for PromotionType. OrderNo runs from 0 to 9 in declaration order, and
        /// Value is the text kept in PromotionType. These are public static fields, not readonly.
        /// An assignment anywhere therefore replaces the entry for every user.
        /// </summary>
        public struct UnitCodePromotionType
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = "2434", Value = "%" };
            public static UnitCodeValue PromotionTypeA = new UnitCodeValue { OrderNo = 1, Code = "4937", Value = "A" };
            public static UnitCodeValue PromotionTypeB = new UnitCodeValue { OrderNo = 2, Code = "3300", Value = "B" };
            public static UnitCodeValue PromotionTypeC = new UnitCodeValue { OrderNo = 3, Code = "5386", Value = "C" };
            public static UnitCodeValue PromotionTypeD = new UnitCodeValue { OrderNo = 4, Code = "3456", Value = "D" };
            public static UnitCodeValue PromotionType0 = new UnitCodeValue { OrderNo = 5, Code = "4938", Value = "0" };
            public static UnitCodeValue PromotionType1 = new UnitCodeValue { OrderNo = 6, Code = "5387", Value = "1" };
            public static UnitCodeValue PromotionType8 = new UnitCodeValue { OrderNo = 7, Code = "4939", Value = "8" };
            public static UnitCodeValue PromotionType9 = new UnitCodeValue { OrderNo = 8, Code = "4940", Value = "9" };
            public static UnitCodeValue PromotionTypeE = new UnitCodeValue { OrderNo = 9, Code = "7080", Value = "E" };
        }

        public Promotion()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// HD_PROMOTION.PROMOTION_CODE 행사 코드
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// HD_PROMOTION.PROMOTION_NAME 행사 명
        /// </summary>
        public string PromotionName { get; set; }

        /// <summary>
        /// HD_PROMOTION.AUTO_SECTION 자동,수동 구분  ( 1 )  
        /// </summary>
        public string AutoSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.PROMOTION_TYPE 행사 타입   ( A: 할인율, B:할인금액 : C:1+1,  D:2+1...) [ 기본적으로 코드 사전을 이용함.]  
        /// </summary>
        public string PromotionType { get; set; }

        /// <summary>
        /// HD_PROMOTION.DUPLICATE_SECTION 중첩할인허용설정   = "0" 허용,  "1" 불가 , "2" Block처리
        /// </summary>
        public string DuplicateSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.APPLY_START_DATE 행사 시작일자  
        /// </summary>
        public string ApplyStartDate { get; set; }

        /// <summary>
        /// HD_PROMOTION.APPLY_FINISH_DATE 행사 종료 일자 
        /// </summary>
        public string ApplyFinishDate { get; set; }

        /// <summary>
        /// HD_PROMOTION.ITEM_SECTION 상품단위/Set 상품단위  ( 0: 상품단위 , 1: SET 상품단위 )
        /// </summary>
        public string ItemSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.ITEM_TARGET_SECTION  대상 적용 구분  ( 0:자사;취급 상품, 1: 본사; 단품, 2:본사; 본사; , ASIS에서 PREMIUM_SECTION, PREMIUM_TYPE 통합    
        /// </summary>
        public string ItemTargetSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.CYCLE_TARGET_SECTION  대상 적용 Cycle  'a'( 특별행사 일자).       
        /// </summary>
        public string CycleTargetSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.STORE_TARGET_SECTION 대상 매장 구분  ( 0: 지정 매장,  1: 전 매장 )
        /// </summary>
        public string StoreTargetSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.CUSTOMER_SECTION 대상 고객 구분  ( 0: 전 고객 , 1: 지정 고객 )   ( 회원카드 PREMIUM_TYPE = "8" ( 회원만 ) )
        /// </summary>
        public string CustomerSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.APPLY_MAX_QUANTITY 최대 적용 수량   
        /// </summary>
        public int ApplyMaxQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION.APPLY_QUANTITY 누적매출 적용 수량
        /// </summary>
        public int ApplyQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION.PRIORITY 우선순위 
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// HD_PROMOTION.EACH_ITEM_SECTION 개별단품 적용구분  'a'( HD_CUSTOMER_POPUP에 HIDE가 ‘0’이면 대상, HD_promotion_item의 target에 있으면 대상 
        /// </summary>
        public string EachItemSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.NOTIFICATION_SECTION 공지여부   ( O:공지여부  'a'( O이면 공지대상  O이 아니면 처리대상 )    
        /// </summary>
        public string NotificationSection { get; set; }

        /// <summary>
        /// HD_PROMOTION.ADMIN_STORE 대표매장 
        /// </summary>
        public string AdminStore { get; set; }

        /// <summary>
        /// HD_PROMOTION.MEMO 적용조건(텍스트만)  
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// HD_PROMOTION.REG_EMPLOYEE 사용자 코드   
        /// </summary>
        public string Reg_Employee { get; set; }

        /// <summary>
        /// HD_PROMOTION.APPLY_ON_LOWER_PRICE 원가미만 할인 방지 여부  
        /// </summary>
        public string ApplyOnLowesItemPrice { get; set; }

        /// <summary>
        /// HD_PROMOTION.REG_DATE 사용자 등록일자   
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// HD_PROMOTION.HIDE   
        /// </summary>
        public string HIDE { get; set; }

        /// <summary>
        /// AUTO_SECTION 명 
        /// </summary>
        public string AutoSectionName { get; set; }
        /// <summary>
        /// PROMOTION_TYPE 명
        /// </summary>
        public string PromotionTypeName { get; set; }

        /// <summary>
        /// DUPLICATE_SECTION 명
        /// </summary>
        public string DuplicateSectionName { get; set; }

        /// <summary>
        /// RegStartDate
        /// </summary>
        public string RegStartDate { get; set; }

        /// <summary>
        /// RegFinishDate
        /// </summary>
        public string RegFinishDate { get; set; }

        /// <summary>
        /// ITEM_TARGET_SECTION 명
        /// </summary>
        public string ItemTargetSectionName { get; set; }

        /// <summary>
        /// 혜택기준 확인하는 컬럼 - PromotionPrice
        /// </summary>
        public string UsingApplyBasic { get; set; }

        /// <summary>
        /// 혜택금액 존재하는지 확인하는 컬럼 - PromotionPrice
        /// </summary>
        public string UsingApplyPrice { get; set; }

        /// <summary>
        /// 혜택금액 종류 판단하는 컬럼 - PromotionPrice
        /// </summary>
        public string UsingPriceType { get; set; }

        /// <summary>
        /// 본사코드
        /// </summary>
        public string AdminStoreName { get; set; }

        /// <summary>
        /// 사원명
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 종료된 행사확인 (값들을 비교해주어 조절해줌)
        /// </summary>
        public bool IsFinished { get; set; }

        public List<PromotionApplyCycle> PromotionCycleList { get; set; }

        public List<PromotionApplyStore> PromotionStoreList { get; set; }

        public List<PromotionApplyCustomer> PromotionCustomerList { get; set; }

        public List<PromotionPrice> PromotionPriceList { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.PromotionCode = "";
                this.PromotionName = "";
                this.AutoSection = "";
                this.PromotionType = "";
                this.DuplicateSection = "";
                this.ApplyStartDate = "";
                this.ApplyFinishDate = "";
                this.ItemSection = "0";
                this.ItemTargetSection = "0";
                this.CycleTargetSection = "";
                this.StoreTargetSection = "0";
                this.CustomerSection = "0";
                this.ApplyMaxQuantity = 0;
                this.ApplyQuantity = 0;
                // Priority starts at 2000. ItemSection, ItemTargetSection, StoreTargetSection and
                // CustomerSection start at "0". By the member comments, that means item unit, own
                // items, designated stores and all customers.
                this.Priority = 2000;
                this.EachItemSection = "";
                this.NotificationSection = "";
                this.AdminStore = "";
                this.Memo = "";
                this.Reg_Employee = "";
                this.ApplyOnLowesItemPrice = "0";
                this.Reg_Date = "";
                this.HIDE = "0";

                this.DuplicateSectionName = "";
                this.RegStartDate = "";
                this.RegFinishDate = "";
                this.ItemTargetSectionName = "";
                this.UsingApplyBasic = "";
                this.UsingApplyPrice = "";
                this.UsingPriceType = "";
                this.AdminStoreName = "";
                this.EmployeeName = "";
                this.IsFinished = false;

                // The child lists start empty rather than null.
                this.PromotionCycleList = new List<PromotionApplyCycle>();
                this.PromotionStoreList = new List<PromotionApplyStore>();
                this.PromotionCustomerList = new List<PromotionApplyCustomer>();
                this.PromotionPriceList = new List<PromotionPrice>();
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 행사 그룹 적용 고객 정보
    /// </summary>
    [Serializable]
    public class PromotionApplyCustomer : ValueObjectBase
    {

        public PromotionApplyCustomer()
        {
            try
            {

                DefaultValue();

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// HD_PROMOTION_GROUP.PROMOTION_CODE 행사 코드
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_TEAM.TARGET_CODE 적용 대상 코드
        /// </summary>
        public string TargetCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_TEAM.TARGET_NAME 코드 명
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// HD_PROMOTION_TEAM.MEMO 비고
        /// </summary>
        public string Memo { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.PromotionCode = "";
                this.TargetCode = "";
                this.TargetName = "";
                this.Memo = "";
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 행사 Cycle
    /// </summary>
    [Serializable]
    public class PromotionApplyCycle : ValueObjectBase
    {
        /// <summary>
        /// Value follows System.DayOfWeek numbering: Sunday is "0" and Monday to Saturday are "1"
        /// to "6". OrderNo lists Monday first. OrderNo and Value therefore differ for every day and
        /// cannot be used in place of each other.
        /// </summary>
        public struct ValuePromotionPeriodWeek
        {
            public static UnitCodeValue Mon = new UnitCodeValue { OrderNo = 0, Code = "4599", Value = "1" };
            public static UnitCodeValue Tue = new UnitCodeValue { OrderNo = 1, Code = "4600", Value = "2" };
            public static UnitCodeValue Wed = new UnitCodeValue { OrderNo = 2, Code = "4601", Value = "3" };
            public static UnitCodeValue Thu = new UnitCodeValue { OrderNo = 3, Code = "4602", Value = "4" };
            public static UnitCodeValue Fri = new UnitCodeValue { OrderNo = 4, Code = "4603", Value = "5" };
            public static UnitCodeValue Sat = new UnitCodeValue { OrderNo = 5, Code = "4604", Value = "6" };
            public static UnitCodeValue Sun = new UnitCodeValue { OrderNo = 6, Code = "4605", Value = "0" };
        }

        public PromotionApplyCycle()
        {
            try
            {

                DefaultValue();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// PROMOTION.PROMOTION_CODE 행사 코드
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_CYCLE.CYCLE_CODE Cycle 코드 ( 택1) ('a' 지속기간, 요일, 특별 행사일, 월, 주, 시간 선택 적용일 )            
        /// </summary>
        public string CycleCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_CYCLE.SERIAL_NO 시리얼 번호
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// HD_PROMOTION_CYCLE.CYCLE_VALUE 적용일 ( 월,화,수,목,금,토,일)
        /// </summary>
        public string CycleValue { get; set; }

        /// <summary>
        /// HD_PROMOTION_CYCLE.START_HOUR_MIN 시작 시간
        /// </summary>
        public string StartHourMin { get; set; }

        /// <summary>
        /// HD_PROMOTION_CYCLE.FINISH_HOUR_MIN 종료 시간
        /// </summary>
        public string FinishHourMin { get; set; }

        /// <summary>
        /// Cycle 코드 명
        /// </summary>
        public string CycleCodeName { get; set; }

        /// <summary>
        /// CYCLE_VALUE Cycle값 명 ( 월,화,.... )
        /// </summary>
        public string CycleValueName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.PromotionCode = "";
                this.CycleCode = "";
                this.SerialNo = "";
                this.CycleValue = "";
                this.StartHourMin = "";
                this.FinishHourMin = "";
                this.CycleCodeName = "";
                this.CycleValueName = "";
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 행사 대상 (매장)
    /// </summary>
    [Serializable]
    public class PromotionApplyStore : ValueObjectBase
    {
        public PromotionApplyStore()
        {
            try
            {

                DefaultValue();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// HD_PROMOTION_AREA.PROMOTION_CODE 행사 코드
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_AREA.TARGET_CODE 대상 매장
        /// </summary>
        public string TargetCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_AREA.TARGET_NAME 대상 매장명
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// HD_PROMOTION_AREA.APPLY_MAX_QUANTITY 매장 최대 적용 수량   
        /// </summary>
        public string ApplyMaxQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION_AREA.APPLY_SALE_QUANTITY 매장 누적 적용 수량 
        /// </summary>
        public string ApplySaleQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION_AREA.MEMO 비고
        /// </summary>
        public string Memo { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.PromotionCode = "";
                this.TargetCode = "";
                this.TargetName = "";
                // Both quantities are held as text and start at "0", not empty.
                this.ApplyMaxQuantity = "0";
                this.ApplySaleQuantity = "0";
                this.Memo = "";
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Benefit rows of a promotion, one per target code. Each carries the price rule and the item
    /// details shown with it.
    /// </summary>
    [Serializable]
    public class PromotionPrice : ValueObjectBase
    {
        /// <summary>
        /// C01 고유한 코드 정의
        /// </summary>
        public struct UnitCodeApplyBasic
        {
            /// <summary>
            /// 기본가
            /// </summary>
            public static UnitCodeValue DefaultPrice = new UnitCodeValue { OrderNo = 0, Code = "2451", Value = "0" };
            /// <summary>
            /// 판매가
            /// </summary>
            public static UnitCodeValue SalesPrice = new UnitCodeValue { OrderNo = 1, Code = "2452", Value = "1" };
            /// <summary>
            /// 매입가
            /// </summary>
            public static UnitCodeValue InPrice = new UnitCodeValue { OrderNo = 2, Code = "4338", Value = "2" };
            /// <summary>
            /// 총 매가
            /// </summary>
            public static UnitCodeValue TotalPrice = new UnitCodeValue { OrderNo = 3, Code = "4064", Value = "A" };
            /// <summary>
            /// 세트 소계
            /// </summary>
            public static UnitCodeValue SetSubtotal = new UnitCodeValue { OrderNo = 4, Code = "5155", Value = "B" };
        }          

        /// <summary>
        /// C04 고유한 코드 정의
        /// </summary>
        public struct UnitCodePriceType
        {
            /// <summary>
            /// 할인율
            /// </summary>
            public static UnitCodeValue DCRate = new UnitCodeValue { OrderNo = 0, Code = "4936", Value = "1" };
            /// <summary>
            /// 할인금액
            /// </summary>
            public static UnitCodeValue DCAmount = new UnitCodeValue { OrderNo = 1, Code = "7099", Value = "0" };
            /// <summary>
            /// 고정가격
            /// </summary>
            public static UnitCodeValue DCFixAmount = new UnitCodeValue { OrderNo = 2, Code = "5506", Value = "2" };
        }          

        /// <summary>
        /// C09 고유한 코드 정의
        /// </summary>
        public struct UnitCodeItemSection
        {
            /// <summary>
            /// 자사
            /// </summary>
            public static UnitCodeValue Self = new UnitCodeValue { OrderNo = 0, Code = "3306", Value = "0" };
            /// <summary>
            /// 세트상품
            /// </summary>
            public static UnitCodeValue InItem = new UnitCodeValue { OrderNo = 1, Code = "3308", Value = "1" };
        }          

        public PromotionPrice()
        {
            try
            {

                DefaultValue();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// HD_PROMOTION_PRICE.PROMOTION_CODE 행사 코드
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.TARGET_CODE 적용 대상 코드
        /// </summary>
        public string TargetCode { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.SALE_QUANTITY 판매 수량
        /// </summary>
        public int SaleQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.PRESENT_SECTION 증정품 여부
        /// </summary>
        public string PresentSection { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.STOCK_SECTION 재고 차감 여부
        /// </summary>
        public string StockSection { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.PRESENT_QUANTITY 증정수량
        /// </summary>
        public string PresentQuantity { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.APPLY_PRICE 단위 혜택 금액
        /// </summary>
        public string ApplyPrice { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.PRICE_TYPE 단위 혜택 종류
        /// </summary>
        public string PriceType { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.APPLY_BASIC 혜택 기준 가격
        /// </summary>
        public string ApplyBasic { get; set; }

        /// <summary>
        /// HD_PROMOTION_PRICE.APPLY_IN_PRICE 혜택 기준 가격 IN_PRICE 처리
        /// </summary>
        public string ApplyInPrice { get; set; }

        /// <summary>
        /// 상품명
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 바코드
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 규격
        /// </summary>
        public string Standard { get; set; }

        /// <summary>
        /// 추가구분
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// 단위
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 제조사
        /// </summary>
        public string DESC1 { get; set; }

        /// <summary>
        /// 원산지
        /// </summary>
        public string DESC2 { get; set; }

        /// <summary>
        /// PLU
        /// </summary>
        public string DESC3 { get; set; }

        /// <summary>
        /// 매입가
        /// </summary>
        public string InPrice { get; set; }

        /// <summary>
        /// 매가
        /// </summary>
        public string OutPrice { get; set; }

        /// <summary>
        /// Target Name
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// 재공자(작성인)
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 상품추가구분(상품타입)
        /// </summary>
        public string ItemTypeName { get; set; }

        /// <summary>
        /// 부서명(제조사?)
        /// </summary>
        public string Manufacture { get; set; }

        /// <summary>
        /// 부서명
        /// </summary>
        public string ManufactureName { get; set; }

        /// <summary>
        /// COMMON_CODE 에서 혜택기준 의 명;
        /// </summary>
        public string ApplyBasicName { get; set; }

        /// <summary>
        /// COMMON_CODE 에서 혜택금액 종류 의 명 
        /// </summary>
        public string PriceTypeName { get; set; }

        /// <summary>
        /// 본상품, 세트상품
        /// </summary>
        public string ItemTargetSection { get; set; }

        /// <summary>
        /// 할인도달여부
        /// </summary>
        public bool IsDiscounted { get; set; }

        /// <summary>
        /// 행사명
        /// </summary>
        public string PromotionName { get; set; }

        /// <summary>
        /// 행사타입
        /// </summary>
        public string PromotionType { get; set; }

        /// <summary>
        /// Promotion 의 RegStartDate
        /// </summary>
        public DateTime RegStartDate { get; set; }

        /// <summary>
        /// Promotion 의 RegFinishDate
        /// </summary>
        public DateTime RegFinishDate { get; set; }

        /// <summary>
        /// 중첩할인 공통코드명
        /// </summary>
        public string DuplicateSectionName { get; set; }

        /// <summary>
        /// 메모
        /// </summary>
        public string Memo { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.PromotionCode = "";
                this.TargetCode = "";
                // SaleQuantity starts at 1, not 0.
                this.SaleQuantity = 1;
                this.PresentSection = "0";
                this.StockSection = "1";
                this.PresentQuantity = "0";
                this.ApplyPrice = "0";
                // PriceType "1" is UnitCodePriceType.DCRate and ApplyBasic "0" is
                // UnitCodeApplyBasic.DefaultPrice. A new row is therefore a rate discount on the
                // base price.
                this.PriceType = "1";
                this.ApplyBasic = "0";
                this.ApplyInPrice = "0";
                this.ItemName = "";
                this.Barcode = "";
                this.Standard = "";
                this.ItemType = "";
                this.UnitName = "";
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";
                this.InPrice = "";
                this.OutPrice = "";
                this.TargetName = "";
                this.EmployeeName = "";
                this.ItemTypeName = "";
                this.Manufacture = "";
                this.ManufactureName = "";
                this.ApplyBasicName = "";
                this.PriceTypeName = "";
                this.ItemTargetSection = "";
                this.IsDiscounted = false;
                this.PromotionName = "";
                this.PromotionType = "";
                // The two dates come from separate reads of the local clock. RegFinishDate can be
                // a few ticks later than RegStartDate.
                this.RegStartDate = DateTime.Now;
                this.RegFinishDate = DateTime.Now;
                this.DuplicateSectionName = "";
                Memo = "";
            }
            catch
            {
                throw;
            }
        }
    }

}
