// Typed dataset DS_Saga: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace PubLine.Datasets
{
    public partial class DS_Saga : DataSet
    {
        public DS_Saga()
        {
            DataSetName = "DS_Saga";
        }

    }
}
