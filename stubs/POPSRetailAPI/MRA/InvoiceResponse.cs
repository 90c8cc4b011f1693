// Stand-in for the POPSRetailAPI MRA e-invoicing client's response models (InvoiceResponse, ErrorMessage): the client library is not here; plain value holders.
using System.Collections.Generic;

namespace POPSRetailAPI.MRA.Models
{
    /// <summary>The answer to a submission: Status "SUCCESS" or "ERROR", with the errors when it failed.</summary>
    public class InvoiceResponse
    {
        public InvoiceResponse()
        {
            ErrorMessages = new List<ErrorMessage>();
        }

        public string Status { get; set; }

        public List<ErrorMessage> ErrorMessages { get; set; }
    }

    /// <summary>One error of a submission.</summary>
    public class ErrorMessage
    {
        public string Description { get; set; }
    }
}
