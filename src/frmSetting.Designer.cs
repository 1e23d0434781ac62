namespace Door_Opener
{
    partial class frmSetting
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
            this.lblHead1 = new System.Windows.Forms.Label();
            this.lblHead2 = new System.Windows.Forms.Label();
            this.lblHead3 = new System.Windows.Forms.Label();
            this.lblHead4 = new System.Windows.Forms.Label();
            this.lblHead5 = new System.Windows.Forms.Label();
            this.lblNo1 = new System.Windows.Forms.Label();
            this.chkUse1 = new System.Windows.Forms.CheckBox();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.cmbRelayNo1 = new System.Windows.Forms.ComboBox();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.chkUse2 = new System.Windows.Forms.CheckBox();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.cmbRelayNo2 = new System.Windows.Forms.ComboBox();
            this.lblNo3 = new System.Windows.Forms.Label();
            this.chkUse3 = new System.Windows.Forms.CheckBox();
            this.txtName3 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.cmbRelayNo3 = new System.Windows.Forms.ComboBox();
            this.lblNo4 = new System.Windows.Forms.Label();
            this.chkUse4 = new System.Windows.Forms.CheckBox();
            this.txtName4 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.cmbRelayNo4 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHead1
            // 
            this.lblHead1.AutoSize = true;
            this.lblHead1.Location = new System.Drawing.Point(12, 12);
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Size = new System.Drawing.Size(60, 12);
            this.lblHead1.TabIndex = 0;
            this.lblHead1.Text = "扉";
            // 
            // lblHead2
            // 
            this.lblHead2.AutoSize = true;
            this.lblHead2.Location = new System.Drawing.Point(70, 12);
            this.lblHead2.Name = "lblHead2";
            this.lblHead2.Size = new System.Drawing.Size(60, 12);
            this.lblHead2.TabIndex = 1;
            this.lblHead2.Text = "使用";
            // 
            // lblHead3
            // 
            this.lblHead3.AutoSize = true;
            this.lblHead3.Location = new System.Drawing.Point(130, 12);
            this.lblHead3.Name = "lblHead3";
            this.lblHead3.Size = new System.Drawing.Size(60, 12);
            this.lblHead3.TabIndex = 2;
            this.lblHead3.Text = "名称";
            // 
            // lblHead4
            // 
            this.lblHead4.AutoSize = true;
            this.lblHead4.Location = new System.Drawing.Point(240, 12);
            this.lblHead4.Name = "lblHead4";
            this.lblHead4.Size = new System.Drawing.Size(60, 12);
            this.lblHead4.TabIndex = 3;
            this.lblHead4.Text = "IPアドレス";
            // 
            // lblHead5
            // 
            this.lblHead5.AutoSize = true;
            this.lblHead5.Location = new System.Drawing.Point(360, 12);
            this.lblHead5.Name = "lblHead5";
            this.lblHead5.Size = new System.Drawing.Size(60, 12);
            this.lblHead5.TabIndex = 4;
            this.lblHead5.Text = "リレー";
            // 
            // lblNo1
            // 
            this.lblNo1.AutoSize = true;
            this.lblNo1.Location = new System.Drawing.Point(12, 38);
            this.lblNo1.Name = "lblNo1";
            this.lblNo1.Size = new System.Drawing.Size(29, 12);
            this.lblNo1.TabIndex = 5;
            this.lblNo1.Text = "扉1";
            // 
            // chkUse1
            // 
            this.chkUse1.AutoSize = true;
            this.chkUse1.Location = new System.Drawing.Point(50, 37);
            this.chkUse1.Name = "chkUse1";
            this.chkUse1.Size = new System.Drawing.Size(72, 16);
            this.chkUse1.TabIndex = 6;
            this.chkUse1.Text = "使用する";
            this.chkUse1.UseVisualStyleBackColor = true;
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(130, 35);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(100, 19);
            this.txtName1.TabIndex = 7;
            // 
            // txtIP1
            // 
            this.txtIP1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIP1.Location = new System.Drawing.Point(240, 35);
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(110, 19);
            this.txtIP1.TabIndex = 8;
            // 
            // cmbRelayNo1
            // 
            this.cmbRelayNo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayNo1.FormattingEnabled = true;
            this.cmbRelayNo1.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbRelayNo1.Location = new System.Drawing.Point(360, 35);
            this.cmbRelayNo1.Name = "cmbRelayNo1";
            this.cmbRelayNo1.Size = new System.Drawing.Size(45, 20);
            this.cmbRelayNo1.TabIndex = 9;
            // 
            // lblNo2
            // 
            this.lblNo2.AutoSize = true;
            this.lblNo2.Location = new System.Drawing.Point(12, 65);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(29, 12);
            this.lblNo2.TabIndex = 10;
            this.lblNo2.Text = "扉2";
            // 
            // chkUse2
            // 
            this.chkUse2.AutoSize = true;
            this.chkUse2.Location = new System.Drawing.Point(50, 64);
            this.chkUse2.Name = "chkUse2";
            this.chkUse2.Size = new System.Drawing.Size(72, 16);
            this.chkUse2.TabIndex = 11;
            this.chkUse2.Text = "使用する";
            this.chkUse2.UseVisualStyleBackColor = true;
            // 
            // txtName2
            // 
            this.txtName2.Location = new System.Drawing.Point(130, 62);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(100, 19);
            this.txtName2.TabIndex = 12;
            // 
            // txtIP2
            // 
            this.txtIP2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIP2.Location = new System.Drawing.Point(240, 62);
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(110, 19);
            this.txtIP2.TabIndex = 13;
            // 
            // cmbRelayNo2
            // 
            this.cmbRelayNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayNo2.FormattingEnabled = true;
            this.cmbRelayNo2.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbRelayNo2.Location = new System.Drawing.Point(360, 62);
            this.cmbRelayNo2.Name = "cmbRelayNo2";
            this.cmbRelayNo2.Size = new System.Drawing.Size(45, 20);
            this.cmbRelayNo2.TabIndex = 14;
            // 
            // lblNo3
            // 
            this.lblNo3.AutoSize = true;
            this.lblNo3.Location = new System.Drawing.Point(12, 92);
            this.lblNo3.Name = "lblNo3";
            this.lblNo3.Size = new System.Drawing.Size(29, 12);
            this.lblNo3.TabIndex = 15;
            this.lblNo3.Text = "扉3";
            // 
            // chkUse3
            // 
            this.chkUse3.AutoSize = true;
            this.chkUse3.Location = new System.Drawing.Point(50, 91);
            this.chkUse3.Name = "chkUse3";
            this.chkUse3.Size = new System.Drawing.Size(72, 16);
            this.chkUse3.TabIndex = 16;
            this.chkUse3.Text = "使用する";
            this.chkUse3.UseVisualStyleBackColor = true;
            // 
            // txtName3
            // 
            this.txtName3.Location = new System.Drawing.Point(130, 89);
            this.txtName3.Name = "txtName3";
            this.txtName3.Size = new System.Drawing.Size(100, 19);
            this.txtName3.TabIndex = 17;
            // 
            // txtIP3
            // 
            this.txtIP3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIP3.Location = new System.Drawing.Point(240, 89);
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.Size = new System.Drawing.Size(110, 19);
            this.txtIP3.TabIndex = 18;
            // 
            // cmbRelayNo3
            // 
            this.cmbRelayNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayNo3.FormattingEnabled = true;
            this.cmbRelayNo3.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbRelayNo3.Location = new System.Drawing.Point(360, 89);
            this.cmbRelayNo3.Name = "cmbRelayNo3";
            this.cmbRelayNo3.Size = new System.Drawing.Size(45, 20);
            this.cmbRelayNo3.TabIndex = 19;
            // 
            // lblNo4
            // 
            this.lblNo4.AutoSize = true;
            this.lblNo4.Location = new System.Drawing.Point(12, 119);
            this.lblNo4.Name = "lblNo4";
            this.lblNo4.Size = new System.Drawing.Size(29, 12);
            this.lblNo4.TabIndex = 20;
            this.lblNo4.Text = "扉4";
            // 
            // chkUse4
            // 
            this.chkUse4.AutoSize = true;
            this.chkUse4.Location = new System.Drawing.Point(50, 118);
            this.chkUse4.Name = "chkUse4";
            this.chkUse4.Size = new System.Drawing.Size(72, 16);
            this.chkUse4.TabIndex = 21;
            this.chkUse4.Text = "使用する";
            this.chkUse4.UseVisualStyleBackColor = true;
            // 
            // txtName4
            // 
            this.txtName4.Location = new System.Drawing.Point(130, 116);
            this.txtName4.Name = "txtName4";
            this.txtName4.Size = new System.Drawing.Size(100, 19);
            this.txtName4.TabIndex = 22;
            // 
            // txtIP4
            // 
            this.txtIP4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIP4.Location = new System.Drawing.Point(240, 116);
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.Size = new System.Drawing.Size(110, 19);
            this.txtIP4.TabIndex = 23;
            // 
            // cmbRelayNo4
            // 
            this.cmbRelayNo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayNo4.FormattingEnabled = true;
            this.cmbRelayNo4.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbRelayNo4.Location = new System.Drawing.Point(360, 116);
            this.cmbRelayNo4.Name = "cmbRelayNo4";
            this.cmbRelayNo4.Size = new System.Drawing.Size(45, 20);
            this.cmbRelayNo4.TabIndex = 24;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(249, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 185);
            this.Controls.Add(this.lblHead1);
            this.Controls.Add(this.lblHead2);
            this.Controls.Add(this.lblHead3);
            this.Controls.Add(this.lblHead4);
            this.Controls.Add(this.lblHead5);
            this.Controls.Add(this.lblNo1);
            this.Controls.Add(this.chkUse1);
            this.Controls.Add(this.txtName1);
            this.Controls.Add(this.txtIP1);
            this.Controls.Add(this.cmbRelayNo1);
            this.Controls.Add(this.lblNo2);
            this.Controls.Add(this.chkUse2);
            this.Controls.Add(this.txtName2);
            this.Controls.Add(this.txtIP2);
            this.Controls.Add(this.cmbRelayNo2);
            this.Controls.Add(this.lblNo3);
            this.Controls.Add(this.chkUse3);
            this.Controls.Add(this.txtName3);
            this.Controls.Add(this.txtIP3);
            this.Controls.Add(this.cmbRelayNo3);
            this.Controls.Add(this.lblNo4);
            this.Controls.Add(this.chkUse4);
            this.Controls.Add(this.txtName4);
            this.Controls.Add(this.txtIP4);
            this.Controls.Add(this.cmbRelayNo4);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "接続設定";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblHead1;
        private System.Windows.Forms.Label lblHead2;
        private System.Windows.Forms.Label lblHead3;
        private System.Windows.Forms.Label lblHead4;
        private System.Windows.Forms.Label lblHead5;
        private System.Windows.Forms.Label lblNo1;
        private System.Windows.Forms.CheckBox chkUse1;
        private System.Windows.Forms.TextBox txtName1;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.ComboBox cmbRelayNo1;
        private System.Windows.Forms.Label lblNo2;
        private System.Windows.Forms.CheckBox chkUse2;
        private System.Windows.Forms.TextBox txtName2;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.ComboBox cmbRelayNo2;
        private System.Windows.Forms.Label lblNo3;
        private System.Windows.Forms.CheckBox chkUse3;
        private System.Windows.Forms.TextBox txtName3;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.ComboBox cmbRelayNo3;
        private System.Windows.Forms.Label lblNo4;
        private System.Windows.Forms.CheckBox chkUse4;
        private System.Windows.Forms.TextBox txtName4;
        private System.Windows.Forms.TextBox txtIP4;
        private System.Windows.Forms.ComboBox cmbRelayNo4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
