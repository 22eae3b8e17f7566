/*
 * Drives one modal selection form for the whole application through static state. ShowScreen
 * builds a selection control for a navigation id with its title, sort column, key fields and
 * query. It swaps that control into the form and pushes it on a stack. Only the call that creates
 * the form opens it with ShowDialog, so later calls while it is open just replace its content.
 * Close stores the chosen value in the form's Tag and closes it, which returns to the first
 * ShowScreen caller. That caller then calls GetSelectedValue to read the value and dispose the
 * form and stacked screens. Back returns to the previous stacked screen, or closes the form when
 * none is left.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Alnevan.Logex.BusinessLogic.Managers;
using Alnevan.Logex.Utilities;
using Alnevan.Logex.DataLayer;
using Alnevan.Screens.TouchScreens.Common;

using Produmex.Foundation.Globalization;
using Produmex.Foundation.WinGui.TouchScreen;

namespace Alnevan.Screens.TouchScreens.Controllers
{
    public static class DEMSelectionScreensController
    {

        /// <summary>
        /// Screens kept for Back, newest on top; Back pops entries and GetSelectedValue disposes
        /// and clears them.
        /// </summary>
        private static Stack<DEMSelectionScreenCtrl> windowCache = new Stack<DEMSelectionScreenCtrl>();

        /// <summary>
        /// Null while no selection dialog exists; ShowScreen creates it, and GetSelectedValue and
        /// Back dispose it and reset it to null.
        /// </summary>
        public static DEMSelectionScreen frmMain = null;
        /// <summary>
        /// The screen most recently passed to ShowScreen; Back pops the top entry only when it is
        /// this displayed screen.
        /// </summary>
        private static DEMSelectionScreenCtrl lastScreen = null;

        /// <summary>
        /// Copies its arguments into a new DEMSelectionScreenCtrl; isOrderAsc defaults to
        /// ascending.
        /// </summary>
        private static DEMSelectionScreenCtrl GetSelectionScreenEx(List<string> colsToDisplay, string titleKey, DEMEnumScreens idScreen, string orderBy, string pkField, string pkTag, string query, string lblValue, Localizer currentLocalizer, bool isOrderAsc = true)
        {
            DEMSelectionScreenCtrl ctrl = new DEMSelectionScreenCtrl()
            {
                IdSelScreen = idScreen,
                ScreenLocalizer = currentLocalizer,
                TitleKey = titleKey,
                OrderBy = orderBy,
                ColsToDisplay = colsToDisplay,
                PKField = pkField,
                PKTag = pkTag,
                IsOrderAsc = isOrderAsc,
                QuerySelection = query,
                LblValue = lblValue
            };
            return ctrl;
        }

        #region Functions

        /// <summary>
        /// Needs an open form, as frmMain is used without a null check; the Tag set here is what
        /// GetSelectedValue returns.
        /// </summary>
        public static void Close(SelectedValue selectedValue)
        {
            frmMain.Tag = selectedValue;
            frmMain.Close();
        }

        /// <summary>
        /// Called after ShowScreen returns, which for the first screen is after the modal dialog
        /// closes. It disposes the form and the screens on the stack and resets the stack, so the
        /// next ShowScreen opens a fresh dialog. Returns null if no form exists.
        /// </summary>
        public static SelectedValue GetSelectedValue()
        {
            SelectedValue returnValue = null;
            if (frmMain != null)
            {
                returnValue = (SelectedValue)frmMain.Tag;
                frmMain.Dispose();
                frmMain = null;
                // Null entries are skipped by the null-conditional call.
                foreach (DEMSelectionScreenCtrl screen in windowCache)
                {
                    screen?.Dispose();
                }
                windowCache.Clear();
            }
            return returnValue;
        }

        /// <summary>
        /// With stack [A, B] and B shown, B is popped. B is then disposed because the stack no
        /// longer holds it, and A is popped and shown, leaving the stack empty. The next Back finds
        /// the stack empty and closes and disposes the form. frmMain is then null, so
        /// GetSelectedValue returns null.
        /// </summary>
        public static void Back()
        {
            // If the top is not the displayed screen, it is already the previous one and stays to
            // be shown below.
            if ((windowCache.Count > 0) && (windowCache.Peek() == lastScreen))
            {
                windowCache.Pop();
            }

            if ((windowCache.Count > 0))
            {
                DisposeDroppedScreens();
                frmMain.Controls.Clear();
                // The screen shown here has left the stack, so the next ShowScreen or Back
                // disposes it through DisposeDroppedScreens.
                frmMain.Controls.Add(windowCache.Pop());
            }
            else
            {
                // Closing ends the ShowDialog call in the first ShowScreen.
                frmMain.Close();
                frmMain.Dispose();
                frmMain = null;
            }
        }

        /// <summary>
        /// Disposes the screens the form shows that the stack does not keep for Back.
        /// </summary>
        private static void DisposeDroppedScreens()
        {
            // Runs backwards because disposing a control removes it from its parent's Controls,
            // which shifts later indices. Screens still on the stack are kept for Back, and the
            // rest are disposed.
            for (int i = frmMain.Controls.Count - 1; i >= 0; i--)
            {
                if (!windowCache.Contains(frmMain.Controls[i] as DEMSelectionScreenCtrl))
                {
                    frmMain.Controls[i].Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// A null selectedValue cleans the parameter, otherwise the value is loaded into it before
        /// the queries read it. An id with no case leaves selectScreenControl null.
        /// </summary>
        public static void ShowScreen(DEMEnumNavigationId eventName, DEMSelectScreenSetParameter selectionParam,Localizer screenLocalizer, string selectedValue,List<string> colsToDisplay )
        {
            if (selectedValue == null)
            {
                selectionParam.Clean();
            }
            else
            {
                selectionParam.SetValuesForSelectionScreen(selectedValue);
            }

            // C# evaluates arguments left to right, so GetValueForQuery sets this before the same
            // call passes it to the query.
            bool isAbsoluteMatch = false;
            DEMSelectionScreenCtrl selectScreenControl = null;
            switch (eventName)
            {
                #region SUPPLIER GROUP
                case DEMEnumNavigationId.RSGroup:
                    {
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_SUPPLIER_GROUPS"),
                            DEMEnumScreens.SupplierGroups,
                            "GroupCode",
                            "GroupCode",
                            "GroupCode",
                            DEMReception.GetSupplierGroups(selectionParam.GetEnteredValue()),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region SUPPLIER
                case DEMEnumNavigationId.RSupplier:
                    {
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION__SCREEN_SUPPLIERS"),
                            DEMEnumScreens.SupplierByName,
                            "SupplierName",
                            "CardName",
                            "SupplierCode",
                            DEMReception.GetSuppliersOrderByName(selectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region PURCHASE ORDER
                case DEMEnumNavigationId.PurchaseOrder:
                    {

                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_PURCHASE_ORDERS"),
                            DEMEnumScreens.PurchaseOrder,
                            "DocDueDate",
                            "DocEntry",
                            "PONumber",
                            DEMReception.GetPOsOrderByDueDate(selectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region ITEM
                case DEMEnumNavigationId.RItem:
                    {
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_ITEMS"),
                            DEMEnumScreens.Items,
                            "ItmsGrpCod",
                            "ItemCode",
                            "ItemCode",
                            DEMReception.GetAllItems(selectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region ITEM GROUP
                case DEMEnumNavigationId.RItemGroup:
                    {
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_ITEMS_GROUPS"),
                            DEMEnumScreens.ItemGroups,
                            "ItmsGrpCod",
                            "ItmsGrpCod",
                            "ItmsGrpCod",
                            DEMReception.GetItemsGroup(selectionParam.GetEnteredValue()),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region BATCH
                case DEMEnumNavigationId.RBatch:
                    {
                        // Batches is the only list here sorted descending, as isOrderAsc is false.
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_BATCH"),
                            DEMEnumScreens.Batches,
                            "BatchNumber",
                            "BatchNumber",
                            "BatchNumber",
                            DEMReception.GetBatchesInStock(selectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            false);
                        break;
                    }
                #endregion

                #region COUNTRIES
                case DEMEnumNavigationId.Countries:
                    {
                        // Countries use their own parameter helper, which sets isAbsoluteMatch
                        // through ref.
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_COUNTRIES"),
                            DEMEnumScreens.Country,
                            "Name",
                            "Code",
                            "Code",
                            DEMReception.GetCountries(selectionParam.GetEnteredValueCountries(ref isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion

                #region Plants
                case DEMEnumNavigationId.Plants:
                    {
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_PLANTS"),
                            DEMEnumScreens.Plants,
                            "Code",
                            "Code",
                            "Code",
                            DEMReception.GetPlants(selectionParam.GetEnteredValue()),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion
                
                #region CUSTOMER GROUP
                case DEMEnumNavigationId.SOGroup:
                    {
                        // Reuses the supplier group title and query; only the screen id
                        // SupplierGroups_SO differs.
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION_SCREEN_SUPPLIER_GROUPS"),
                            DEMEnumScreens.SupplierGroups_SO,
                            "GroupCode",
                            "GroupCode",
                            "GroupCode",
                            DEMReception.GetSupplierGroups(selectionParam.GetEnteredValue()),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion CUSTOMER GROUP
                #region SUPLIER
                case DEMEnumNavigationId.SOSupplier:
                    {
                        // Reuses the supplier title and query; only the screen id Suppliers_SO
                        // differs.
                        selectScreenControl = GetSelectionScreenEx(colsToDisplay,
                            Localizer.GUILocalizer.ResourceStore.GetValue<string>("DMSG_TITLE_SELECTION__SCREEN_SUPPLIERS"),
                            DEMEnumScreens.Suppliers_SO,
                            "SupplierName",
                            "CardName",
                            "SupplierCode",
                            DEMReception.GetSuppliersOrderByName(selectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch),
                            selectionParam.GetValueForLabel("All"),
                            screenLocalizer,
                            true);
                        break;
                    }
                #endregion SUPLIER
            }

            bool newForm = false;
            if (frmMain == null)
            {
                frmMain = new DEMSelectionScreen();
                newForm = true;
            }


            // Controls.Clear only removes controls, so screens not kept on the stack are disposed
            // first.
            DisposeDroppedScreens();
            frmMain.Controls.Clear();
            frmMain.Controls.Add(selectScreenControl);
            // Recorded so Back knows whether the stack top is the screen on display.
            lastScreen = selectScreenControl;
            windowCache.Push(selectScreenControl);
            if (newForm)
            {
                // Blocks until the form is closed; calls made while it is open return right after
                // swapping the content.
                frmMain.ShowDialog();
            }
        }
    }


    /// <summary>
    /// Passed to Close and returned by GetSelectedValue; the attribute handlers read its Name and
    /// Code.
    /// </summary>
    public class SelectedValue
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string DocObjType { get; set; }
        public string EnteredBatch { get; set; }
    }
}
