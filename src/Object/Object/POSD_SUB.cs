/*
 * Holds a period length in days, pause limits, the current pause state and remaining days, the
 * related Member and a list of POSD_SUB_Pause entries. The constructor runs DefaultValue, which
 * gives Member a new instance and PausesList an empty list, so neither is null after construction.
 * Calling DefaultValue again discards both. It does not derive from ValueObjectBase, so
 * DefaultValue is a plain method here. The period starts at "0" and the pause limits at empty
 * strings.
 */
namespace Retail.Object
{
    [System.Serializable]
    public class POSD_SUB
    {
        public POSD_SUB()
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
        public string Period_ByDay { get; set; }
        public string Maximum_PauseCount { get; set; }
        public string Maximum_TotalPauseDays { get; set; }
        public bool CanBe_Paused { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string UserGroup { get; set; }
        public string UserGroupName { get; set; }
        public int PauseCounter { get; set; }
        public bool IsCurrentlyPaused { get; set; }
        public int RemainingDays { get; set; }
        public Member Member { get; set; }
        public System.Collections.Generic.List<POSD_SUB_Pause> PausesList { get; set; }
        public void DefaultValue()
        {
            try
            {
                Period_ByDay = "0";
                Maximum_PauseCount = "";
                Maximum_TotalPauseDays = "";
                CanBe_Paused = false;
                StartDate = System.DateTime.Now;
                EndDate = System.DateTime.Now;
                UserGroup = "";
                UserGroupName = "";
                PauseCounter = 0;
                IsCurrentlyPaused = false;
                RemainingDays = 0;
                Member = new Member();
                PausesList = new System.Collections.Generic.List<POSD_SUB_Pause>();
            }
            catch
            {
                throw;
            }
        }
    }
}
