/*
 * A modal text editor that returns the typed text, or the caller's text when cancelled.
 * GetTextEditor sets the title, stores the convertor for btnOk_Click and shows the form. OK closes
 * the dialog only once btnOk_Click sets DialogResult, and it does not set it when a number is
 * required and the text doesn't parse.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Alnevan.Logex.Utilities;
using Produmex.Foundation.Globalization;

namespace Alnevan.Screens.TouchScreens.Common
{
    /// <summary>
    /// A modal text editor: a text box with OK and Cancel. With the ToDouble convertor OK only
    /// accepts a number.
    /// </summary>
    public class DEMTextEditorScreen : Form
    {
        private readonly Label m_lblMessage = new Label { Name = "m_lblMessage", Dock = DockStyle.Top, Height = 30, ForeColor = Color.DarkRed };
        private readonly TextBox m_txtValue = new TextBox { Name = "m_txtValue", Dock = DockStyle.Top, Font = new Font("Verdana", 20F) };
        /// <summary>
        /// Unlike Cancel, OK has no DialogResult of its own, so clicking it leaves the dialog open
        /// unless btnOk_Click sets one.
        /// </summary>
        private readonly Button m_btnOk = new Button { Name = "m_btnOk", Text = "OK", Size = new Size(120, 50) };
        private readonly Button m_btnCancel = new Button { Name = "m_btnCancel", Text = "Cancel", Size = new Size(120, 50), DialogResult = DialogResult.Cancel };
        private DEMEnumValueConvertorType m_convertor;

        public DEMTextEditorScreen()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(m_btnCancel);
            buttons.Controls.Add(m_btnOk);
            Controls.Add(m_lblMessage);
            Controls.Add(m_txtValue);
            Controls.Add(buttons);
            ClientSize = new Size(600, 160);
            StartPosition = FormStartPosition.CenterScreen;
            // Enter presses OK, so it goes through the same check; Escape presses Cancel, which
            // closes with DialogResult.Cancel.
            AcceptButton = m_btnOk;
            CancelButton = m_btnCancel;
            m_btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// Shows the editor with the current text; returns the entered text, or the current text
        /// when cancelled.
        /// </summary>
        public string GetTextEditor(string titleKey, DEMEnumScreens screenId, DEMEnumValueConvertorType convertor, string currentText, Localizer localizer)
        {
            // Without a localizer the key itself becomes the window title.
            Text = localizer == null ? titleKey : localizer.ResourceStore.GetValue<string>(titleKey);
            m_convertor = convertor;
            m_txtValue.Text = currentText;
            // Only OK returns the edited text, still as text even when it was checked as a number;
            // Cancel or closing the window returns currentText unchanged.
            return ShowDialog() == DialogResult.OK ? m_txtValue.Text : currentText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double number;
            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent but no group separators, so in en-US "-1.5e2" passes and "1,200" is
            // refused.
            if (m_convertor == DEMEnumValueConvertorType.ToDouble && !double.TryParse(m_txtValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                m_lblMessage.Text = "Enter a number";
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
