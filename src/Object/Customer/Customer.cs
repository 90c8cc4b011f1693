using System;
using System.Collections.Generic;
using System.ComponentModel;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class Customer : ValueObjectBase, IHideField, IPrintFormat, INotifyPropertyChanged
    {
        /// <summary>
        /// Implement INotifyPropertyChanged Interface
        /// 
        /// Initialize PropertyChanged property
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Implement NotifyPropertyChanged method
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Custom properties

        private string _name;
        private string _firstName;
        private string _middleName;
        private string _lastName;

        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public Customer()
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
        /// 고객 코드
        /// </summary>
        public String Customer_CODE { get; set; }


        /// <summary>
        /// 고객 분류
        /// </summary>
        public String Type { get; set; }


        /// <summary>
        /// 고객 명
        /// </summary>
        public String Name {
                            get { return _name; }
                            set { _name = value;
                                                NotifyPropertyChanged("Name");}
        }

        /// <summary>
        /// 회사 명
        /// </summary>
        public String NameAlias { get; set; }

        /// <summary>
        /// 성
        /// </summary>
        public String FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
                NotifyPropertyChanged("FirstName");
            }
        }

        /// <summary>
        /// 명
        /// </summary>
        public String MiddleName
        {
            get { return _middleName; }
            set
            {
                _middleName = value;
                NotifyPropertyChanged("MiddleName");
            }
        }

        /// <summary>
        /// 중
        /// </summary>
        public String LastName {
            get { return _lastName; }
            set
            {
                _lastName = value;
                NotifyPropertyChanged("LastName");
            }
        }

        /// <summary>
        /// 상태
        /// </summary>
        public String Status { get; set; }

        /// <summary>
        /// 회원 Group
        /// </summary>
        public String UserGroup { get; set; }


        /// <summary>
        /// IDNO
        /// </summary>
        public String IDNO { get; set; }

        /// <summary>
        /// 계좌번호
        /// </summary>
        public String AccountNo { get; set; }

        /// <summary>
        /// 현금영수증번호
        /// </summary>
        public String CashBillNumber { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public String Phone { get; set; }

        /// <summary>
        /// 팩스번호
        /// </summary>
        public String Fax { get; set; }

        /// <summary>
        /// 핸드폰
        /// </summary>
        public String Mobile { get; set; }

        /// <summary>
        /// 우편번호
        /// </summary>
        public String ZIP { get; set; }

        /// <summary>
        /// ADDR1
        /// </summary>
        public String Address1 { get; set; }

        /// <summary>
        /// ADDR2
        /// </summary>
        public String Address2 { get; set; }

        /// <summary>
        /// 도시
        /// </summary>
        public String City { get; set; }

        /// <summary>
        /// 추가도시
        /// </summary>
        public String City2 { get; set; }

        /// <summary>
        /// 국가
        /// </summary>
        public String State { get; set; }

        /// <summary>
        /// 이메일
        /// </summary>
        public String Mail { get; set; }

        /// <summary>
        /// 은행여부
        /// </summary>
        public String BankNo { get; set; }

        /// <summary>
        /// 은행명
        /// </summary>
        public String BankName { get; set; }

        /// <summary>
        /// 일련 번호
        /// </summary>
        public String SNO { get; set; }

        /// <summary>
        /// SMS 사용여부
        /// </summary>
        public String SMSCHK { get; set; }

        /// <summary>
        /// Mail 사용여부
        /// </summary>
        public String MAILCHK { get; set; }

        /// <summary>
        /// Mailing 사용여부
        /// </summary>
        public String DMCHK { get; set; }

        /// <summary>
        /// 관리 Store
        /// </summary>
        public String AdminStore { get; set; }

        /// <summary>
        /// 관리 Employee
        /// </summary>
        public String AdminEmployee { get; set; }

        /// <summary>
        /// 공용대리점
        /// </summary>
        public String PublicCHK { get; set; }

        public String LinkCode { get; set; }

        /// <summary>
        /// Description 1
        /// </summary>
        public String DESC1 { get; set; }

        /// <summary>
        /// Description 2
        /// </summary>
        public String DESC2 { get; set; }

        /// <summary>
        /// Description 3
        /// </summary>
        public String DESC3 { get; set; }

        /// <summary>
        /// 세금계산서
        /// </summary>
        public String TaxApply { get; set; }

        /// <summary>
        /// 세금계산서
        /// </summary>
        public String TaxID { get; set; }

        /// <summary>
        /// 비고
        /// </summary>
        public String Note { get; set; }

        /// <summary>
        /// 담당사원
        /// </summary>
        public String Reg_Employee { get; set; }

        /// <summary>
        /// 등록일
        /// </summary>
        public String Reg_Date { get; set; }

        /// <summary>
        /// 사용 유무
        /// </summary>
        public String HIDE { get; set; }        

        /// <summary>
        /// 고객 주문정책 List
        /// </summary>
        public List<CustomerPolicy> CustomerPolicyList { get; set; }

        /// <summary>
        /// AccountMail 리스트
        /// </summary>
        public List<POSAcount> POSAcountList { get; set; }

        /// <summary>
        /// 배송정보리스트
        /// </summary>
        public List<ShippingAddress> ShippingAddressList { get; set; }

        /// <summary>
        /// 특이사항 리스트
        /// </summary>
        public List<FingerPrint> FingerPrintList { get; set; }

        /// <summary>
        /// 주문정책 객체
        /// </summary>
        public CustomerPolicy CustomerPolicy { get; set; }

        /// <summary>
        /// 누적 정보 객체
        /// </summary>
        public CustomerSaleTotal CustomerSaleTotal { get; set; }

        /// <summary>
        /// 기념일 정보 객체
        /// </summary>
        public CustomerMemorialDay CustomerMemorialDay { get; set; }

        /// <summary>
        /// 고객 분류 View Class
        /// </summary>
        public CustomerType CustomerType { get; set; }

        /// <summary>
        /// 배송지 Class
        /// </summary>
        public ShippingAddress ShippingAddress { get; set; }

        /// <summary>
        /// Commission Class
        /// </summary>
        public CommissionManager CommissionManager { get; set; }

        /// <summary>
        /// 거래처 매출 요약 정보
        /// </summary>
        public PurchaseSaleTotal PurchaseSaleTotal { get; set; }

        /// <summary>
        /// Status 명칭
        /// </summary>
        public String StatusName { get; set; }

        /// <summary>
        /// UserGroup 명칭
        /// </summary>
        public String UserGroupName { get; set; }

        /// <summary>
        /// 관리 Store 명칭
        /// </summary>
        public String AdminStoreName { get; set; }

        /// <summary>
        /// 관리 Employee 명칭
        /// </summary>
        public String AdminEmployeeName { get; set; }

        /// <summary>
        /// 공용대리점 명칭
        /// </summary>
        public String PublicCHKName { get; set; }

        /// <summary>
        /// 외상
        /// </summary>
        public Decimal BalanceOut { get; set; }

        /// <summary>
        /// 예치금
        /// </summary>
        public Decimal BalanceIn { get; set; }

        /// <summary>
        /// 예치/외상
        /// </summary>
        public Decimal BalanceOutIn { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public String Address { get; set; }

        /// <summary>
        /// 고객구분 명칭
        /// </summary>
        public String TypeName { get; set; }

        /// <summary>
        /// 담당자 명칭
        /// </summary>
        public String EmployeeName { get; set; }

        /// <summary>
        /// 계약관리자명
        /// </summary>
        public String InContractSection { get; set; }

        /// <summary>
        /// 체크박스 컬럼
        /// </summary>
        public String CheckBool { get; set; }

        /// <summary>
        /// 잔여 포인트(Decimal형)
        /// </summary>
        public Decimal RemainPointDecimal { get; set; }

        /// <summary>
        /// 잔여 포인트
        /// </summary>
        public String RemainPoint { get; set; }

        /// <summary>
        /// 잔여 스토어크레딧
        /// </summary>
        public String RemainStoreCredit { get; set; }

        /// <summary>
        /// 잔여 크레딧
        /// </summary>
        public String RemainCredit { get; set; }

        /// <summary>
        /// 사용 포인트
        /// </summary>
        public String UsedPoint { get; set; }

        /// <summary>
        /// 적립 포인트
        /// </summary>
        public String AddedPoint { get; set; }

        /// <summary>
        /// 변경 전 포인트
        /// </summary>
        public String BeforePoint { get; set; }

        /// <summary>
        /// 소비자신청금액
        /// </summary>
        public String CashReceiptAmount { get; set; }

        /// <summary>
        /// 소비자신청자료
        /// </summary>
        public String CashReceiptID { get; set; }

        /// <summary>
        /// 소비자신청자료타입
        /// </summary>
        public String CashReceiptType { get; set; }

        /// <summary>
        /// 현금영수증승인번호
        /// </summary>
        public String CashReceiptAppNo { get; set; }

        /// <summary>
        /// 거래처코드
        /// </summary>
        public String POSID { get; set; }

        /// <summary>
        /// 보조 명칭
        /// </summary>
        public String Name2 { get; set; }

        /// <summary>
        /// 객체의 필드값들을 기초화 시킨다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.CustomerPolicyList = new List<CustomerPolicy>();
                this.POSAcountList = new List<POSAcount>();

                this.ShippingAddressList = new List<ShippingAddress>();
                this.FingerPrintList = new List<FingerPrint>();


                this.CustomerPolicy = new CustomerPolicy();
                this.CustomerSaleTotal = new CustomerSaleTotal();
                this.CustomerMemorialDay = new CustomerMemorialDay();
                this.CustomerType = new CustomerType();
                this.ShippingAddress = new ShippingAddress();
                this.CommissionManager = new CommissionManager();
                this.PurchaseSaleTotal = new PurchaseSaleTotal();

                this.Customer_CODE = LoginSystem.Instance.GeneralMemberCode;
                this.Type = "*";
                this.Name = "";
                this.NameAlias = "";
                this.FirstName = "";
                this.MiddleName = "";
                this.LastName = "";
                this.Status ="0";
                this.UserGroup = ""; 
                this.IDNO = "";
                this.AccountNo = "";
                this.CashBillNumber = "";
                this.Phone = "";
                this.Fax = "";
                this.Mobile = "";
                this.ZIP = "";
                this.Address1 = "";
                this.Address2 = "";
                this.City = "";
                this.State = "";
                this.Mail = "";
                this.BankNo = "";
                this.BankName = "";
                this.SNO = "0";
                this.SMSCHK = "0";
                this.MAILCHK = "0";
                this.DMCHK = "0";
                this.AdminStore = "";
                this.AdminEmployee = "";
                this.PublicCHK = "0";
                this.LinkCode = "";
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";
                this.TaxApply = "1";
                this.TaxID = "";
                this.Note = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";

                this.UserGroupName = "";
                this.AdminStoreName = "";
                this.AdminEmployeeName = "";
                this.PublicCHKName = "";
                this.StatusName = "";
                this.BalanceOut = 0;
                this.BalanceIn = 0;
                this.BalanceOutIn = 0;
                this.Address = "";
                this.TypeName = "";
                this.EmployeeName = "";
                this.InContractSection = "";
                this.CheckBool ="0";
                this.RemainPointDecimal = 0;
                this.RemainPoint ="0";
                this.RemainStoreCredit = "0";
                this.RemainCredit ="0";
                this.UsedPoint ="0";
                this.AddedPoint ="0";
                this.BeforePoint ="0";
                this.CashReceiptAmount = "";
                this.CashReceiptID = "";
                this.CashReceiptType = "";
                this.CashReceiptAppNo = "";
                this.POSID = "";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        public void ConvertPrintFormat()
        {
            try
            {
                Decimal beforePoint = ConvertUtil.Instance.ToDecimal(RemainPoint) + ConvertUtil.Instance.ToDecimal(UsedPoint);
                beforePoint -= ConvertUtil.Instance.ToDecimal(AddedPoint);
                BeforePoint = ConvertUtil.Instance.RoundAmount((beforePoint < 0 ? 0M : beforePoint), LoginSystem.Instance.MemberPointCount, 0);

                IDNO = ConvertUtil.Instance.ReplaceEnd(IDNO, 4, "XXXX");
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 일반회원 or 거래처 구분 section 
        /// </summary>
        public struct UnitCodeType
        {   
            public static UnitCodeValue Store = new UnitCodeValue { OrderNo = 0, Code = "1102", Value = "S" };
            public static UnitCodeValue Employee = new UnitCodeValue { OrderNo = 1, Code = "4746", Value = "E" };
            public static UnitCodeValue Customer = new UnitCodeValue { OrderNo = 2, Code = "2074", Value = "C" };
            public static UnitCodeValue Member = new UnitCodeValue { OrderNo = 3, Code = "2075", Value = "M" };           
        }
    }
}
