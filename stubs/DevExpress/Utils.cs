// Stand-in for DevExpress Utils (outside library, not available here): only the members Retail.Object calls.
namespace DevExpress.Utils
{
    /// <summary>Horizontal text alignment.</summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
