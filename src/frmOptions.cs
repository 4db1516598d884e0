/*
 * Lets the user edit the application settings of one category in a property grid, and keeps the
 * edits only if the dialog closes with OK. The constructor snapshots every setting before it binds
 * the grid. CategoryView makes the grid read and write Settings.Default directly, so edits take
 * effect while the dialog is still open. The FormClosed handler then either saves them or writes
 * the snapshot back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// Shows the settings of one category. OK saves them; Cancel puts back what they were.
    /// </summary>
    public partial class frmOptions : CustomForm
    {
        private readonly Dictionary<string, object> initialValues = new Dictionary<string, object>();

        public frmOptions() : this("Output")
        {
        }

        public frmOptions(string category)
        {
            InitializeComponent();
            foreach (SettingsProperty p in Settings.Default.Properties)
            {
                initialValues[p.Name] = Settings.Default[p.Name];
            }
            pgSettings.SelectedObject = new CategoryView(category);
        }

        /// <summary>
        /// The settings of one category, as the grid shows them.
        /// </summary>
        private class CategoryView : CustomTypeDescriptor
        {
            private readonly string category;

            public CategoryView(string category)
            {
                this.category = category;
            }

            public override PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
            {
                // The attributes the grid passes in are ignored, and only settings whose Category
                // attribute equals the given name are listed, so an unknown category shows an
                // empty grid.
                return TypeDescriptor.GetProperties(Settings.Default, new System.Attribute[] { new CategoryAttribute(category) });
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                // The grid uses this owner when it sets a value, so edits reach the settings
                // object and not this view.
                return Settings.Default;
            }
        }

        private void frmOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                Settings.Default.Save();
                return;
            }
            foreach (KeyValuePair<string, object> value in initialValues)
            {
                Settings.Default[value.Key] = value.Value;
            }
        }
    }
}
