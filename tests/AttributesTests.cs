using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alnevan.Example;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Screens.TouchScreens.Common;
using Alnevan.Screens.TouchScreens.Controllers;
using Produmex.Foundation.Globalization;
using Produmex.Sbo.Logex.Data.BusinessObjects.Definitions;
using Produmex.Sbo.Logex.Data.DataObjects;
using Xunit;

namespace Alnevan.Tests
{
    [Collection("CompanyDb")]
    public class AttributesTests
    {
        /// <summary>
        /// BatchAttributeName is the code plus " name", and the labels are checked against that
        /// text; the code itself becomes the entry box's name. IsLinkedToBatch is true only for the
        /// "Origin" group, and mandatory maps to MANDATORY, otherwise OPTIONAL.
        /// </summary>
        private static DEMAttributesType Attribute(string group, string code, string convertor = "CONVSTR", string screen = null, bool mandatory = false, bool editable = true, string value = null)
        {
            return new DEMAttributesType
            {
                BatchAttributeGroup = group,
                BatchAttributeName = code + " name",
                ConvertorType = convertor,
                SelecScreenType = screen,
                IsEditable = editable,
                AttributeValue = value,
                oItemBatchAttribute = new ItemTransactionalBatchAttributeInfo
                {
                    BatchAttributeCode = code,
                    ValueEntryOption = mandatory ? PmxValueEntryOption.MANDATORY : PmxValueEntryOption.OPTIONAL,
                    IsLinkedToBatch = group == "Origin"
                }
            };
        }

        /// <summary>
        /// The form is shown before Populate runs. The caller owns the returned form and disposes
        /// it with using; the filled TabControl comes back through tabs.
        /// </summary>
        private static Form Show(DEMAttributesController controller, List<DEMAttributesType> attributes, bool isPOLineClosed, out TabControl tabs)
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            Form form = new Form { ClientSize = new System.Drawing.Size(800, 560) };
            form.Controls.Add(tabs);
            form.Show();
            AttributesHost.Populate(controller, attributes, tabs, isPOLineClosed);
            return form;
        }

        private static TextBox Field(TabControl tabs, string code)
        {
            // Find searches every tab page because searchAllChildren is true. A code with no match
            // throws IndexOutOfRangeException, and a control that is not a TextBox throws
            // InvalidCastException.
            return (TextBox)tabs.Controls.Find(code, true)[0];
        }

        /// <summary>
        /// Each WhenShown handler is registered before the tap that opens its dialog. Country takes
        /// the button whose text starts with "DE" and a newline, and the field then shows
        /// "Germany". Fat first gets "fat", and the message it leaves is saved in rejected. It then
        /// gets "12". Grade is never set.
        /// </summary>
        [Fact]
        public void EditedValuesAreShownKeptAndReturned()
        {
            DEMAttributesController controller = new DEMAttributesController(Localizer.GUILocalizer);
            TabControl tabs;
            string rejected = null;
            using (Show(controller, new List<DEMAttributesType>
            {
                Attribute("Origin", "Country", screen: "SelScreCountries", mandatory: true),
                Attribute("Origin", "Plant", screen: "SelScrePlants"),
                Attribute("Origin", "KillDate", "CONVDTTM"),
                Attribute("Quality", "Fat", "CONVDBL"),
                Attribute("Quality", "Grade")
            }, false, out tabs))
            {
                UiHelper.WhenShown<DEMSelectionScreen>(form => UiHelper.Tap(form.Controls.OfType<DEMSelectionScreenCtrl>().Single().tbSelectionScreen.Controls.OfType<Button>().First(b => b.Text.StartsWith("DE" + Environment.NewLine))));
                UiHelper.Tap(Field(tabs, "Country"));
                UiHelper.WhenShown<DEMSelectionScreen>(form => UiHelper.Tap(form.Controls.OfType<DEMSelectionScreenCtrl>().Single().tbSelectionScreen.Controls.OfType<Button>().First(b => b.Text.StartsWith("P02" + Environment.NewLine))));
                UiHelper.Tap(Field(tabs, "Plant"));
                UiHelper.WhenShown<DEMTextEditorScreen>(editor =>
                {
                    UiHelper.Find<TextBox>(editor, "m_txtValue").Text = "fat";
                    UiHelper.Tap(UiHelper.Find<Button>(editor, "m_btnOk"));
                    rejected = UiHelper.Find<Label>(editor, "m_lblMessage").Text;
                    UiHelper.Find<TextBox>(editor, "m_txtValue").Text = "12";
                    UiHelper.Tap(UiHelper.Find<Button>(editor, "m_btnOk"));
                });
                UiHelper.Tap(Field(tabs, "Fat"));
                UiHelper.WhenShown<DatePicker>(picker =>
                {
                    UiHelper.Find<MonthCalendar>(picker, "m_calendar").SetDate(new DateTime(2026, 12, 1));
                    UiHelper.Tap(UiHelper.Find<Button>(picker, "m_btnOk"));
                });
                UiHelper.Tap(Field(tabs, "KillDate"));
                UiHelper.ThrowIfFailed();
                Assert.Equal("Germany", Field(tabs, "Country").Text);
                Assert.Equal("P02", Field(tabs, "Plant").Text);
            }
            // rejected was filled inside the editor's handler, so it can be checked after the form
            // is gone.
            Assert.Equal("Enter a number", rejected);
            ItemTransactionalBatchAttributeInfo[] values = controller.GetAttributesWithValues();
            // "d" uses the current culture, so the expected KillDate text follows the machine's
            // short date format.
            string killDate = new DateTime(2026, 12, 1).ToString("d");
            // The values keep the input order, and Grade is left out because it has no value. Fat
            // reports False because only "Origin" attributes are linked to the batch.
            Assert.Equal(new[] { "Country=Germany CONVSTR True", "Plant=P02 CONVSTR True", "KillDate=" + killDate + " CONVDTTM True", "Fat=12 CONVDBL False" },
                values.Select(v => v.BatchAttributeCode + "=" + v.AttributeValue + " " + v.ValueConvertor + " " + v.IsLinkedToBatch));
        }

