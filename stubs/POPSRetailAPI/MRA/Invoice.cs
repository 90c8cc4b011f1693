// Stand-in for the POPSRetailAPI MRA e-invoicing client's invoice model (Invoice): the client library is not here; Retail.Object only passes invoices through, so it carries nothing yet.
namespace POPSRetailAPI.MRA.Models
{
    /// <summary>One invoice to fiscalise.</summary>
    public class Invoice
    {
    }
}
