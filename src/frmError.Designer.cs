namespace VideoConverterExpert
{
    public partial class frmError
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtError;
        private System.Windows.Forms.Button btnOK;

        private void InitializeComponent()
        {
            lblTitle = new System.Windows.Forms.Label();
            txtError = new System.Windows.Forms.TextBox();
            btnOK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            lblTitle.ForeColor = System.Drawing.Color.DarkRed;
            lblTitle.Location = new System.Drawing.Point(12, 12);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(456, 20);
            // 
            // txtError
            // 
            txtError.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtError.Location = new System.Drawing.Point(12, 38);
            txtError.Multiline = true;
            txtError.Name = "txtError";
            txtError.ReadOnly = true;
            txtError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtError.Size = new System.Drawing.Size(456, 222);
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(390, 270);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(78, 28);
            btnOK.Text = "OK";
            // 
            // frmError
            // 
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(480, 310);
            Controls.Add(lblTitle);
            Controls.Add(txtError);
            Controls.Add(btnOK);
            Name = "frmError";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Error";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
