/*
 * Supplies the MRA client with a provider tied to one store and POS, whose credentials,
 * certificate and token live in the PB_Store and PB_POSUnit tables. LoginMRA builds one provider
 * from the current LoginStore and LoginPOS on the first Instance read and hands it out through
 * API. MRA_ServiceProvider reads those rows with SQL built from its store and POS codes, writes
 * token details back with an UPDATE, and retries invoice submission after an internal server
 * error. MRA_Test_ServiceProvider offers the same reads and token save over in-memory properties.
 */
using POPSRetailAPI.MRA;
using Retail.DataAccess;
using Retail.Util;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Retail.Object
{
	[Serializable]
	public class LoginMRA
	{
		/// <summary>
		/// These are set together on the first Instance read and never replaced, so later changes
		/// to the login store or POS are not seen by the provider.
		/// </summary>
		private static LoginMRA m_LoginMRA;
		private static POPSRetailAPI.MRA.MRA m_MRA;
		private static MRA_ServiceProvider m_MRA_ServiceProvider;

		private LoginMRA()
		{
		}

		public static LoginMRA Instance
		{
			get
			{
				// LoginStore and LoginPOS must already be loaded before the first read, because
				// their codes and access layer are captured here only once.
				if (m_LoginMRA == null)
				{
					m_LoginMRA = new LoginMRA();
					m_MRA_ServiceProvider = new MRA_ServiceProvider(LoginStore.Instance.Store_CODE, LoginPOS.Instance.POSCode, LoginPOS.Instance.POSAccessLayer);
					m_MRA = new POPSRetailAPI.MRA.MRA(m_MRA_ServiceProvider);
				}
				return m_LoginMRA;
			}
		}

		public MRA_ServiceProvider API
		{
			get { return m_MRA_ServiceProvider; }
		}
	}

	/// <summary>
	/// Store_Code and POS_Code select the PB_POSUnit row, joined to its PB_Store row, that every
	/// query and update in this class targets.
	/// </summary>
	public class MRA_ServiceProvider : POPSRetailAPI.MRA.Common.IMRAServiceProvider
	{
		public string Store_Code { get; set; }
		public string POS_Code { get; set; }

		public IAccessLayer AccessLayer { get; set; }
		public POPSRetailAPI.MRA.MRA API { get; private set; }

		public MRA_ServiceProvider(string store_code, string pos_code, IAccessLayer accessLayer)
		{
			this.Store_Code = store_code;
			this.POS_Code = pos_code;
			this.AccessLayer = accessLayer;
			// The MRA client is given this provider, so it calls back into the Get and Save
			// methods below for its settings.
			API = new POPSRetailAPI.MRA.MRA(this);
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside its SQL string literal; for example
		/// a'b becomes a''b. Null stays null, and string concatenation then turns it into an empty
		/// literal ''.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public async Task<POPSRetailAPI.MRA.Models.InvoiceResponse> RepeatSubmission(POPSRetailAPI.MRA.Models.Invoice invoice, int repeat = 10, CancellationToken? cancellationToken = null)
		{
			return await RepeatSubmission(new[] { invoice }, repeat, cancellationToken);
		}

		public async Task<POPSRetailAPI.MRA.Models.InvoiceResponse> RepeatSubmission(POPSRetailAPI.MRA.Models.Invoice[] invoices, int repeat = 10, CancellationToken? cancellationToken = null)
		{
			for (int i = 0; i < repeat; i++)
			{
				// Checked before each attempt, so a cancelled token stops any further retries.
				cancellationToken?.ThrowIfCancellationRequested();
				POPSRetailAPI.MRA.Models.InvoiceResponse response = await API.SubmitInvoices(invoices, cancellationToken);
				// With repeat = 3, attempts i = 0 and i = 1 retry only on an internal server
				// error, and i = 2 returns its response whatever its status. The TimeoutException
				// below is therefore reached only when repeat is zero or negative.
				if (i >= (repeat - 1))
				{
					return response;
				}
				if (response.Status != "ERROR")
				{
					return response;
				}
				// Only the first error description is compared, ignoring case. Any other ERROR, or
				// one with no messages, makes the comparison not true and is returned at once.
				if (response.ErrorMessages?.FirstOrDefault()?.Description?.Equals("An internal server error has occurred", StringComparison.InvariantCultureIgnoreCase) != true)
				{
					return response;
				}
			}
			throw new TimeoutException("Failed to fiscalize invoice after " + repeat + " attempts");
		}

		public POPSRetailAPI.MRA.Models.CertificateDetails GetCertificateDetails()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT S.String1_4000 AS MRA_PublicKeyCert");
			sb.AppendLine("	  ,S.DateTime1 AS MRA_CertExpiaryDate");
			sb.AppendLine("	  ,U.String1_4000 AS MRA_PrivateKey");
			sb.AppendLine("	  ,S.String5_250 AS MRA_CertPassword");
			sb.AppendLine("FROM PB_Store S");
			sb.AppendLine("JOIN PB_POSUnit U ON U.Store_CODE = S.Store_CODE");
			sb.AppendLine("WHERE S.Store_CODE = '" + EscapeSql(Store_Code) + "' AND U.POS_CODE = '" + EscapeSql(POS_Code) + "'");

			CommandParameter cp = new CommandParameter(sb.ToString());
			DataSet ds = AccessLayer.GetSqlParam(ref cp);
			// At least one matching row is expected, since an empty result makes Rows[0] throw.
			// Any extra rows are ignored.
			DataRow row = ds.Tables[0].Rows[0];

			return new POPSRetailAPI.MRA.Models.CertificateDetails(
				row["MRA_PublicKeyCert"]?.ToString(),
				row["MRA_PrivateKey"]?.ToString(),
				ConvertUtil.Instance.ToDateTime(row["MRA_CertExpiaryDate"]),
				row["MRA_CertPassword"]?.ToString());
		}

		public string[] GetMRADetails()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT U.String1_250 AS MRA_ID");
			sb.AppendLine("	  ,S.String1_250 AS MRA_UserName");
			sb.AppendLine("	  ,S.String2_250 AS MRA_Password");
			sb.AppendLine("	  ,S.String4_250 AS MRA_AreaCode");
			sb.AppendLine("FROM PB_Store S");
			sb.AppendLine("JOIN PB_POSUnit U ON U.Store_CODE = S.Store_CODE");
			sb.AppendLine("WHERE S.Store_CODE = '" + EscapeSql(Store_Code) + "' AND U.POS_CODE = '" + EscapeSql(POS_Code) + "'");

			CommandParameter cp = new CommandParameter(sb.ToString());
			DataSet ds = AccessLayer.GetSqlParam(ref cp);
			DataRow row = ds.Tables[0].Rows[0];

			// The caller depends on this order: ID, user name, password, area code. The password
			// column is stored encrypted and is decrypted here.
			return new[]
			{
				row["MRA_ID"]?.ToString(),
				row["MRA_UserName"]?.ToString(),
				EncryptUtil.Instance.DecryptString(row["MRA_Password"]?.ToString()),
				row["MRA_AreaCode"]?.ToString()
			};
		}

		public string[] GetTokenDetails()
		{
			// Columns are read by position as token, expiry and key, which are the same three
			// columns SaveAuthenticationDetails writes.
			CommandParameter cp = new CommandParameter("SELECT String2_4000,DateTime2,String3_4000 FROM PB_POSUnit WHERE STORE_CODE = '" + EscapeSql(Store_Code) + "' AND POS_CODE = '" + EscapeSql(POS_Code) + "'");
			DataSet ds = AccessLayer.GetSqlParam(ref cp);
			DataTable table = ds.Tables[0];

			// A blank expiry yields an empty string; otherwise the date is reformatted with the
			// MRA client's DateTimeFormat.
			string expairaytime = string.IsNullOrWhiteSpace(ConvertUtil.Instance.ToString(table.Rows[0][1]))
				? string.Empty
				: (ConvertUtil.Instance.ToDateTime(table.Rows[0][1]).ToString(POPSRetailAPI.MRA.MRA.DateTimeFormat));

			return new[]
			{
				ConvertUtil.Instance.ToString(table.Rows[0][0]),
				expairaytime,
				ConvertUtil.Instance.ToString(table.Rows[0][2])
			};
		}

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey)
		{
			// A null expiry becomes a null value, which SaveData writes as SQL NULL. The stored
			// timestamp keeps milliseconds.
			this.SaveData(new Dictionary<string, string>
			{
				{ "String2_4000", token },
				{ "DateTime2", tokenExpiryDate?.ToString("yyyy-MM-dd HH:mm:ss.fff") },
				{ "String3_4000", mraKey }
			});
		}

		public void SaveData(IEnumerable<KeyValuePair<string, string>> pairs)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("UPDATE PB_POSUnit");
			// reg_date is always set, so the SET clause is never empty and each later column can
			// be appended with a leading comma.
			sb.AppendLine("SET reg_date = GETDATE() ");

			List<KeyValuePair<string, string>> pairlist = pairs.ToList();
			for (int i = 0; i < pairlist.Count; i++)
			{
				// Blank keys are skipped. A key has ] doubled inside its brackets, and a value is
				// quoted through EscapeSql. For example, the pairs (A, x'y) and (B, null) append ,
				// [A] = 'x''y' and , [B] = NULL.
				if (!string.IsNullOrWhiteSpace(pairlist[i].Key))
				{
					string value = pairlist[i].Value == null ? "NULL" : "'" + EscapeSql(pairlist[i].Value) + "'";
					sb.AppendLine(", [" + pairlist[i].Key.Replace("]", "]]") + "] = " + value);
				}
			}

			sb.AppendLine("WHERE STORE_CODE = '" + EscapeSql(Store_Code) + "' AND POS_CODE = '" + EscapeSql(POS_Code) + "'");
			// ExecuteScalar runs the UPDATE, and its result is discarded.
			AccessLayer.ExecuteScalar(sb.ToString());
		}

		public void SaveCertificateDetails(POPSRetailAPI.MRA.Models.CertificateDetails certDetails)
		{
			throw new NotSupportedException();
		}

		public void SaveMRADetails(string mraId, string username, string password, string areaCode)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// All settings are held in settable properties, so a test fills them directly instead of
	/// reading the database.
	/// </summary>
	public class MRA_Test_ServiceProvider : POPSRetailAPI.MRA.Common.IMRAServiceProvider
	{
		public string Store_Code { get; set; }
		public string POS_Code { get; set; }

		public string PublicKeyCert { get; set; }
		public string PublicKeyCert_ExpiaryDate { get; set; }
		public string PublicKeyCert_Password { get; set; }
		public string PrivateKey { get; set; }
		public string MRAID { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public string Areacode { get; set; }
		public string CuurentToken { get; set; }
		public string Token_ExpairayDate { get; set; }
		public string MRAKey { get; set; }

		public POPSRetailAPI.MRA.Models.CertificateDetails GetCertificateDetails()
		{
			// The expiry string is parsed by ConvertUtil on every call.
			return new POPSRetailAPI.MRA.Models.CertificateDetails(PublicKeyCert, PrivateKey, ConvertUtil.Instance.ToDateTime((object)PublicKeyCert_ExpiaryDate), PublicKeyCert_Password);
		}

		public string[] GetMRADetails()
		{
			return new string[] { MRAID, UserName, Password, Areacode };
		}

		public string[] GetTokenDetails()
		{
			string expairaytime = string.IsNullOrWhiteSpace(Token_ExpairayDate) ? string.Empty : ConvertUtil.Instance.ToDateTime((object)Token_ExpairayDate).ToString(POPSRetailAPI.MRA.MRA.DateTimeFormat);
			return new[] { CuurentToken, expairaytime, MRAKey };
		}

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey)
		{
			this.CuurentToken = token;
			// The expiry is stored with DateTime.ToString() under the current culture and parsed
			// back by ConvertUtil in GetTokenDetails. A null expiry leaves null here, which gives
			// an empty expiry there.
			this.Token_ExpairayDate = tokenExpiryDate?.ToString();
			this.MRAKey = mraKey;
		}

		public void SaveData(IEnumerable<KeyValuePair<string, string>> pairs)
		{

		}

		public void SaveCertificateDetails(POPSRetailAPI.MRA.Models.CertificateDetails certDetails)
		{
			throw new NotSupportedException();
		}

		public void SaveMRADetails(string mraId, string username, string password, string areaCode)
		{
			throw new NotSupportedException();
		}
	}
}
