using Produmex.Sbo.Logex.Data.DataObjects;

namespace Alnevan.Logex.BusinessLogic.Definitions
{
    /// <summary>
    /// A batch attribute as the attribute screen shows it: its group, name, value, how it is
    /// entered, and the item's attribute definition.
    /// </summary>
    public class DEMAttributesType
    {
        public string BatchAttributeGroup { get; set; }

        public string BatchAttributeName { get; set; }

        public string AttributeValue { get; set; }

        /// <summary>
        /// CONVSTR, CONVDBL, CONVINT or CONVDTTM.
        /// </summary>
        public string ConvertorType { get; set; }

        /// <summary>
        /// The name of the pick list the value comes from, if any.
        /// </summary>
        public string SelecScreenType { get; set; }

        public bool IsEditable { get; set; }

        public ItemTransactionalBatchAttributeInfo oItemBatchAttribute { get; set; }
    }
}
