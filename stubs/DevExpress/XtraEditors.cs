// Stand-in for DevExpress XtraEditors (outside library, not available here): only the members Retail.Object calls.
namespace DevExpress.XtraEditors
{
    /// <summary>Where a button shows its image relative to its text.</summary>
    public enum ImageLocation
    {
        TopCenter
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Identifies an editor text; callers use the numbers only.</summary>
    public enum StringId
    {
    }

    /// <summary>Supplies the texts shown by the editors. Override to translate.</summary>
    public class Localizer
    {
        public virtual string Language
        {
            get { return "en"; }
        }

        /// <summary>Base text: the id's own name (or its number when it has no name).</summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }
}
