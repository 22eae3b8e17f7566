namespace Alnevan.Logex.BusinessLogic.Definitions
{
    /// <summary>
    /// A received document line. A grid bound to a list of these makes a column of each property.
    /// </summary>
    public class DEMDocumentLineInfo
    {
        public int DocEntry { get; set; }

        /// <summary>
        /// The purchase order the line was received against, if any.
        /// </summary>
        public int? BaseEntry { get; set; }

        public int InternalKey { get; set; }

        public string DocDate { get; set; }

        public string ItemDescription { get; set; }

        public double Quantity { get; set; }

        public string Uom { get; set; }

        public double QuantityUom2 { get; set; }

        public string Uom2 { get; set; }

        public string BatchNumber1 { get; set; }

        public string BatchNumber2 { get; set; }

        public string SSCC { get; set; }

        public string AdvanceShippingNoteDate { get; set; }
    }
}
