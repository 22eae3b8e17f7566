namespace Alnevan.Logex.Utilities
{
    /// <summary>
    /// The selection screens. The controller and the screen name each list under their own names;
    /// a pair that runs the same query is one screen.
    /// </summary>
    public enum DEMEnumScreens
    {
        SupplierGroupFilterInvoker10 = 10,
        SupplierFilterInvoker11 = 11,
        PuchaseOrdersScreenInvoker16 = 16,
        ItemScreenInvoker20 = 20,
        DestinationFilterInvoker22 = 22,
        GRPOForItem = 30,
        ItemGroupFilter = 31,
        WarehouseDestinationActivity = 32,
        SupplierGroupFilterForCreatingNewPO = 33,
        SupplierFilterForCreatingNewPO = 34,
        SelScreCountries = 40,
        SelScrePlants = 41,
        TextEditor = 42,

        SupplierGroups = SupplierGroupFilterInvoker10,
        SupplierByName = SupplierFilterInvoker11,
        PurchaseOrder = PuchaseOrdersScreenInvoker16,
        Items = GRPOForItem,
        ItemGroups = ItemGroupFilter,
        Batches = ItemScreenInvoker20,
        Country = DestinationFilterInvoker22,
        Plants = WarehouseDestinationActivity,
        SupplierGroups_SO = SupplierGroupFilterForCreatingNewPO,
        Suppliers_SO = SupplierFilterForCreatingNewPO
    }

    /// <summary>
    /// The pick lists a caller can open; the actions of a list open the list they show.
    /// </summary>
    public enum DEMEnumNavigationId
    {
        RSGroup,
        RSupplier,
        PurchaseOrder,
        RItem,
        RItemGroup,
        RBatch,
        Countries,
        Plants,
        SOGroup,
        SOSupplier,

        ShowItemsFromGroupAction = RItem,
        ShowOrdersFromSupplierAction = PurchaseOrder,
        ShowSuppliersFromSupplierGroupAction = RSupplier,
        ShowSuppliersFromSupplierGroupWithoutPOAction = SOSupplier,
        ShowAllSupplierGroupsAction = RSGroup
    }

    /// <summary>
    /// What the text editor accepts: any text, or only a number.
    /// </summary>
    public enum DEMEnumValueConvertorType
    {
        None,
        ToString,
        ToDouble
    }

    public enum DEMEnumGoodsReceiptScreen
    {
        GRPO,
        GoodsReceipt
    }
}
