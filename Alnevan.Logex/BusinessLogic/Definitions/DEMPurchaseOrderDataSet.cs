using Produmex.Foundation.Data;

namespace Alnevan.Logex.BusinessLogic.Definitions
{
    /// <summary>
    /// The purchase order list's columns beyond those of the known purchase order data set.
    /// </summary>
    public static class DEMPurchaseOrderDataSet
    {
        public static class Columns
        {
            public static readonly KnownDataSetColumn PO_DueDate = new KnownDataSetColumn("DocDueDate");
            public static readonly KnownDataSetColumn PO_Notes = new KnownDataSetColumn("Comments");
        }
    }
}
