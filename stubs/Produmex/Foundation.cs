// Stand-in for small helpers of the outside Produmex.Foundation library: argument checks, barcodes
// and the names of the known data sets' columns.
using System;
using System.Text.RegularExpressions;

namespace Produmex.Foundation
{
    public static class Validate
    {
        public static void IsNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}

namespace Produmex.Foundation.Barcode
{
    public static class BarcodeHelper
    {
        // A scanner may put an AIM symbology identifier before the data: ']', a code letter and a
        // modifier character, e.g. "]C1" for GS1-128.
        private static readonly Regex s_aimId = new Regex(@"^\][A-Za-z][0-9A-Za-z]");

        public static string StripAimIds(string value)
        {
            return value == null ? null : s_aimId.Replace(value, string.Empty);
        }
    }
}

namespace Produmex.Foundation.Data
{
    /// <summary>
    /// A column of a known data set.
    /// </summary>
    public sealed class KnownDataSetColumn
    {
        public KnownDataSetColumn(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class KnownDataSets
    {
        public static class PurchaseOrderDataSet
        {
            public static class Columns
            {
                public static readonly KnownDataSetColumn PO_ID = new KnownDataSetColumn("DocEntry");
                public static readonly KnownDataSetColumn PO_NUMBER_ASSTRING = new KnownDataSetColumn("PONumberAsString");
                public static readonly KnownDataSetColumn SUPPLIER_NAME = new KnownDataSetColumn("SupplierName");
                public static readonly KnownDataSetColumn SUPPLIER_REFERENCE = new KnownDataSetColumn("SupplierReference");
                public static readonly KnownDataSetColumn DOC_OBJ_TYPE = new KnownDataSetColumn("DocObjType");
            }
        }
    }
}
