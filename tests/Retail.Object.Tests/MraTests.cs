/*
 * Tests the MRA fiscalisation provider against PosTables, an IAccessLayer that answers the
 * provider's SELECT from two in-memory DataTables named after PB_Store and PB_POSUnit, and records
 * and applies its UPDATE. Tables fills one store row and one POS row. The stored password is the
 * output of Session.Encrypt, so the provider's decryption is exercised. SaveData is checked by the
 * exact SQL text it sends and by the values PosTables writes back. A separate test uses
 * MRA_Test_ServiceProvider, which keeps its token in memory, under a Korean culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using POPSRetailAPI.MRA.Models;
using Retail.DataAccess;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class MraTests
    {
        // the POS access layer of the session: LoginMRA keeps the one it first gets
        static readonly PosTables Pos = new PosTables();

        static PosTables Tables(string store, string pos, string password = "pw", string token = null, DateTime? expiry = null, PosTables tables = null)
        {
            // Clearing and refilling lets the shared Pos be reused; each row's values follow the
            // column order declared on the tables below.
            tables = tables ?? new PosTables();
            tables.Store.Clear();
            tables.Unit.Clear();
            tables.Updates.Clear();
            tables.Store.Rows.Add(store, "mra", password == null ? null : Session.Encrypt(password), "101", "certpw", "CERT", new DateTime(2030, 1, 2));
            // A null token also leaves the second token column null, and no expiry gives DBNull,
            // so the provider starts with no usable token.
            tables.Unit.Rows.Add(store, pos, "EBS1", "PRIVATE", token, token == null ? null : "K0", expiry.HasValue ? (object)expiry.Value : DBNull.Value);
            return tables;
        }

        /// <summary>
        /// Index 1 of the token details is the expiry, written in MRA.DateTimeFormat and parsed
        /// here with the invariant culture.
        /// </summary>
        static DateTime Expiry(string[] tokenDetails) => DateTime.ParseExact(tokenDetails[1], POPSRetailAPI.MRA.MRA.DateTimeFormat, CultureInfo.InvariantCulture);

        // the session's provider authenticates through the POS access layer, saves the token and submits
        [Fact]
        public async Task RepeatSubmissionFiscalisesThroughThePosAccessLayer()
        {
            Session.Login();
            LoginPOS.Instance.POSCode = "P1";
            // The POS code and access layer are set on the session singletons before
            // LoginMRA.Instance.API is first read.
            LoginPOS.Instance.POSAccessLayer = Tables("S1", "P1", tables: Pos);

            MRA_ServiceProvider api = LoginMRA.Instance.API;
            InvoiceResponse response = await api.RepeatSubmission(new Invoice());

            Assert.Equal("SUCCESS", response.Status);
            // The POS row had no token, so the provider authenticates, and saving the new token is
            // the one UPDATE recorded.
            Assert.Single(Pos.Updates);
            string[] token = api.GetTokenDetails();
            Assert.NotEmpty(token[0]);
            Assert.NotEmpty(token[2]);
            // The saved expiry must lie between now and one day ahead.
            Assert.InRange(Expiry(token), DateTime.Now, DateTime.Now.AddDays(1));
        }

        // the certificate and the login come from the store's and the POS's rows; the password is decrypted
        [Fact]
        public void DetailsAreReadForTheStoresPos()
        {
            // A quote in the store code checks that the WHERE clause doubles it and that PosTables
            // still finds the row.
            var api = new MRA_ServiceProvider("S'1", "P1", Tables("S'1", "P1"));

            api.GetCertificateDetails();
            // The values in order are MRA id, user, the decrypted password, and area code.
            Assert.Equal(new[] { "EBS1", "mra", "pw", "101" }, api.GetMRADetails());
            // Null token columns read back as empty strings, not null.
            Assert.Equal(new[] { "", "", "" }, api.GetTokenDetails());
        }

        // the in-memory provider keeps the token it is given and reuses it, under the program's culture
        [Fact]
        public async Task TestProviderKeepsAndReusesItsToken()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("ko-KR");
            try
            {
                var provider = new MRA_Test_ServiceProvider { MRAID = "EBS1", UserName = "mra", Password = "pw", Areacode = "101" };
                var mra = new POPSRetailAPI.MRA.MRA(provider);

                Assert.Equal("SUCCESS", (await mra.SubmitInvoices(new[] { new Invoice() }, null)).Status);
                string token = provider.CuurentToken;
                // With the password blanked, the check that the token is unchanged shows it was
                // reused rather than fetched again.
                provider.Password = "";
                Assert.Equal("SUCCESS", (await mra.SubmitInvoices(new[] { new Invoice() }, null)).Status);

                Assert.NotEmpty(token);
                Assert.Equal(token, provider.CuurentToken);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        // SaveData: quotes doubled, ] doubled in names, null as NULL, blank names skipped
        [Fact]
        public void SaveDataEscapesTheUpdate()
        {
            PosTables tables = Tables("S'1", "P1");
            var api = new MRA_ServiceProvider("S'1", "P1", tables);

            api.SaveData(new Dictionary<string, string> { { "String2_4000", "a'b" }, { "String3_4000", null }, { " ", "x" }, { "Note]", "n" } });

            string nl = Environment.NewLine;
            // reg_date is set first; a null value is written as NULL, a quote is doubled, a ] in a
            // column name is doubled inside the brackets, and the blank key produces no line.
            Assert.Equal("UPDATE PB_POSUnit" + nl + "SET reg_date = GETDATE() " + nl + ", [String2_4000] = 'a''b'" + nl + ", [String3_4000] = NULL" + nl
                         + ", [Note]]] = 'n'" + nl + "WHERE STORE_CODE = 'S''1' AND POS_CODE = 'P1'" + nl, tables.Updates.Single());
            Assert.Equal(new[] { "a'b", "", "" }, api.GetTokenDetails());
            // PosTables undoes the ]] escape, so the value lands in the column named "Note]".
            Assert.Equal("n", tables.Unit.Rows[0]["Note]"]);
        }
    }

    /// <summary>
    /// The caller's access layer: answers the SELECTs from in-memory PB_Store and PB_POSUnit tables
    /// (the rows the WHERE names), records each UPDATE and applies its [column] = value pairs.
    /// </summary>
    internal class PosTables : IAccessLayer
    {
        /// <summary>
        /// Matches a SQL string literal and captures its text with doubled quotes intact; Unquote
        /// turns 'S''1' into S'1.
        /// </summary>
        const string Quoted = "'((?:[^']|'')*)'";

        public readonly DataTable Store = Table("Store_CODE", "String1_250", "String2_250", "String4_250", "String5_250", "String1_4000", "DateTime1");
        public readonly DataTable Unit = Table("Store_CODE", "POS_CODE", "String1_250", "String1_4000", "String2_4000", "String3_4000", "DateTime2", "Note]");
        public readonly List<string> Updates = new List<string>();

        static DataTable Table(params string[] columns)
        {
            var table = new DataTable();
            // Columns whose names start with DateTime are typed DateTime and every other column
            // string, so the SELECT result keeps those types.
            foreach (string column in columns) table.Columns.Add(column, column.StartsWith("DateTime") ? typeof(DateTime) : typeof(string));
            return table;
        }

        static string Unquote(Group g) => g.Value.Replace("''", "'");

        // [0] the store's row, [1] the POS's row
        DataRow[] Rows(string sql)
        {
            // Matches with or without the S. and U. aliases, in any letter case.
            Match where = Regex.Match(sql, @"WHERE (?:S\.)?STORE_CODE = " + Quoted + @" AND (?:U\.)?POS_CODE = " + Quoted, RegexOptions.IgnoreCase);
            DataRow store = Store.Select().FirstOrDefault(r => (string)r["Store_CODE"] == Unquote(where.Groups[1]));
            DataRow pos = Unit.Select().FirstOrDefault(r => (string)r["Store_CODE"] == Unquote(where.Groups[1]) && (string)r["POS_CODE"] == Unquote(where.Groups[2]));
            // Returns null when the WHERE clause does not match or either row is missing.
            return where.Success && store != null && pos != null ? new[] { store, pos } : null;
        }

        public DataSet GetSqlParam(ref CommandParameter commandParameter)
        {
            string sql = commandParameter.CommandText;
            DataRow[] rows = Rows(sql);
            var result = new DataTable();
            var values = new List<object>();
            // Takes the text between the first SELECT and FROM; Singleline lets it span lines.
            string select = Regex.Match(sql, "SELECT(.*?)FROM", RegexOptions.Singleline).Groups[1].Value;
            // Each item is an optional S. or U. prefix, a column, and an optional AS name; for
            // example "S.String1_250 AS X" reads the store's String1_250 into a string column
            // named X.
            foreach (Match item in Regex.Matches(select, @"(?:([SU])\.)?(\w+)(?:\s+AS\s+(\w+))?"))
            {
                // Columns without a prefix, like those with U., are read from the POS table.
                DataTable source = item.Groups[1].Value == "S" ? Store : Unit;
                result.Columns.Add(item.Groups[3].Success ? item.Groups[3].Value : item.Groups[2].Value, source.Columns[item.Groups[2].Value].DataType);
                if (rows != null) values.Add(rows[source == Store ? 0 : 1][item.Groups[2].Value]);
            }
            // Without matching rows the result keeps its columns but has no row, so the caller
            // sees an empty answer.
            if (rows != null) result.Rows.Add(values.ToArray());
            var ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        public object ExecuteScalar(string sql)
        {
            // The SQL is recorded before it is applied, and a matching POS row is expected.
            Updates.Add(sql);
            DataRow pos = Rows(sql)[1];
            // Only bracketed [column] = NULL or 'literal' pairs are applied; reg_date = GETDATE()
            // has no brackets and is skipped.
            foreach (Match set in Regex.Matches(sql, @"\[((?:[^\]]|\]\])+)\] = (NULL|" + Quoted + ")"))
            {
                string column = set.Groups[1].Value.Replace("]]", "]");
                string value = set.Groups[2].Value == "NULL" ? null : Unquote(set.Groups[3]);
                // NULL becomes DBNull, and values for DateTime columns are parsed with the
                // invariant culture.
                pos[column] = value == null ? DBNull.Value : Unit.Columns[column].DataType == typeof(DateTime) ? (object)DateTime.Parse(value, CultureInfo.InvariantCulture) : value;
            }
            return null;
        }
    }
}
