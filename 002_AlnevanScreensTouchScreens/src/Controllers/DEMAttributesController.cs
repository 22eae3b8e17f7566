/*
 * Builds the attribute tab pages of a touch screen from a list of batch attributes and keeps that
 * list updated as the user enters values. PopulateAttributes clears the tab control and briefly
 * inserts a template page. CloneTabControl copies the template's numbered text boxes and labels
 * onto one or more pages per attribute group, and then the template is dropped. Each cloned text
 * box is named after its attribute code and gets a click handler chosen by converter type. The
 * handlers open an editor, a date picker or a selection screen and store the result through
 * DEMAttributesManager in m_batchAttributesList, which GetAttributesWithValues later reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Logex.BusinessLogic.Managers;
using Alnevan.Logex.DataLayer;
using Alnevan.Logex.Screens;
using Alnevan.Logex.Screens.Utilities;
using Alnevan.Logex.Utilities;
using Alnevan.Screens.TouchScreens.Common;
using Produmex.Foundation;
using Produmex.Foundation.Globalization;
using Produmex.Foundation.SlimScreen.WinGui.TouchScreen;
using Produmex.Sbo.Logex.Data.BusinessObjects.Definitions;
using Produmex.Sbo.Logex.Data.DataObjects;
using Produmex.Foundation.WinGui.TouchScreen;

namespace Alnevan.Screens.TouchScreens.Controllers
{
    //----------------------------------------------------------------------------------------------------------------
    public class DEMAttributesController
    {
        #region Private Fields
        /// <summary>
        /// Used by both selection-screen handlers; they pass a null selected value to ShowScreen,
        /// so it is cleaned before each use.
        /// </summary>
        private DEMSelectScreenSetParameter m_SelectScreenParam = null;
        /// <summary>
        /// Replaced on each PopulateAttributes call and passed by ref to SetAttributesValuesToList
        /// by every click handler, so that call may update or replace it.
        /// </summary>
        private List<DEMAttributesType> m_batchAttributesList = null;
        private Localizer m_CurrentLocalizer = null;
        /// <summary>
        /// Shared by all handlers to store an entered value against the attribute whose code
        /// matches the text box name.
        /// </summary>
        DEMAttributesManager attributesLogic = new DEMAttributesManager();
        #endregion


        #region Properties
        /// <summary>
        /// Exposes the list the handlers update, so callers can read entered values after the user
        /// edits them.
        /// </summary>
        public List<DEMAttributesType> AttributesList
        {
            get { return m_batchAttributesList; }
            set { m_batchAttributesList = value; }
        }
        #endregion

        #region Constructor
        public DEMAttributesController(Localizer currentLocalizer)
        {
            m_CurrentLocalizer = currentLocalizer;
            m_SelectScreenParam = new DEMSelectScreenSetParameter();
            m_batchAttributesList = new List<DEMAttributesType>();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The tab control is first emptied, so a null list returns it with no pages. Otherwise the
        /// template page goes in at index 0, is cloned for a non-empty list, and is then removed at
        /// index 0, so an empty list also returns no pages. The template must hold txtBox0 to
        /// txtBox8, lbl0 to lbl8, lblRequired and lblRequiredAttrVal. isPOLineClosed disables every
        /// attribute box.
        /// </summary>
        public TabControl PopulateAttributes(List<DEMAttributesType> attributesList, TabControl tabAttributes, TabPage tabPageAttribute, bool isPOLineClosed)
        {
            // Stored even when null; GetAttributesWithValues then returns an empty array.
            m_batchAttributesList = attributesList;
            RemoveAutomaticallyAddedTabPages(tabAttributes);
            if (attributesList != null)
            {
                tabAttributes.TabPages.Add(tabPageAttribute);
                if (attributesList.Count > 0)
                    tabAttributes = (TabControl)CloneTabControl(attributesList, tabAttributes, isPOLineClosed);
                // Index 0 is still the template page added above; removing it leaves only the
                // generated pages.
                tabAttributes.TabPages.RemoveAt(0);
            }
            return tabAttributes;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Removes from index 0 until none are left, so pages from the designer or an earlier call
        /// are gone before new ones are built.
        /// </summary>
        public void RemoveAutomaticallyAddedTabPages(TabControl tabAttributes)
        {
            while (tabAttributes.TabPages.Count > 0)
                tabAttributes.TabPages.RemoveAt(0);
        }

        /// <summary>
        /// Each page holds up to nine attributes, and the slot index picks txtBox{index} and
        /// lbl{index} from the template. For example, 12 attributes of group "Dates" give page
        /// "Dates0" with slots 0 to 8 and page "Dates1" with slots 0 to 2, both titled "Dates".
        /// Groups are compared as consecutive runs, so a group that reappears after another starts
        /// again at suffix 0. A page is added to the control only when the next page starts or
        /// after the last attribute.
        /// </summary>
        private Control CloneTabControl(List<DEMAttributesType> attList, TabControl tabAttributesFields, bool isPOLineClosed)
        {
            StringBuilder requiredAttributes = new StringBuilder();
            string prevAttributeGroup = null;
            int index = 0;
            int pageCounter = 0;
            bool isTabPageToMake = false;
            TabPage nwPage = null;
            int attributeCounter = 0;
            /*
             * Get the list of controls that will be cloned
             * made for all (are same)
             * It is a bit of hack, but will work
             */
            Control.ControlCollection colControls = tabAttributesFields.TabPages[0].Controls;
            string attValue;
            string requiredAttToAdd;
            Produmex.Foundation.WinGui.TouchScreen.TextBox nwTextBox;
            Label nwLabel;

            foreach (DEMAttributesType attribute in attList)
            {
                // A new group starts its own page and resets the slot and the page suffix. The
                // counter check starts the first attribute's page, so attributes without a group
                // share pages too.
                if (attributeCounter == 0 || prevAttributeGroup != attribute.BatchAttributeGroup)
                {
                    isTabPageToMake = true;
                    index = 0;
                    pageCounter = 0;
                    prevAttributeGroup = attribute.BatchAttributeGroup;
                }

                //If there are too many attributes without groups in one group they would not be fitted in the same
                //page. Hence they are forcefully added to a new page as soon as 9 attributes are added to the page.
                if (index == 9)
                {
                    isTabPageToMake = true;
                    index = 0;
                }


                if (isTabPageToMake)
                {
                    // A page is complete once the next one starts; the null check skips this for
                    // the first page, which has nothing before it.
                    if (nwPage != null)
                        tabAttributesFields.TabPages.Add(nwPage);
                    // The template is still at index 0 here, so every page is a copy of it.
                    nwPage = (TabPage)ControlFactory.CloneCtrl(tabAttributesFields.TabPages[0]);
                    // The name gets the page suffix, for example "Dates1", while the visible text
                    // is the group alone.
                    nwPage.Name = prevAttributeGroup + pageCounter;
                    nwPage.Text = prevAttributeGroup;
                    pageCounter++;
                    isTabPageToMake = false;
                }

                //----- Textbox attributes --------
                nwTextBox = SetAttributesTextboxOptions(colControls.Find("txtBox" + index, false)[0], attribute, out attValue, out requiredAttToAdd);
                // disable the attributes text box if the po is closed
                if (isPOLineClosed)
                {
                    nwTextBox.Enabled = false;
                }
                // AddEventToAttributesTextBox throws for an unknown converter type, which ends
                // PopulateAttributes before the template page is removed.
                nwPage.Controls.Add(AddEventToAttributesTextBox(nwTextBox, attribute));
                //---------------------------  end textbox attributes ----------------------

                //------------------- Label attributes ------------------------------------------------------------
                nwLabel = SetAttributesLabelText(colControls.Find("lbl" + index, false)[0], nwPage.Name + "Att_lbl" + index, attValue);
                // Null for non-mandatory attributes, which StringBuilder.Append adds as nothing;
                // two mandatory attributes A and B give "A , B , ".
                requiredAttributes.Append(requiredAttToAdd);
                nwPage.Controls.Add(nwLabel);

                //------------------- end label attributes -----------------------------------------------------------------

                index++;
                attributeCounter++;

                // Adds the final page, which no later group change would add.
                if (attList.Count == attributeCounter)
                    tabAttributesFields.TabPages.Add(nwPage);
            }

            // Controls[1] is the first generated page because the template still sits at index 0;
            // the first label keeps its template text, the second shows the joined mandatory
            // names.
            tabAttributesFields.Controls[1].Controls.Add(CloneRequiredLabel(colControls.Find("lblRequired", false)[0], null));
            tabAttributesFields.Controls[1].Controls.Add(CloneRequiredLabel(colControls.Find("lblRequiredAttrVal", false)[0], requiredAttributes.ToString()));

            return tabAttributesFields;
        }

        /// <summary>
        /// A null text keeps whatever text the template label had.
        /// </summary>
        private Label CloneRequiredLabel(Control ctrlToClone, string textToDisplay)
        {
            Label nwLabel = (Label)ControlFactory.CloneCtrl(ctrlToClone as Label);
            if (textToDisplay != null)
                nwLabel.Text = textToDisplay;
            return nwLabel;
        }

        private Label SetAttributesLabelText(Control ctrlToClone, string labelName, string labelText)
        {
            Label nwLabel = (Label)ControlFactory.CloneCtrl(ctrlToClone as Label);
            nwLabel.Name = labelName;
            nwLabel.Text = labelText;
            return nwLabel;
        }

        /// <summary>
        /// The box name becomes the attribute code, which every handler uses to find the attribute
        /// again. A mandatory attribute gets a "*" on its label, adds its name to the required list
        /// and shows its stored value. A mandatory "Origin" with value "NL" gives label "Origin*",
        /// required text "Origin , " and box text "NL". An optional attribute shows its value; an
        /// attribute of any other entry option shows it only when not editable.
        /// </summary>
        private Produmex.Foundation.WinGui.TouchScreen.TextBox SetAttributesTextboxOptions(Control ctrlToClone, DEMAttributesType objAttribute, out string labelText, out string requiredAttToAdd)
        {
            Produmex.Foundation.WinGui.TouchScreen.TextBox NwTextBox = (Produmex.Foundation.WinGui.TouchScreen.TextBox)ControlFactory.CloneCtrl(ctrlToClone as Produmex.Foundation.WinGui.TouchScreen.TextBox);
            NwTextBox.Name = objAttribute.oItemBatchAttribute.BatchAttributeCode;
            labelText = objAttribute.BatchAttributeName;
            requiredAttToAdd = null;

            if (objAttribute.oItemBatchAttribute.ValueEntryOption == PmxValueEntryOption.MANDATORY)
            {
                labelText = objAttribute.BatchAttributeName + "*";
                requiredAttToAdd = objAttribute.BatchAttributeName + " , ";
                if (!string.IsNullOrEmpty(objAttribute.AttributeValue))
                    NwTextBox.Text = objAttribute.AttributeValue;
            }
            if (objAttribute.oItemBatchAttribute.ValueEntryOption == PmxValueEntryOption.OPTIONAL)
            {
                if (!string.IsNullOrEmpty(objAttribute.AttributeValue))
                    NwTextBox.Text = objAttribute.AttributeValue;
            }
            // Mandatory attributes are excluded so they stay enabled even when not editable; only
            // isPOLineClosed in CloneTabControl disables them.
            if (objAttribute.IsEditable == false && objAttribute.oItemBatchAttribute.ValueEntryOption != PmxValueEntryOption.MANDATORY)
            {
                NwTextBox.Enabled = false;
                if (!string.IsNullOrEmpty(objAttribute.AttributeValue))
                    NwTextBox.Text = objAttribute.AttributeValue;
            }
            return NwTextBox;
        }
        private Produmex.Foundation.WinGui.TouchScreen.TextBox AddEventToAttributesTextBox(Produmex.Foundation.WinGui.TouchScreen.TextBox newTxt, DEMAttributesType objAttribute)
        {
            switch (objAttribute.ConvertorType)
            {
                case "CONVDTTM":
                    newTxt.Click += new EventHandler(txtDate_Click);
                    break;
                case "CONVSTR":
                    {
                        // The breaks inside the if branches leave the case early; the final else
                        // continues to the break below.
                        if (objAttribute.SelecScreenType == DEMEnumScreens.SelScreCountries.ToString()) { newTxt.Click += new EventHandler(txtSelScreCountries_Click); break; }
                        else
                            if (objAttribute.SelecScreenType == DEMEnumScreens.SelScrePlants.ToString()) { newTxt.Click += new EventHandler(txtSelScrePlants_Click); break; }
                            else
                                newTxt.Click += (sender, e) => txtEditorAttributes_Click(sender, e, DEMEnumValueConvertorType.ToString);
                        break;
                    }
                case "CONVDBL":
                case "CONVINT":
                    newTxt.Click += (sender, e) => txtEditorAttributes_Click(sender, e, DEMEnumValueConvertorType.ToDouble);
                    break;
                default:
                    throw new ArgumentException("There is no Id for that convertor type");
            }
            return newTxt;
        }

        /// <summary>
        /// Opens the text editor prefilled with the box text and the given converter, puts the
        /// returned value in the box and stores it under the box name, which is the attribute code.
        /// </summary>
        void txtEditorAttributes_Click(object sender, EventArgs e, DEMEnumValueConvertorType convertor)
        {
            string textEditValue;
            Produmex.Foundation.WinGui.TextBox txtControl = (Produmex.Foundation.WinGui.TextBox)sender;

            DEMTextEditorScreen demTxtScreen = new DEMTextEditorScreen();
            textEditValue = demTxtScreen.GetTextEditor(Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_TEXT_EDITOR"), DEMEnumScreens.TextEditor, convertor, txtControl.Text, m_CurrentLocalizer);
            txtControl.Text = textEditValue;

            attributesLogic.SetAttributesValuesToList(textEditValue, txtControl.Name, ref m_batchAttributesList);
            
        }

        /// <summary>
        /// For the first selection screen, ShowScreen returns only after the modal dialog closes,
        /// and GetSelectedValue then reads the choice and disposes the form. The box shows the
        /// selected Name only when it is not empty, but the list receives the Name itself.
        /// </summary>
        private void txtSelScreCountries_Click(object sender, EventArgs e)
        {
            List<string> colsToDisplay = new List<string>() { "Code", "Name" };
            Produmex.Foundation.WinGui.TextBox txtControl = (Produmex.Foundation.WinGui.TextBox)sender;
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.Countries, m_SelectScreenParam, m_CurrentLocalizer, null, colsToDisplay);
            SelectedValue selectedItem = DEMSelectionScreensController.GetSelectedValue();
            if (selectedItem != null)
            {
                if (!String.IsNullOrEmpty(selectedItem.Name))
                    txtControl.Text = selectedItem.Name;
                attributesLogic.SetAttributesValuesToList(selectedItem.Name, txtControl.Name, ref m_batchAttributesList); 

            }
        }
        /// <summary>
        /// Unlike the country handler, this stores the box text: the selected Code when not empty,
        /// otherwise the text the box already had.
        /// </summary>
        private void txtSelScrePlants_Click(object sender, EventArgs e)
        {
            List<string> colsToDisplay = new List<string>() { "Code", "Name" };
            Produmex.Foundation.WinGui.TextBox txtControl = (Produmex.Foundation.WinGui.TextBox)sender;

            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.Plants, m_SelectScreenParam, m_CurrentLocalizer, null, colsToDisplay);
            SelectedValue selectedItem = DEMSelectionScreensController.GetSelectedValue();
            if (selectedItem != null)
            {
                if (!String.IsNullOrEmpty(selectedItem.Code)) txtControl.Text = selectedItem.Code;
                attributesLogic.SetAttributesValuesToList(txtControl.Text, txtControl.Name, ref m_batchAttributesList); 
            }

        }

        /// <summary>
        /// The date picker works on the shared list field, passed by ref so the manager call inside
        /// may update it.
        /// </summary>
        private void txtDate_Click(object sender, EventArgs e)
        {
            Produmex.Foundation.WinGui.TextBox txtControl = (Produmex.Foundation.WinGui.TextBox)sender;
            GetSelectedDate(txtControl, ref m_batchAttributesList, m_CurrentLocalizer); 
        }

        /// <summary>
        /// This method is used to prepare for the selecteddate
        /// </summary>
        private void GetSelectedDate(Produmex.Foundation.WinGui.TextBox txtControl, ref List<DEMAttributesType> batchAttributesList, Localizer currentLocalizer)
        {
            // The picker starts from the current box text; an empty result leaves the box text as
            // it was.
            DatePicker dateTimeScreen = new DatePicker();
            string pickerValue = dateTimeScreen.GetDatePicker(txtControl.Text, currentLocalizer);
            if (!string.IsNullOrEmpty(pickerValue))
            {
                // Found by the box name, which SetAttributesTextboxOptions set to the attribute
                // code.
                DEMAttributesType attType = batchAttributesList.FirstOrDefault(a => a.oItemBatchAttribute.BatchAttributeCode == txtControl.Name);
                switch (attType.oItemBatchAttribute.BatchAttributeCode)
                {
                    case "BestBeforeDate":
                        {
                            txtControl.Text = pickerValue;
                            break;
                        }
                    case "PackDate":
                        {
                            txtControl.Text = pickerValue;
                            break;
                        }
                    case "KillDate":
                        {
                            txtControl.Text = pickerValue;
                            break;
                        }
                    default:
                        {
                            txtControl.Text = pickerValue;
                            break;
                        }
                }
                
            }
            // Runs even when the picker returned nothing, storing the unchanged box text.
            attributesLogic.SetAttributesValuesToList(txtControl.Text, txtControl.Name, ref batchAttributesList); 
           
        }
        #endregion

        /// <summary>
        /// Only attributes with a non-empty value are returned, so cleared fields are left out and
        /// not sent as empty values. After PopulateAttributes with a null list none are returned.
        /// </summary>
        public ItemTransactionalBatchAttributeInfo[] GetAttributesWithValues()
        {
            Collection<ItemTransactionalBatchAttributeInfo> attributesList = new Collection<ItemTransactionalBatchAttributeInfo>();
            ItemTransactionalBatchAttributeInfo batchAttribute;
            foreach (DEMAttributesType batchAttributesType in m_batchAttributesList ?? Enumerable.Empty<DEMAttributesType>())
            {
                if (!string.IsNullOrEmpty(batchAttributesType.AttributeValue))
                {
                    batchAttribute = new ItemTransactionalBatchAttributeInfo();
                    batchAttribute.BatchAttributeCode = batchAttributesType.oItemBatchAttribute.BatchAttributeCode;
                    batchAttribute.AttributeValue = batchAttributesType.AttributeValue;
                    // Carries the converter type string, such as CONVDTTM, that also chose the
                    // text box's click handler.
                    batchAttribute.ValueConvertor = batchAttributesType.ConvertorType;
                    batchAttribute.IsLinkedToBatch = batchAttributesType.oItemBatchAttribute.IsLinkedToBatch;
                    attributesList.Add(batchAttribute);
                }
            }
            return attributesList.ToArray();
        }
    }
}
