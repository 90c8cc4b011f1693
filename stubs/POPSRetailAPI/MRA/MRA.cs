// Stand-in for the POPSRetailAPI Mauritius Revenue Authority e-invoice fiscalisation client (MRA): the MRA server is not here, and what a real server would check (the login, the EBS registration, the invoices' content and signature) is out of reach; it authenticates through the provider as a client would and accepts well-formed submissions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using POPSRetailAPI.MRA.Common;
using POPSRetailAPI.MRA.Models;

namespace POPSRetailAPI.MRA
{
    /// <summary>
    /// MRA e-invoicing client. Before a submission it uses the provider's token while that has not expired;
    /// otherwise it reads the MRA login from the provider, makes a new token and key, and saves them back.
    /// </summary>
    public class MRA
    {
        private const string StatusSuccess = "SUCCESS";
        private const string StatusError = "ERROR";

        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(3);
        private static readonly string[] DetailNames = { "MRA id (EBS number)", "user name", "password", "area code" };

        private readonly IMRAServiceProvider provider;

        public MRA(IMRAServiceProvider provider)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));
            this.provider = provider;
        }

        /// <summary>Format of the token expiry in the provider's token details.</summary>
        public static string DateTimeFormat { get; } = "yyyyMMdd HH:mm:ss";

        /// <summary>
        /// Submits invoices. Status "ERROR" when there is no invoice, an invoice is null or an MRA login detail
        /// is missing (one error per missing detail); otherwise Status "SUCCESS".
        /// </summary>
        public Task<InvoiceResponse> SubmitInvoices(Invoice[] invoices, CancellationToken? cancellationToken = null)
        {
            if (cancellationToken.HasValue && cancellationToken.Value.IsCancellationRequested)
                return Task.FromCanceled<InvoiceResponse>(cancellationToken.Value);

            try
            {
                return Task.FromResult(Submit(invoices));
            }
            catch (Exception ex)
            {
                return Task.FromException<InvoiceResponse>(ex);
            }
        }

        private InvoiceResponse Submit(Invoice[] invoices)
        {
            if (invoices == null || invoices.Length == 0)
                return Error(new List<string> { "No invoice to submit" });

            List<string> errors = new List<string>();
            for (int i = 0; i < invoices.Length; i++)
            {
                if (invoices[i] == null)
                    errors.Add("Invoice " + (i + 1) + " of " + invoices.Length + " is empty");
            }
            if (errors.Count > 0)
                return Error(errors);

            errors = Authenticate();
            if (errors.Count > 0)
                return Error(errors);

            return new InvoiceResponse() { Status = StatusSuccess };
        }

        private List<string> Authenticate()
        {
            List<string> errors = new List<string>();
            if (HasLiveToken(provider.GetTokenDetails()))
                return errors;

            string[] details = provider.GetMRADetails();
            for (int i = 0; i < DetailNames.Length; i++)
            {
                string value = details != null && details.Length > i ? details[i] : null;
                bool missing = i == 2 ? string.IsNullOrEmpty(value) : string.IsNullOrWhiteSpace(value);
                if (missing)
                    errors.Add("The " + DetailNames[i] + " is missing from the MRA details");
            }
            if (errors.Count > 0)
                return errors;

            DateTime now = DateTime.Now;
            DateTime expiry = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Kind).Add(TokenLifetime);
            provider.SaveAuthenticationDetails(Guid.NewGuid().ToString("N"), expiry, NewKey());
            return errors;
        }

        private static bool HasLiveToken(string[] tokenDetails)
        {
            if (tokenDetails == null || tokenDetails.Length < 3)
                return false;
            if (string.IsNullOrWhiteSpace(tokenDetails[0]) || string.IsNullOrWhiteSpace(tokenDetails[2]))
                return false;

            DateTime expiry;
            if (!DateTime.TryParseExact(tokenDetails[1], DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry))
                return false;
            return expiry > DateTime.Now;
        }

        private static string NewKey()
        {
            byte[] key = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(key);
            }
            return Convert.ToBase64String(key);
        }

        private static InvoiceResponse Error(List<string> descriptions)
        {
            InvoiceResponse response = new InvoiceResponse();
            response.Status = StatusError;
            foreach (string description in descriptions)
            {
                response.ErrorMessages.Add(new ErrorMessage() { Description = description });
            }
            return response;
        }
    }
}
