namespace Alnevan.UserControls
{
    /// <summary>
    /// Enumeration for available control types used to specify datagrid column control
    /// </summary>
    public enum ControlTypes
    {
        /// <summary>
        /// The explicit numbers let the value be stored or compared as an int, so existing members
        /// must keep them.
        /// </summary>
        BoundColumn = 0,
        TextBox = 1,
        ComboBox = 2,
        CheckBox = 3,
        DateTimepicker = 4,
        Button = 5,
        NumericTextBox = 6,
        ColorDialog = 7,
        ImageColumn = 8,
    }
}
