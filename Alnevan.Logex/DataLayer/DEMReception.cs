namespace Alnevan.Logex.DataLayer
{
    /// <summary>
    /// The queries of the reception pick lists. The selection screen pages each query as it is, so
    /// a value goes into the text as a quoted literal. A picked value (isAbsoluteMatch) is matched
    /// exactly, a typed one in part, and no value lists all.
    /// </summary>
    public static class DEMReception
    {
        public static string GetSupplierGroups(string value)
        {
            return "SELECT GroupCode, GroupName FROM OCRG WHERE GroupType = 'S'" +
                   Search(value, "CAST(GroupCode AS NVARCHAR(20))", "GroupName");
        }

        /// <summary>
        /// Suppliers; a picked value is a supplier group's code.
        /// </summary>
        public static string GetSuppliersOrderByName(string value, bool isAbsoluteMatch)
        {
            return "SELECT CardCode AS SupplierCode, CardName AS SupplierName FROM OCRD WHERE CardType = 'S'" +
                   (isAbsoluteMatch ? Exact(value, "GroupCode") : Search(value, "CardCode", "CardName"));
        }

        /// <summary>
        /// Open purchase orders; a picked value is a supplier's name.
        /// </summary>
        public static string GetPOsOrderByDueDate(string value, bool isAbsoluteMatch)
        {
            return "SELECT DocEntry, DocNum AS PONumber, CAST(DocNum AS NVARCHAR(20)) AS PONumberAsString, CardName AS SupplierName, " +
                   "DocDueDate, NumAtCard AS SupplierReference, ObjType AS DocObjType FROM OPOR WHERE DocStatus = 'O'" +
                   (isAbsoluteMatch ? Exact(value, "CardName") : Search(value, "CAST(DocNum AS NVARCHAR(20))", "CardName", "NumAtCard"));
        }

        /// <summary>
        /// Items; a picked value is an item group's code.
        /// </summary>
        public static string GetAllItems(string value, bool isAbsoluteMatch)
        {
            return "SELECT ItemCode, ItemName, ItmsGrpCod FROM OITM WHERE 1 = 1" +
                   (isAbsoluteMatch ? Exact(value, "ItmsGrpCod") : Search(value, "ItemCode", "ItemName"));
        }

        public static string GetItemsGroup(string value)
        {
            return "SELECT ItmsGrpCod, ItmsGrpNam FROM OITB WHERE 1 = 1" +
                   Search(value, "CAST(ItmsGrpCod AS NVARCHAR(20))", "ItmsGrpNam");
        }

        /// <summary>
        /// Batches with stock; a picked value is an item's code.
        /// </summary>
        public static string GetBatchesInStock(string value, bool isAbsoluteMatch)
        {
            return "SELECT BatchNumber, ItemCode, Quantity FROM OIBT WHERE Quantity > 0" +
                   (isAbsoluteMatch ? Exact(value, "ItemCode") : Search(value, "BatchNumber", "ItemCode"));
        }

        public static string GetCountries(string value, bool isAbsoluteMatch)
        {
            return "SELECT Code, Name FROM OCRY WHERE 1 = 1" +
                   (isAbsoluteMatch ? Exact(value, "Code") : Search(value, "Code", "Name"));
        }

        public static string GetPlants(string value)
        {
            return "SELECT Code, Name FROM PLANTS WHERE 1 = 1" + Search(value, "Code", "Name");
        }

        private static string Exact(string value, string column)
        {
            return value == null ? string.Empty : " AND " + column + " = " + Literal(value);
        }

        private static string Search(string value, params string[] columns)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            string pattern = Literal("%" + value + "%");
            return " AND (" + string.Join(" OR ", System.Array.ConvertAll(columns, column => column + " LIKE " + pattern)) + ")";
        }

        private static string Literal(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
