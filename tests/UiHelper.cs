using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Alnevan.Tests
{
    /// <summary>
    /// Drives controls as a user would, inside the test's own message loop.
    /// </summary>
    internal static class UiHelper
    {
        private static Exception s_failure;

        /// <summary>
        /// Clicks a control. Touch buttons are not selectable, so PerformClick would ignore them.
        /// </summary>
        public static void Tap(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Taps a grid row: selects it and raises the cell click the grid raises for a tap.
        /// </summary>
        public static void TapRow(DataGridView grid, int rowIndex)
        {
            grid.CurrentCell = grid.Rows[rowIndex].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, rowIndex) });
        }

        /// <summary>
        /// Types a character into a control as the keyboard would; true when it was swallowed.
        /// </summary>
        public static bool Type(Control control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            return e.Handled;
        }

        /// <summary>
        /// Runs the action on the first visible form of type T once it shows, from inside the
        /// modal loop that the code under test is about to start.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    Application.DoEvents();
                    try
                    {
                        action(form);
                    }
                    catch (Exception ex)
                    {
                        // A failure must not leave a modal loop open: close every form.
                        s_failure = ex;
                        foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                        {
                            open.Close();
                        }
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Throws what a WhenShown action threw.
        /// </summary>
        public static void ThrowIfFailed()
        {
            Exception failure = s_failure;
            s_failure = null;
            if (failure != null)
            {
                throw new InvalidOperationException("A screen action failed", failure);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
