/*
 * Turns the first table of a goods receipt data set into document lines by reflection: each row
 * becomes one line, and each column sets the property whose name matches it exactly, with values
 * converted in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Alnevan.Logex.BusinessLogic.Definitions;

namespace Alnevan.Logex.DataLayer
{
    public static class DEMConvertDSToObject
    {
        /// <summary>
        /// One line per row of the first table; each column fills the property of the same name.
        /// Columns with no such property, and empty values, are skipped.
        /// </summary>
        public static List<DEMDocumentLineInfo> ConvertDSGReceiptToDocLineInfo(DataSet goodsReceipts)
        {
            List<DEMDocumentLineInfo> lines = new List<DEMDocumentLineInfo>();
            // A null data set or one with no tables gives an empty list, not null.
            if (goodsReceipts == null || goodsReceipts.Tables.Count == 0)
            {
                return lines;
            }
            DataTable table = goodsReceipts.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                DEMDocumentLineInfo line = new DEMDocumentLineInfo();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(DEMDocumentLineInfo).GetProperty(column.ColumnName);
                    if (property != null && row[column] != DBNull.Value)
                    {
                        // BaseEntry is int?, so a value converts to int; a DBNull is skipped and
                        // leaves BaseEntry null.
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        // A value that cannot convert, such as "abc" into Quantity, throws here.
                        property.SetValue(line, Convert.ChangeType(row[column], type, CultureInfo.InvariantCulture), null);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }
    }
}