        [Fact]
        public void PagesFollowTheGroupsAndHoldNineFieldsEach()
        {
            // There are ten "Origin" attributes. O1 is mandatory, O2 cannot be edited, and each
            // has the value "v" plus its number.
            List<DEMAttributesType> attributes = Enumerable.Range(1, 10).Select(i => Attribute("Origin", "O" + i, mandatory: i == 1, editable: i != 2, value: "v" + i)).ToList();
            attributes.Add(Attribute("Quality", "Q1", mandatory: true, editable: false));
            TabControl tabs;
            using (Show(new DEMAttributesController(null), attributes, false, out tabs))
            {
                // Ten Origin fields at nine per page give two "Origin" pages (9 + 1), then one
                // "Quality" page.
                Assert.Equal(new[] { "Origin", "Origin", "Quality" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(9, tabs.TabPages[0].Controls.OfType<TextBox>().Count());
                // A mandatory attribute's label gets a trailing "*".
                Assert.Equal("O1 name*", tabs.TabPages[0].Controls["Origin0Att_lbl0"].Text);
                // The first page's required list names the mandatory attributes of every group,
                // each followed by " , ".
                Assert.Equal("O1 name , Q1 name , ", tabs.TabPages[0].Controls["lblRequiredAttrVal"].Text);
                Assert.Equal("v3", Field(tabs, "O3").Text);
                Assert.False(Field(tabs, "O2").Enabled);
                // Q1 stays enabled though IsEditable is false; it is mandatory.
                Assert.True(Field(tabs, "Q1").Enabled);
            }
            using (Show(new DEMAttributesController(null), attributes, true, out tabs))
            {
                // With isPOLineClosed true, even the editable O3 and the mandatory Q1 are
                // disabled. Assert.All covers every control that Find returns for those names.
                Assert.All(tabs.Controls.Find("O3", true).Concat(tabs.Controls.Find("Q1", true)), field => Assert.False(field.Enabled));
            }
            using (Show(new DEMAttributesController(null), new List<DEMAttributesType>(), false, out tabs))
            {
                Assert.Equal(0, tabs.TabCount);
            }
            DEMAttributesController none = new DEMAttributesController(null);
            // A null attribute list, like an empty one, gives no tabs, and the controller then
            // returns an empty array.
            using (Show(none, null, false, out tabs))
            {
                Assert.Equal(0, tabs.TabCount);
                Assert.Empty(none.GetAttributesWithValues());
            }
        }

        [Fact]
        public void AnUnknownConvertorTypeThrows()
        {
            // The unknown convertor "CONVXYZ" is rejected by PopulateAttributes itself, called
            // here on a TabControl that was never shown.
            Assert.Throws<ArgumentException>(() => new DEMAttributesController(null).PopulateAttributes(new List<DEMAttributesType> { Attribute("Origin", "X", "CONVXYZ") }, new TabControl(), AttributesHost.TemplatePage(), false));
        }
    }
}
