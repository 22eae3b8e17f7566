using System;
using System.Reflection;
using System.Windows.Forms;

namespace Alnevan.Tests
{
    /// <summary>
    /// Drives controls as a user would, inside the test's own message loop.
    /// </summary>
    internal static class UiHelper
    {
        /// <summary>
        /// Clicks a control. Touch buttons are not selectable, so PerformClick would ignore them.
        /// </summary>
        public static void Tap(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
