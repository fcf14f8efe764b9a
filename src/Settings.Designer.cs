namespace ZennoVio
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBackColour = new System.Windows.Forms.Label();
            this.cboBackColour = new System.Windows.Forms.ComboBox();
            this.lblFontFamily = new System.Windows.Forms.Label();
            this.cboFontFamily = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cboVersion = new System.Windows.Forms.ComboBox();
            this.lblPlayRate = new System.Windows.Forms.Label();
            this.txtPlayRate = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBackColour
            // 
            this.lblBackColour.Location = new System.Drawing.Point(12, 15);
            this.lblBackColour.Name = "lblBackColour";
            this.lblBackColour.Size = new System.Drawing.Size(110, 20);
            this.lblBackColour.Text = "Background colour";
            // 
            // cboBackColour
            // 
            this.cboBackColour.Location = new System.Drawing.Point(130, 12);
            this.cboBackColour.Name = "cboBackColour";
            this.cboBackColour.Size = new System.Drawing.Size(200, 21);
            this.cboBackColour.TabIndex = 0;
            // 
            // lblFontFamily
            // 
            this.lblFontFamily.Location = new System.Drawing.Point(12, 45);
            this.lblFontFamily.Name = "lblFontFamily";
            this.lblFontFamily.Size = new System.Drawing.Size(110, 20);
            this.lblFontFamily.Text = "Font family";
            // 
            // cboFontFamily
            // 
            this.cboFontFamily.Location = new System.Drawing.Point(130, 42);
            this.cboFontFamily.Name = "cboFontFamily";
            this.cboFontFamily.Size = new System.Drawing.Size(200, 21);
            this.cboFontFamily.TabIndex = 1;
            // 
            // lblFontSize
            // 
            this.lblFontSize.Location = new System.Drawing.Point(12, 75);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(110, 20);
            this.lblFontSize.Text = "Font size";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(130, 72);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(200, 20);
            this.txtFontSize.TabIndex = 2;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 105);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(110, 20);
            this.lblVersion.Text = "Bible version";
            // 
            // cboVersion
            // 
            this.cboVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersion.Location = new System.Drawing.Point(130, 102);
            this.cboVersion.Name = "cboVersion";
            this.cboVersion.Size = new System.Drawing.Size(200, 21);
            this.cboVersion.TabIndex = 3;
            // 
            // lblPlayRate
            // 
            this.lblPlayRate.Location = new System.Drawing.Point(12, 135);
            this.lblPlayRate.Name = "lblPlayRate";
            this.lblPlayRate.Size = new System.Drawing.Size(110, 20);
            this.lblPlayRate.Text = "Play rate";
            // 
            // txtPlayRate
            // 
            this.txtPlayRate.Location = new System.Drawing.Point(130, 132);
            this.txtPlayRate.Name = "txtPlayRate";
            this.txtPlayRate.Size = new System.Drawing.Size(200, 20);
            this.txtPlayRate.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(174, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(345, 210);
            this.Controls.Add(this.lblBackColour);
            this.Controls.Add(this.cboBackColour);
            this.Controls.Add(this.lblFontFamily);
            this.Controls.Add(this.cboFontFamily);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.txtFontSize);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cboVersion);
            this.Controls.Add(this.lblPlayRate);
            this.Controls.Add(this.txtPlayRate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBackColour;
        private System.Windows.Forms.ComboBox cboBackColour;
        private System.Windows.Forms.Label lblFontFamily;
        private System.Windows.Forms.ComboBox cboFontFamily;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.TextBox txtFontSize;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ComboBox cboVersion;
        private System.Windows.Forms.Label lblPlayRate;
        private System.Windows.Forms.TextBox txtPlayRate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
