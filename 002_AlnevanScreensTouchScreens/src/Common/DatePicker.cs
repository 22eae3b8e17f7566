using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Produmex.Foundation.Globalization;

namespace Alnevan.Screens.TouchScreens.Common
{
    /// <summary>
    /// A modal date picker with OK and Cancel.
    /// </summary>
    public class DatePicker : Form
    {
        private readonly MonthCalendar m_calendar = new MonthCalendar { Name = "m_calendar", MaxSelectionCount = 1, Font = new Font("Verdana", 12F) };
        private readonly Button m_btnOk = new Button { Name = "m_btnOk", Text = "OK", Size = new Size(120, 50), DialogResult = DialogResult.OK };
        private readonly Button m_btnCancel = new Button { Name = "m_btnCancel", Text = "Cancel", Size = new Size(120, 50), DialogResult = DialogResult.Cancel };

        public DatePicker()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(m_btnCancel);
            buttons.Controls.Add(m_btnOk);
            Controls.Add(m_calendar);
            Controls.Add(buttons);
            // The calendar keeps the size that holds its days; the button row goes below it.
            ClientSize = new Size(Math.Max(m_calendar.Width, 2 * (m_btnOk.Width + m_btnOk.Margin.Horizontal)), m_calendar.Height + buttons.Height);
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = m_btnOk;
            CancelButton = m_btnCancel;
        }

        /// <summary>
        /// Shows the picker on the date in the current text, or today; returns the chosen date as
        /// a short date of the current culture, or null when cancelled.
        /// </summary>
        public string GetDatePicker(string currentText, Localizer localizer)
        {
            DateTime current;
            m_calendar.SetDate(DateTime.TryParse(currentText, CultureInfo.CurrentCulture, DateTimeStyles.None, out current) ? current : DateTime.Today);
            return ShowDialog() == DialogResult.OK ? m_calendar.SelectionStart.ToString("d", CultureInfo.CurrentCulture) : null;
        }
    }
}
