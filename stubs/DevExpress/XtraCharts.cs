// Stand-in for DevExpress XtraCharts (outside library, not available here): only the members Retail.Object calls.
namespace DevExpress.XtraCharts
{
    /// <summary>Kind of chart series. Retail.Object only stores the value, it names no member.</summary>
    public enum ViewType
    {
    }
}
