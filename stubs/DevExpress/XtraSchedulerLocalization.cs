// Stand-in for DevExpress XtraScheduler localization (outside library, not available here): only the members Retail.Object calls.
namespace DevExpress.XtraScheduler.Localization
{
    /// <summary>Identifies a scheduler text; callers use the numbers only.</summary>
    public enum SchedulerStringId
    {
    }

    /// <summary>Supplies the texts shown by the scheduler. Override to translate.</summary>
    public class SchedulerLocalizer
    {
        public virtual string Language
        {
            get { return "en"; }
        }

        /// <summary>Base text: the id's own name (or its number when it has no name).</summary>
        public virtual string GetLocalizedString(SchedulerStringId id)
        {
            return id.ToString();
        }
    }
}
