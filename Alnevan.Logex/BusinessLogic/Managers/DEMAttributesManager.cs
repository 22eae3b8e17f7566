/*
 * Writes a value into each attribute of a list whose item attribute code matches.
 */
using System.Collections.Generic;
using Alnevan.Logex.BusinessLogic.Definitions;

namespace Alnevan.Logex.BusinessLogic.Managers
{
    public class DEMAttributesManager
    {
        /// <summary>
        /// Stores the value in the attribute with this code.
        /// </summary>
        public void SetAttributesValuesToList(string value, string attributeCode, ref List<DEMAttributesType> attributes)
        {
            foreach (DEMAttributesType attribute in attributes)
            {
                // Every matching attribute gets the value, and with no match the list stays
                // unchanged; each attribute needs an oItemBatchAttribute.
                if (attribute.oItemBatchAttribute.BatchAttributeCode == attributeCode)
                {
                    attribute.AttributeValue = value;
                }
            }
        }
    }
}
