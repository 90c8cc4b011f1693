/*
 * Models one POS work-change batch: header fields for its start, end, amounts and employees, plus
 * seven child lists of row objects. The constructor runs DefaultValue, which creates every list
 * empty so later code can iterate them without null checks. ConvertPrintFormat prepares the object
 * for display in place. It first cascades to the child rows that support it, then splits the start
 * and end timestamps into date and time strings. Finally it rounds the money fields with the
 * LoginSystem settings and resolves the POS name from LoginStore.
 */
namespace Retail.Object
{
    using Retail.Util;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class WorkChange : ValueObjectBase, IPrintFormat
    {
        public WorkChange()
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

        public string Store_CODE { get; set; }

        public string POS_CODE { get; set; }

        public string HDATE { get; set; }

        public string INO { get; set; }

        public string BussinessSection { get; set; }

        public string ProcessType { get; set; }

        public string BatchNumber { get; set; }

        public string StartTime { get; set; }

        public string StartAmount { get; set; }

        public string EndTime { get; set; }

        public string FinishAmount { get; set; }

        public string SalesTotalAmount { get; set; }

        public string SalesTotalCount { get; set; }

        public string CashInAmount { get; set; }

        public string CashOutAmount { get; set; }

        public string CasherCashTotal { get; set; }

        public string SystemAmount { get; set; }

        public string DiffAmount { get; set; }

        public string Memo { get; set; }

        public string SaveEmployee { get; set; }

        public string SaveDate { get; set; }

        public string Reg_Employee { get; set; }

        public string Reg_Date { get; set; }

        public string Confirm_Employee { get; set; }

        public string Confirm_Date { get; set; }

        public string HIDE { get; set; }

        public string SaveEmployeeName { get; set; }

        public string Reg_EmployeeName { get; set; }

        public string Confirm_EmployeeName { get; set; }

        /// <summary>
        /// DefaultValue does not reset BatchStatus, StartDate, EndDate or POSName.
        /// ConvertPrintFormat fills StartDate, EndDate and POSName, while BatchStatus stays null
        /// until a caller sets it.
        /// </summary>
        public string BatchStatus { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string POSName { get; set; }

        public List<WorkChangeD> WorkChangeDList { get; set; }

        public List<CasherCash> CasherCashList { get; set; }

        public List<CurrencyWorkClose> CurrencyWorkCloseList { get; set; }

        public List<TAXWorkClose> TAXWorkCloseList { get; set; }

        public List<WorkChangeGroup> WorkChangeGroupList { get; set; }

        public List<WorkChangeZZ> WorkChangeZZList { get; set; }

        public List<POSACDetail> POSACDetailList { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.BussinessSection = "";
                this.ProcessType = "";
                this.BatchNumber = "";
                this.StartTime = "";
                // Only StartAmount defaults to "0"; FinishAmount and the other amount fields below
                // start as empty strings, and ConvertPrintFormat passes them to RoundAmount as
                // they are.
                this.StartAmount = "0";
                this.EndTime = "";
                this.FinishAmount = "";
                this.SalesTotalAmount = "";
                this.SalesTotalCount = "";
                this.CashInAmount = "";
                this.CashOutAmount = "";
                this.CasherCashTotal = "";
                this.SystemAmount = "";
                this.DiffAmount = "";
                this.Memo = "";
                this.SaveEmployee = "";
                this.SaveDate = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.Confirm_Employee = "";
                this.Confirm_Date = "";
                this.HIDE = "0";
                this.SaveEmployeeName = "";
                this.Reg_EmployeeName = "";
                this.Confirm_EmployeeName = "";
                // Fresh lists on every reset keep all seven collections non-null, which
                // ConvertPrintFormat relies on for the six it iterates. If a caller later assigns
                // null to one of those, the ForEach call on it throws.
                this.WorkChangeDList = new List<WorkChangeD>();
                this.CasherCashList = new List<CasherCash>();
                this.CurrencyWorkCloseList = new List<CurrencyWorkClose>();
                this.TAXWorkCloseList = new List<TAXWorkClose>();
                this.WorkChangeGroupList = new List<WorkChangeGroup>();
                this.WorkChangeZZList = new List<WorkChangeZZ>();
                this.POSACDetailList = new List<POSACDetail>();
            }
            catch
            {
                throw;
            }
        }

        public void ConvertPrintFormat()
        {
            try
            {
                // Each child row converts its own fields in place. TAXWorkCloseList is the one
                // list not visited, since TAXWorkClose has no ConvertPrintFormat.
                this.WorkChangeDList.ForEach(delegate(WorkChangeD P)
                {
                    P.ConvertPrintFormat();
                });
                this.WorkChangeGroupList.ForEach(delegate(WorkChangeGroup P)
                {
                    P.ConvertPrintFormat();
                });
                this.CurrencyWorkCloseList.ForEach(delegate(CurrencyWorkClose P)
                {
                    P.ConvertPrintFormat();
                });
                this.WorkChangeZZList.ForEach(delegate(WorkChangeZZ P)
                {
                    P.ConvertPrintFormat();
                });
                this.CasherCashList.ForEach(delegate(CasherCash P)
                {
                    P.ConvertPrintFormat();
                });
                this.POSACDetailList.ForEach(delegate(POSACDetail P)
                {
                    P.ConvertPrintFormat();
                });
                // StartDate must be taken before the next line overwrites StartTime with its short
                // time string; swapping the two lines would parse a time-only value for the date.
                // The same order holds for EndDate and EndTime.
                this.StartDate = Retail.Util.DateUtil.Instance.ToDateTime(this.StartTime).ToShortDateString();
                this.StartTime = Retail.Util.DateUtil.Instance.ToDateTime(this.StartTime).ToShortTimeString();
                this.EndDate = Retail.Util.DateUtil.Instance.ToDateTime(this.EndTime).ToShortDateString();
                this.EndTime = Retail.Util.DateUtil.Instance.ToDateTime(this.EndTime).ToShortTimeString();
                // Money fields are rounded to AmountPointCount places with RountType1 and written
                // back as strings. A second call would therefore round already formatted text and
                // reparse the shortened StartTime and EndTime.
                this.StartAmount = ConvertUtil.Instance.RoundAmount(this.StartAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.FinishAmount = ConvertUtil.Instance.RoundAmount(this.FinishAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.SalesTotalAmount = ConvertUtil.Instance.RoundAmount(this.SalesTotalAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.CashInAmount = ConvertUtil.Instance.RoundAmount(this.CashInAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.CashOutAmount = ConvertUtil.Instance.RoundAmount(this.CashOutAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.CasherCashTotal = ConvertUtil.Instance.RoundAmount(this.CasherCashTotal, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.CashOutAmount = ConvertUtil.Instance.RoundAmount(this.CashOutAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.SystemAmount = ConvertUtil.Instance.RoundAmount(this.SystemAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.DiffAmount = ConvertUtil.Instance.RoundAmount(this.DiffAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // Looks up the POS in LoginStore.Instance.POSUnitList whose POS_CODE matches this
                // batch; when none matches, POSName becomes empty rather than null.
                POSUnit currentPOS = LoginStore.Instance.POSUnitList.Find((POSUnit P) => P.POS_CODE == POS_CODE);
                this.POSName = currentPOS == null ? "" : currentPOS.POSName;
            }
            catch
            {
                throw;
            }
        }
    }
}
