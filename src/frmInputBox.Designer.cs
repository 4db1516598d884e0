namespace VideoConverterExpert
{
    public partial class frmInputBox
    {
        private System.Windows.Forms.Label lblPrompt;
        public System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            lblPrompt = new System.Windows.Forms.Label();
            txtValue = new System.Windows.Forms.TextBox();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblPrompt
            // 
            lblPrompt.AutoSize = true;
            lblPrompt.Location = new System.Drawing.Point(12, 12);
            lblPrompt.Name = "lblPrompt";
            // 
            // txtValue
            // 
            txtValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtValue.Location = new System.Drawing.Point(12, 36);
            txtValue.Name = "txtValue";
            txtValue.Size = new System.Drawing.Size(456, 24);
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(306, 72);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(78, 28);
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(390, 72);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(78, 28);
            btnCancel.Text = "Cancel";
            // 
            // frmInputBox
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(480, 112);
            Controls.Add(lblPrompt);
            Controls.Add(txtValue);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "frmInputBox";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
