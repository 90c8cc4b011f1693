using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// IsuAccessControl_Sync_Tran에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class BioStarAccess : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public BioStarAccess()
        {
            try
            {
                // Defaults come from the login singletons, so construct only after the employee
                // and POS are set.
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Store_CODE
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// POS_CODE
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// HDATE
        /// </summary>
        public string HDATE { get; set; }

        /// <summary>
        /// BillType
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// HNO
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        /// SNO
        /// </summary>
        public int SNO { get; set; }

        /// <summary>
        /// ParentLogID
        /// </summary>
        public string ParentLogID { get; set; }

        /// <summary>
        /// Customer_Code
        /// </summary>
        public string Customer_Code { get; set; }

        /// <summary>
        /// BillNumber
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// Pause_Code
        /// </summary>
        public string Pause_Code { get; set; }

        /// <summary>
        /// Item_Code
        /// </summary>
        public string Item_Code { get; set; }

        /// <summary>
        /// OperationType
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// TransactionType
        /// </summary>
        public string TransactionType { get; set; }

        /// <summary>
        /// GenerationType
        /// </summary>
        public string GenerationType { get; set; }

        /// <summary>
        /// CreationDate
        /// </summary>
        public string CreationDate { get; set; }

        /// <summary>
        /// OperationScheduledDate
        /// </summary>
        public string OperationScheduledDate { get; set; }

        /// <summary>
        /// LasModifiedDate
        /// </summary>
        public string LasModifiedDate { get; set; }

        /// <summary>
        /// OperationFinished
        /// </summary>
        public bool OperationFinished { get; set; }

        /// <summary>
        /// OperationSuccess
        /// </summary>
        public bool OperationSuccess { get; set; }

        /// <summary>
        /// OperationCancelled
        /// </summary>
        public bool OperationCancelled { get; set; }

        /// <summary>
        /// 쉼표로 분류한 AG그룹 스트링
        /// </summary>
        public string AccessGroupsIDs_SeparatedComa_ToBeEffacted { get; set; }

        /// <summary>
        /// 쉼표로 분류한 AG그룹 스트링
        /// </summary>
        public string Effacted_AccessGroupsIDs_SeparatedComa { get; set; }

        /// <summary>
        /// FaileCounter
        /// </summary>
        public int FaileCounter { get; set; }

        /// <summary>
        /// LastFaileDate
        /// </summary>
        public string LastFaileDate { get; set; }

        /// <summary>
        /// LastErrorMessage
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// OtherNotes
        /// </summary>
        public string OtherNotes { get; set; }

        /// <summary>
        /// 반품전표여부
        /// </summary>
        public string ReturnCHK { get; set; }

        /// <summary>
        /// 수량
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 반품수량
        /// </summary>
        public string ReturnQuantity { get; set; }

        /// <summary>
        /// 등록부여일
        /// </summary>
        public DateTime GrantAccessDate { get; set; }

        /// <summary>
        /// 등록해제일
        /// </summary>
        public DateTime RevokeDate { get; set; }

        /// <summary>
        /// StoreName
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// POSUnitName
        /// </summary>
        public string POSUnitName { get; set; }

        /// <summary>
        /// CustomerName
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// ItemName
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// OperationTypeName
        /// </summary>
        public string OperationTypeName { get; set; }

        /// <summary>
        /// TransactionTypeName
        /// </summary>
        public string TransactionTypeName { get; set; }

        /// <summary>
        /// GenerationTypeName
        /// </summary>
        public string GenerationTypeName { get; set; }


        /// <summary>
        /// A list form of the comma-separated string. Nothing here keeps the two in step.
        /// </summary>
        public List<string> AGs_IDs_ToBeEffacted { get; set; }

        public List<string> AGs_IDs_Effacted { get; set; }

        /// <summary>
        /// Also usable to reset an instance for reuse. Store_CODE and POS_CODE are copied from the
        /// current login singletons when this runs. Before login POS_CODE takes whatever LoginPOS
        /// holds, possibly null.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.ID = "";
                this.Store_CODE = LoginEmployee.Instance.Store_CODE;
                this.POS_CODE = LoginPOS.Instance.POSCode;
                this.HDATE = "";
                // New records default to the basic sale bill type, whatever the current POS mode
                // is.
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO = "";
                this.SNO = 0;
                this.ParentLogID = "";
                this.BillNumber = "";
                this.Pause_Code = "";
                this.Item_Code = "";
                this.OperationType = "";
                this.TransactionType = "";
                // GenerationType starts as "0", not empty, unlike the other codes.
                this.GenerationType = "0";
                this.CreationDate = "";
                this.LasModifiedDate = "";
                this.OperationScheduledDate = "";
                this.AccessGroupsIDs_SeparatedComa_ToBeEffacted = "";
                this.Effacted_AccessGroupsIDs_SeparatedComa = "";

                // Left unset here: Customer_Code, ReturnCHK, Quantity, ReturnQuantity and the
                // type-name fields stay null. GrantAccessDate and RevokeDate stay
                // DateTime.MinValue, and the three operation flags stay false.
                this.FaileCounter = 0;
                this.LastFaileDate = "";
                this.LastErrorMessage = "";
                this.OtherNotes = "";

                this.StoreName      = "";         
                this.POSUnitName    = "";         
                this.CustomerName   = "";         
                this.ItemName       = "";         
 
                // Both lists start empty rather than null, so callers can add without a null
                // check.
                this.AGs_IDs_ToBeEffacted = new List<string>();
                this.AGs_IDs_Effacted = new List<string>();                
            }
            catch
            {
                throw;
            }
        }

    }

}
