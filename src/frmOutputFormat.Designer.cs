namespace VideoConverterExpert
{
    public partial class frmOutputFormat
    {
        private System.Windows.Forms.ComboBox cmbFormat;

        private void InitializeComponent()
        {
            cmbFormat = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            // 
            // cmbFormat
            // 
            cmbFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFormat.Location = new System.Drawing.Point(12, 12);
            cmbFormat.Name = "cmbFormat";
            cmbFormat.Size = new System.Drawing.Size(456, 24);
            cmbFormat.SelectedIndexChanged += new System.EventHandler(cmbFormat_SelectedIndexChanged);
            // 
            // pgSettings
            // 
            pgSettings.Location = new System.Drawing.Point(12, 44);
            pgSettings.Size = new System.Drawing.Size(456, 364);
            // 
            // frmOutputFormat
            // 
            Controls.Add(cmbFormat);
            Name = "frmOutputFormat";
            Text = "Output Format";
            ResumeLayout(false);
        }
    }
}
