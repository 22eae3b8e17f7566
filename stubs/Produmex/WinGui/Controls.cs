// Stand-in for the outside Produmex WinGui controls: text boxes, label styles and row rendering types.
using System;

namespace Produmex.Foundation.WinGui
{
    public enum LabelStyle
    {
        Value,
        GridHeader,
        SmallFont
    }

    public enum TransparentLabelStyle
    {
        Type1,
        Type2,
        Type3,
        Type9,
        LC9,
        LightCyanMediumSizeFont
    }

    public class TextBox : System.Windows.Forms.TextBox
    {
        public string LocalizationKey { get; set; }
    }

    /// <summary>
    /// A control that draws a grid row and tells whether the row is active.
    /// </summary>
    public interface IRenderControl
    {
        bool IsActive();
    }

    public class DataGridRowClickedEventArgs : EventArgs
    {
        public DataGridRowClickedEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }
    }
}

namespace Produmex.Foundation.WinGui.TouchScreen
{
    public class TextBox : Produmex.Foundation.WinGui.TextBox
    {
    }

    public class TextBoxWithHint : TextBox
    {
    }

    public class StyledLabel : System.Windows.Forms.Label
    {
        public string LocalizationKey { get; set; }

        public LabelStyle Style { get; set; }
    }

    /// <summary>
    /// A label that shows what is behind it, for text drawn over a grid row.
    /// </summary>
    public class TransparentStyledLabel : System.Windows.Forms.Label
    {
        public TransparentStyledLabel()
        {
            BackColor = System.Drawing.Color.Transparent;
        }

        public string LocalizationKey { get; set; }

        public TransparentLabelStyle Style { get; set; }
    }
}
