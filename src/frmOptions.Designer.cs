namespace VideoConverterExpert
{
    public partial class frmOptions
    {
        protected System.Windows.Forms.PropertyGrid pgSettings;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            pgSettings = new System.Windows.Forms.PropertyGrid();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // pgSettings
            // 
            pgSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pgSettings.Location = new System.Drawing.Point(12, 12);
            pgSettings.Name = "pgSettings";
            pgSettings.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            pgSettings.Size = new System.Drawing.Size(456, 396);
            pgSettings.ToolbarVisible = false;
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(306, 420);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(78, 28);
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(390, 420);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(78, 28);
            btnCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(480, 460);
            Controls.Add(pgSettings);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "frmOptions";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Options";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmOptions_FormClosed);
            ResumeLayout(false);
        }
    }
}
