// Stand-in for the outside Produmex row renderer: draws each grid row with a control of its own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Produmex.Foundation.WinGui
{
    /// <summary>
    /// Pairs a data field of the row with the property of the rendering control that shows it.
    /// </summary>
    public class DataGridControlRowRendererPropertyMapping
    {
        public DataGridControlRowRendererPropertyMapping(string dataName, string controlProperty)
        {
            DataName = dataName;
            ControlProperty = controlProperty;
        }

        public string DataName { get; private set; }

        public string ControlProperty { get; private set; }
    }

    public class DataGridControlRowRenderer
    {
        private readonly List<DataGridControlRowRendererPropertyMapping> m_propertyMappings = new List<DataGridControlRowRendererPropertyMapping>();

        public DataGridControlRowRenderer(Type controlType)
        {
            ControlType = controlType;
        }

        public Type ControlType { get; private set; }

        public List<DataGridControlRowRendererPropertyMapping> PropertyMappings
        {
            get { return m_propertyMappings; }
        }

        /// <summary>
        /// A new control of the renderer's type, its mapped properties set from the row's data
        /// between BeginInit and EndInit. Fields the data lacks, or holds no value for, are left
        /// alone.
        /// </summary>
        public Control CreateControl(object dataItem)
        {
            Control control = (Control)Activator.CreateInstance(ControlType);
            ISupportInitialize init = control as ISupportInitialize;
            if (init != null)
            {
                init.BeginInit();
            }
            foreach (DataGridControlRowRendererPropertyMapping mapping in m_propertyMappings)
            {
                object value = ReadValue(dataItem, mapping.DataName);
                PropertyInfo property = ControlType.GetProperty(mapping.ControlProperty);
                if (value != null && value != DBNull.Value && property != null)
                {
                    property.SetValue(control, ConvertTo(value, property.PropertyType), null);
                }
            }
            if (init != null)
            {
                init.EndInit();
            }
            return control;
        }

        private static object ReadValue(object dataItem, string name)
        {
            DataRowView rowView = dataItem as DataRowView;
            if (rowView != null)
            {
                return rowView.Row.Table.Columns.Contains(name) ? rowView.Row[name] : null;
            }
            PropertyInfo property = dataItem == null ? null : dataItem.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(dataItem, null);
        }

        private static object ConvertTo(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(char) && value is string)
            {
                string text = (string)value;
                return text.Length > 0 ? text[0] : '\0';
            }
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
    }
}
