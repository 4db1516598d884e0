namespace VideoConverterExpert
{
    public partial class frmBatchResult
    {
        private System.Windows.Forms.Label lblSuccess;
        public System.Windows.Forms.TreeView tvSuccess;
        private System.Windows.Forms.Label lblFailed;
        public System.Windows.Forms.TreeView tvFailed;
        private System.Windows.Forms.Button btnOK;

        private void InitializeComponent()
        {
            lblSuccess = new System.Windows.Forms.Label();
            tvSuccess = new System.Windows.Forms.TreeView();
            lblFailed = new System.Windows.Forms.Label();
            tvFailed = new System.Windows.Forms.TreeView();
            btnOK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblSuccess
            // 
            lblSuccess.Location = new System.Drawing.Point(12, 12);
            lblSuccess.Name = "lblSuccess";
            lblSuccess.Size = new System.Drawing.Size(456, 20);
            lblSuccess.Text = "Converted";
            // 
            // tvSuccess
            // 
            tvSuccess.Location = new System.Drawing.Point(12, 34);
            tvSuccess.Name = "tvSuccess";
            tvSuccess.Size = new System.Drawing.Size(456, 150);
            // 
            // lblFailed
            // 
            lblFailed.Location = new System.Drawing.Point(12, 192);
            lblFailed.Name = "lblFailed";
            lblFailed.Size = new System.Drawing.Size(456, 20);
            lblFailed.Text = "Failed";
            // 
            // tvFailed
            // 
            tvFailed.Location = new System.Drawing.Point(12, 214);
            tvFailed.Name = "tvFailed";
            tvFailed.Size = new System.Drawing.Size(456, 150);
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(390, 374);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(78, 28);
            btnOK.Text = "OK";
            // 
            // frmBatchResult
            // 
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(480, 414);
            Controls.Add(lblSuccess);
            Controls.Add(tvSuccess);
            Controls.Add(lblFailed);
            Controls.Add(tvFailed);
            Controls.Add(btnOK);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "frmBatchResult";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Conversion Result";
            ResumeLayout(false);
        }
    }
}
