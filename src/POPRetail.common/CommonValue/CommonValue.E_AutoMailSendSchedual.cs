using System;

namespace Retail.Object
{
    /// <summary>
    /// 메일 리포트 스케쥴
    /// </summary>
    public enum E_AutoMailSendSchedual
    {
        None = 3928,
        ShiftEnd = 7802,
        EndOfDay = 7803,
        ByWeek = 7804,
        ByMonth = 7805
    }
}
