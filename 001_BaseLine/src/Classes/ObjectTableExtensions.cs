using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BaseLine.Classes.DataTables
{
    /// <summary>
    /// CopyToDataTable for a list of plain objects (such as the grouped lines of a bill): one
    /// column for each public property, one row for each object. Kept in its own namespace so that
    /// the DataRow version of System.Data stays the one other files reach.
    /// </summary>
    public static class ObjectTableExtensions
    {
        public static DataTable CopyToDataTable<T>(this IEnumerable<T> source)
        {
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataTable table = new DataTable();
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in source)
            {
                object[] values = new object[properties.Length];
                for (int i = 0; i < properties.Length; i++)
                {
                    values[i] = properties[i].GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(values);
            }
            return table;
        }
    }
}
