// Stand-in for a VAN card terminal (credit/debit card reader and its payment network): no terminal or network is here; it approves what it is given and numbers its approvals.
using System;
using System.Collections.Generic;
using System.Globalization;
using Retail.Object;

namespace Stubs.Devices
{
    public class CardTerminal : VANBase
    {
        private readonly HashSet<string> m_Approved = new HashSet<string>();
        private int m_LastAppno;

        public CardTerminal(POSDevice posdevice) : base(posdevice)
        {
        }

        public override void Open()
        {
            base.Open();
            State = true;
        }

        /// <summary> Approves the manual amount when one is given, else the tendered amount, up to the total. </summary>
        public override POSAC Payment(decimal totalamount, decimal tenderamount, string inputamount)
        {
            if (!CheckVANObject())
            {
                ShowErrorMessage();
                return null;
            }

            bool manual = !string.IsNullOrWhiteSpace(inputamount);
            decimal amount = Math.Min(manual ? decimal.Parse(inputamount, CultureInfo.InvariantCulture) : tenderamount, totalamount);
            string appno = (++m_LastAppno).ToString("D8");
            m_Approved.Add(appno);

            POSAC posac = new POSAC();
            posac.PaymentType = ProcessType == E_ProcessType.DebitCard ? POSAC.UnitCodePaymentType.DebitCard.Value : POSAC.UnitCodePaymentType.CreditCard.Value;
            posac.Amount = posac.PayAmount = posac.AppAmount = amount.ToString(CultureInfo.InvariantCulture);
            posac.RemainAmount = (totalamount - amount).ToString(CultureInfo.InvariantCulture);
            posac.Appno = appno;
            posac.AppDate = DateTime.Now.ToString("yyyyMMddHHmmss");
            posac.CardSwipeMethod = (manual ? E_EntryMethod.Manual : E_EntryMethod.Swiped).ToString();
            return posac;
        }

        /// <summary> Cancels an approval this terminal gave, once. </summary>
        public override bool Cancel(POSAC posac)
        {
            if (!CheckVANObject() || posac == null)
                return false;
            return m_Approved.Remove(posac.Appno);
        }

        /// <summary> Version_Open_Check: the state; CreditAuth/CashReceiptAuth {amount}: a payment of it; CreditCancel/CashReceiptCancel {appno}: its cancel. </summary>
        public override object Approval(E_ApprovalType approvaltype, string[] approvalparams)
        {
            switch (approvaltype)
            {
                case E_ApprovalType.Version_Open_Check:
                    return State;
                case E_ApprovalType.CreditAuth:
                case E_ApprovalType.CashReceiptAuth:
                    decimal amount = decimal.Parse(approvalparams[0], CultureInfo.InvariantCulture);
                    return Payment(amount, amount, "");
                case E_ApprovalType.CreditCancel:
                case E_ApprovalType.CashReceiptCancel:
                    return Cancel(new POSAC() { Appno = approvalparams[0] });
                default:
                    return null;
            }
        }
    }
}
