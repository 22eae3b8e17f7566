// Stand-in for the outside Produmex touch-screen button.
namespace Produmex.Foundation.WinGui.TouchScreen
{
    /// <summary>
    /// A button for touch screens. When it is not selectable a tap never takes the focus from the
    /// control being typed into.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        private bool m_selectable = true;

        public string LocalizationKey { get; set; }

        public bool Selectable
        {
            get { return m_selectable; }
            set
            {
                m_selectable = value;
                SetStyle(System.Windows.Forms.ControlStyles.Selectable, value);
            }
        }
    }
}
