using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
namespace Retail.Object
{
    /// <summary>
    /// 사원정보를 담은 Class
    /// </summary>
    [Serializable]
    public class VarObject
    {
        public VarObject()
        {
        }
        /// <summary>
        /// 로그인시 사용하는 팝스회원 사원정보
        /// </summary>
        public static EmployeeInfo g_EmployeeInfo = new EmployeeInfo();
        /// <summary>
        /// Static fields are created once per application domain on first use and shared by every
        /// caller. [Serializable] covers instance fields only, so none of these are serialized.
        /// </summary>
        public static ReservationInfo g_ReservationInfo = new ReservationInfo();
        public static SubscriptionInfo g_SubscriptionInfo = new SubscriptionInfo();

        /// <summary>
        /// 로그인한 사원의 매장 정보
        /// </summary>
        public static StoreInfo g_StoreInfo = new StoreInfo();

        /// <summary>
        /// base정보(A3001)
        /// </summary>
        public static BASInfo g_BasInfo = new BASInfo();

        /// <summary>
        /// Calegory 정보
        /// </summary>
        public static CategoryInfo g_CategoryInfo = new CategoryInfo();
        /// <summary>
        /// RolePolicy 정보
        /// </summary>
        public static RolePolicy g_RolePolicy = new RolePolicy();

        /// <summary>
        /// POS화면 Display 정보
        /// </summary>
        public static POSWorkDisplay g_POSWorkDisplay = new POSWorkDisplay();

        public static List<PointSetting> g_pointSetting = new List<PointSetting>();
        /// <summary>
        /// g_company is the only entry left null; read it only after it has been assigned.
        /// </summary>
        public static Company g_company = null;

    }
}
