using System.Data;

namespace VideoConverterExpert
{
    /// <summary>
    /// The batch join window is not part of this program; only the table it keeps, which the main
    /// window sets up at load, is here.
    /// </summary>
    public static class frmBatchJoin
    {
        public static DataTable BatchTable = null;

        public static void SetupDataTable()
        {
            BatchTable = new DataTable("batch");
            BatchTable.Columns.Add("joinfile", typeof(string));
        }
    }
}
