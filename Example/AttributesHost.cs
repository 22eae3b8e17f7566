using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Screens.TouchScreens.Controllers;
using Produmex.Sbo.Logex.Data.BusinessObjects.Definitions;
using Produmex.Sbo.Logex.Data.DataObjects;

namespace Alnevan.Example
{
    /// <summary>
    /// The host's part of the batch attributes screen: the attributes and the template page whose
    /// fields the controller clones.
    /// </summary>
    public static class AttributesHost
    {
        /// <summary>
        /// One attribute a line: group;code;name;convertor;selection screen;entry option;editable;value;linked to batch.
        /// </summary>
        public static List<DEMAttributesType> Read(string path)
        {
            List<DEMAttributesType> attributes = new List<DEMAttributesType>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                string[] f = line.Split(';');
                attributes.Add(new DEMAttributesType
                {
                    BatchAttributeGroup = f[0],
                    BatchAttributeName = f[2],
                    ConvertorType = f[3],
                    SelecScreenType = f[4],
                    IsEditable = bool.Parse(f[6]),
                    AttributeValue = f[7],
                    oItemBatchAttribute = new ItemTransactionalBatchAttributeInfo
                    {
                        BatchAttributeCode = f[1],
                        ValueEntryOption = (PmxValueEntryOption)Enum.Parse(typeof(PmxValueEntryOption), f[5]),
                        IsLinkedToBatch = bool.Parse(f[8])
                    }
                });
            }
            return attributes;
        }

        /// <summary>
        /// Builds the attribute pages from the template page.
        /// </summary>
        public static void Populate(DEMAttributesController controller, List<DEMAttributesType> attributes, TabControl tabs, bool isPOLineClosed)
        {
            controller.PopulateAttributes(attributes, tabs, TemplatePage(), isPOLineClosed);
            // Mono's TabControl leaves hidden the page that takes the removed template's place.
            if (tabs.SelectedTab != null)
            {
                tabs.SelectedTab.Show();
            }
        }

        /// <summary>
        /// Nine rows of a label and a touch text box, and the required-fields legend.
        /// </summary>
        public static TabPage TemplatePage()
        {
            TabPage page = new TabPage { Name = "tabPageAttribute", Text = "Attributes", BackColor = Color.WhiteSmoke };
            for (int i = 0; i < 9; i++)
            {
                page.Controls.Add(new Label { Name = "lbl" + i, Location = new Point(10, 10 + i * 45), Size = new Size(250, 35), Font = new Font("Verdana", 12F), TextAlign = ContentAlignment.MiddleLeft });
                page.Controls.Add(new Produmex.Foundation.WinGui.TouchScreen.TextBox { Name = "txtBox" + i, Location = new Point(270, 10 + i * 45), Size = new Size(300, 35), Font = new Font("Verdana", 14F), ReadOnly = true });
            }
            page.Controls.Add(new Label { Name = "lblRequired", Text = "* Required:", Location = new Point(600, 10), Size = new Size(180, 30), Font = new Font("Verdana", 12F, FontStyle.Bold) });
            page.Controls.Add(new Label { Name = "lblRequiredAttrVal", Location = new Point(600, 45), Size = new Size(180, 300), Font = new Font("Verdana", 12F) });
            return page;
        }
    }
}
