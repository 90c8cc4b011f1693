/*
 * Declares the data-access contract: a DataSet query from a CommandParameter passed by ref, so an
 * implementation may replace it, and a scalar query on raw SQL.
 */
using System;
using System.Data;

namespace Retail.DataAccess
{
    public interface IAccessLayer
    {
        DataSet GetSqlParam(ref CommandParameter commandParameter);
        object ExecuteScalar(string sql);
    }

    public class CommandParameter
    {
        public CommandParameter(string sql)
        {
            CommandText = sql;
        }

        public string CommandText { get; set; }
    }
}
