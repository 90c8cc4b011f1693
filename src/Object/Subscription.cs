/*
 * Holds an in-memory list of Subscription records and looks them up by item code. The name lookup
 * builds on the record lookup and turns a miss into an empty string.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    public class SubscriptionInfo
    {
        /// <summary>
        /// Nothing in this class adds to the list; the constructor only creates it empty.
        /// </summary>
        public List<Subscription> m_SubscriptionList;

        public SubscriptionInfo() //기본정보 초기화
        {
            try
            {
                m_SubscriptionList = new List<Subscription>();
            }
            catch (Exception fe)
            {
                UMessageBox.NotifyErrorStatus(fe);
            }
        }

        public Subscription GetSubscription(string subscriptioncode)//전체상품에서 찾기
        {
            try
            {
                if (string.IsNullOrEmpty(subscriptioncode)) return null;
                // Only the argument is trimmed; string.Equals then compares ordinally and
                // case-sensitively, so stored codes must match exactly.
                subscriptioncode = subscriptioncode.Trim();
                if (!m_SubscriptionList.Exists(p => p.Item_CODE.Equals(subscriptioncode))) return null;
                // Find returns the first record with the code, so later duplicates are never
                // returned.
                return m_SubscriptionList.Find(p => p.Item_CODE.Equals(subscriptioncode));
            }
            catch { throw; }
        }

        public string GetSubscriptionName(string subscriptioncode)//전체상품에서 찾기
        {
            try
            {
                Subscription posi = GetSubscription(subscriptioncode);
                if (posi == null) return "";
                return posi.ItemName;
            }
            catch { throw; }
        }
    }
}
