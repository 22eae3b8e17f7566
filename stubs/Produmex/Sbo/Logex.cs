// Stand-in for the outside Produmex.Sbo.Logex.Data library: batch attribute definitions.
namespace Produmex.Sbo.Logex.Data.BusinessObjects.Definitions
{
    /// <summary>
    /// Whether a batch attribute must be entered.
    /// </summary>
    public enum PmxValueEntryOption
    {
        OPTIONAL,
        MANDATORY
    }
}

namespace Produmex.Sbo.Logex.Data.DataObjects
{
    using Produmex.Sbo.Logex.Data.BusinessObjects.Definitions;

    /// <summary>
    /// A batch attribute of an item and its value on a transaction.
    /// </summary>
    public class ItemTransactionalBatchAttributeInfo
    {
        public string BatchAttributeCode { get; set; }

        public string AttributeValue { get; set; }

        public string ValueConvertor { get; set; }

        public bool IsLinkedToBatch { get; set; }

        public PmxValueEntryOption ValueEntryOption { get; set; }
    }
}
