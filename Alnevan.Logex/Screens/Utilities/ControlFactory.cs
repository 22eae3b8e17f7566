using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alnevan.Logex.Screens.Utilities
{
    public static class ControlFactory
    {
        /// <summary>
        /// A new control of the same type with the same settable properties the designer would
        /// write; its children and event handlers are not copied.
        /// </summary>
        public static Control CloneCtrl(Control control)
        {
            Control copy = (Control)Activator.CreateInstance(control.GetType());
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(control))
            {
                if (!property.IsReadOnly && property.SerializationVisibility == DesignerSerializationVisibility.Visible && property.ShouldSerializeValue(control))
                {
                    property.SetValue(copy, property.GetValue(control));
                }
            }
            return copy;
        }
    }
}
