/*
 * Contract for typed, per-store master data that loads rows from a DataTable, binds them, saves
 * asynchronously with cancellation, clears, or writes an Excel file.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace Retail.Object
{
    public interface IMasterData
    {
        string MasterItemStoreCode { get; set; }
        E_MasterType MasterType { get; set; }

        Task SaveMaster(CancellationToken cancellationToken);

        void ClearMaster();

        void LoadDataFromExcel(DataTable table);

        void MakeExcelFile(string filename, bool isdata);

        void BindItems();
    }
}
