namespace Door_Opener
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.nUDtime = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ロックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接続ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接続開始ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.切断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接続設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDoor4 = new System.Windows.Forms.Label();
            this.lblDoor3 = new System.Windows.Forms.Label();
            this.lblDoor2 = new System.Windows.Forms.Label();
            this.lblDoor1 = new System.Windows.Forms.Label();
            this.door4Invalid = new System.Windows.Forms.PictureBox();
            this.door3Invalid = new System.Windows.Forms.PictureBox();
            this.door2Invalid = new System.Windows.Forms.PictureBox();
            this.door1Invalid = new System.Windows.Forms.PictureBox();
            this.door4OFF = new System.Windows.Forms.PictureBox();
            this.door3OFF = new System.Windows.Forms.PictureBox();
            this.door4ON = new System.Windows.Forms.PictureBox();
            this.door3ON = new System.Windows.Forms.PictureBox();
            this.door2OFF = new System.Windows.Forms.PictureBox();
            this.door1OFF = new System.Windows.Forms.PictureBox();
            this.door2ON = new System.Windows.Forms.PictureBox();
            this.door1ON = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nUDtime)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.door4Invalid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3Invalid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2Invalid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1Invalid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door4OFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3OFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door4ON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3ON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2OFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1OFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2ON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1ON)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Checked = true;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuto.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkAuto.Location = new System.Drawing.Point(12, 175);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(169, 16);
            this.chkAuto.TabIndex = 1;
            this.chkAuto.Text = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000秒後に自動施錠";
            this.chkAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkAuto, "最大65535秒");
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // nUDtime
            // 
            this.nUDtime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nUDtime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nUDtime.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nUDtime.Location = new System.Drawing.Point(28, 171);
            this.nUDtime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUDtime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUDtime.Name = "nUDtime";
            this.nUDtime.Size = new System.Drawing.Size(61, 23);
            this.nUDtime.TabIndex = 2;
            this.toolTip1.SetToolTip(this.nUDtime, "最大65535秒");
            this.nUDtime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nUDtime.ValueChanged += new System.EventHandler(this.nUDtime_ValueChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ロックToolStripMenuItem,
            this.接続ToolStripMenuItem,
            this.接続設定ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(397, 24);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ロックToolStripMenuItem
            // 
            this.ロックToolStripMenuItem.Name = "ロックToolStripMenuItem";
            this.ロックToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.ロックToolStripMenuItem.Text = "画面ロック";
            this.ロックToolStripMenuItem.Click += new System.EventHandler(this.ロックToolStripMenuItem_Click);
            // 
            // 接続ToolStripMenuItem
            // 
            this.接続ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.接続開始ToolStripMenuItem,
            this.切断ToolStripMenuItem});
            this.接続ToolStripMenuItem.Name = "接続ToolStripMenuItem";
            this.接続ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.接続ToolStripMenuItem.Text = "接続";
            // 
            // 接続開始ToolStripMenuItem
            // 
            this.接続開始ToolStripMenuItem.Name = "接続開始ToolStripMenuItem";
            this.接続開始ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.接続開始ToolStripMenuItem.Text = "接続";
            this.接続開始ToolStripMenuItem.Click += new System.EventHandler(this.接続開始ToolStripMenuItem_Click);
            // 
            // 切断ToolStripMenuItem
            // 
            this.切断ToolStripMenuItem.Enabled = false;
            this.切断ToolStripMenuItem.Name = "切断ToolStripMenuItem";
            this.切断ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.切断ToolStripMenuItem.Text = "切断";
            this.切断ToolStripMenuItem.Click += new System.EventHandler(this.切断ToolStripMenuItem_Click);
            // 
            // 接続設定ToolStripMenuItem
            // 
            this.接続設定ToolStripMenuItem.Name = "接続設定ToolStripMenuItem";
            this.接続設定ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.接続設定ToolStripMenuItem.Text = "接続設定";
            this.接続設定ToolStripMenuItem.Click += new System.EventHandler(this.接続設定ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // lblDoor4
            // 
            this.lblDoor4.Location = new System.Drawing.Point(300, 27);
            this.lblDoor4.Name = "lblDoor4";
            this.lblDoor4.Size = new System.Drawing.Size(87, 12);
            this.lblDoor4.TabIndex = 26;
            this.lblDoor4.Text = "名称は変更可能";
            this.lblDoor4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDoor3
            // 
            this.lblDoor3.Location = new System.Drawing.Point(202, 27);
            this.lblDoor3.Name = "lblDoor3";
            this.lblDoor3.Size = new System.Drawing.Size(87, 12);
            this.lblDoor3.TabIndex = 27;
            this.lblDoor3.Text = "社長室";
            this.lblDoor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDoor2
            // 
            this.lblDoor2.Location = new System.Drawing.Point(109, 27);
            this.lblDoor2.Name = "lblDoor2";
            this.lblDoor2.Size = new System.Drawing.Size(87, 12);
            this.lblDoor2.TabIndex = 28;
            this.lblDoor2.Text = "オフィス";
            this.lblDoor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDoor1
            // 
            this.lblDoor1.Location = new System.Drawing.Point(10, 27);
            this.lblDoor1.Name = "lblDoor1";
            this.lblDoor1.Size = new System.Drawing.Size(87, 12);
            this.lblDoor1.TabIndex = 29;
            this.lblDoor1.Text = "玄関";
            this.lblDoor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDoor1.Click += new System.EventHandler(this.lblDoor1_Click);
            // 
            // door4Invalid
            // 
            this.door4Invalid.Cursor = System.Windows.Forms.Cursors.Default;
            this.door4Invalid.Image = global::Door_Opener.Properties.Resources.無効;
            this.door4Invalid.Location = new System.Drawing.Point(300, 42);
            this.door4Invalid.Name = "door4Invalid";
            this.door4Invalid.Size = new System.Drawing.Size(85, 117);
            this.door4Invalid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door4Invalid.TabIndex = 25;
            this.door4Invalid.TabStop = false;
            // 
            // door3Invalid
            // 
            this.door3Invalid.Cursor = System.Windows.Forms.Cursors.Default;
            this.door3Invalid.Image = global::Door_Opener.Properties.Resources.無効;
            this.door3Invalid.Location = new System.Drawing.Point(204, 42);
            this.door3Invalid.Name = "door3Invalid";
            this.door3Invalid.Size = new System.Drawing.Size(85, 117);
            this.door3Invalid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door3Invalid.TabIndex = 25;
            this.door3Invalid.TabStop = false;
            this.door3Invalid.Click += new System.EventHandler(this.door3Invalid_Click);
            // 
            // door2Invalid
            // 
            this.door2Invalid.Cursor = System.Windows.Forms.Cursors.Default;
            this.door2Invalid.Image = global::Door_Opener.Properties.Resources.無効;
            this.door2Invalid.Location = new System.Drawing.Point(108, 42);
            this.door2Invalid.Name = "door2Invalid";
            this.door2Invalid.Size = new System.Drawing.Size(85, 117);
            this.door2Invalid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door2Invalid.TabIndex = 25;
            this.door2Invalid.TabStop = false;
            // 
            // door1Invalid
            // 
            this.door1Invalid.Cursor = System.Windows.Forms.Cursors.Default;
            this.door1Invalid.Image = global::Door_Opener.Properties.Resources.無効;
            this.door1Invalid.Location = new System.Drawing.Point(12, 42);
            this.door1Invalid.Name = "door1Invalid";
            this.door1Invalid.Size = new System.Drawing.Size(85, 117);
            this.door1Invalid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door1Invalid.TabIndex = 24;
            this.door1Invalid.TabStop = false;
            this.door1Invalid.Click += new System.EventHandler(this.door1Invalid_Click);
            // 
            // door4OFF
            // 
            this.door4OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door4OFF.Image = global::Door_Opener.Properties.Resources.施錠;
            this.door4OFF.Location = new System.Drawing.Point(300, 42);
            this.door4OFF.Name = "door4OFF";
            this.door4OFF.Size = new System.Drawing.Size(85, 117);
            this.door4OFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door4OFF.TabIndex = 21;
            this.door4OFF.TabStop = false;
            this.door4OFF.Click += new System.EventHandler(this.door4OFF_Click);
            // 
            // door3OFF
            // 
            this.door3OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door3OFF.Image = global::Door_Opener.Properties.Resources.施錠;
            this.door3OFF.Location = new System.Drawing.Point(204, 42);
            this.door3OFF.Name = "door3OFF";
            this.door3OFF.Size = new System.Drawing.Size(85, 117);
            this.door3OFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door3OFF.TabIndex = 20;
            this.door3OFF.TabStop = false;
            this.door3OFF.Click += new System.EventHandler(this.door3OFF_Click);
            // 
            // door4ON
            // 
            this.door4ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door4ON.Image = global::Door_Opener.Properties.Resources.解錠;
            this.door4ON.Location = new System.Drawing.Point(300, 42);
            this.door4ON.Name = "door4ON";
            this.door4ON.Size = new System.Drawing.Size(85, 117);
            this.door4ON.TabIndex = 19;
            this.door4ON.TabStop = false;
            this.door4ON.Click += new System.EventHandler(this.door4ON_Click);
            // 
            // door3ON
            // 
            this.door3ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door3ON.Image = global::Door_Opener.Properties.Resources.解錠;
            this.door3ON.Location = new System.Drawing.Point(204, 42);
            this.door3ON.Name = "door3ON";
            this.door3ON.Size = new System.Drawing.Size(85, 117);
            this.door3ON.TabIndex = 18;
            this.door3ON.TabStop = false;
            this.door3ON.Click += new System.EventHandler(this.door3ON_Click);
            // 
            // door2OFF
            // 
            this.door2OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door2OFF.Image = global::Door_Opener.Properties.Resources.施錠;
            this.door2OFF.Location = new System.Drawing.Point(108, 42);
            this.door2OFF.Name = "door2OFF";
            this.door2OFF.Size = new System.Drawing.Size(85, 117);
            this.door2OFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door2OFF.TabIndex = 10;
            this.door2OFF.TabStop = false;
            this.door2OFF.Click += new System.EventHandler(this.door2OFF_Click);
            // 
            // door1OFF
            // 
            this.door1OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door1OFF.Image = global::Door_Opener.Properties.Resources.施錠;
            this.door1OFF.Location = new System.Drawing.Point(12, 42);
            this.door1OFF.Name = "door1OFF";
            this.door1OFF.Size = new System.Drawing.Size(85, 117);
            this.door1OFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.door1OFF.TabIndex = 9;
            this.door1OFF.TabStop = false;
            this.door1OFF.Click += new System.EventHandler(this.door1OFF_Click);
            // 
            // door2ON
            // 
            this.door2ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door2ON.Image = global::Door_Opener.Properties.Resources.解錠;
            this.door2ON.Location = new System.Drawing.Point(108, 42);
            this.door2ON.Name = "door2ON";
            this.door2ON.Size = new System.Drawing.Size(85, 117);
            this.door2ON.TabIndex = 7;
            this.door2ON.TabStop = false;
            this.door2ON.Click += new System.EventHandler(this.door2ON_Click);
            // 
            // door1ON
            // 
            this.door1ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.door1ON.Image = global::Door_Opener.Properties.Resources.解錠;
            this.door1ON.Location = new System.Drawing.Point(12, 42);
            this.door1ON.Name = "door1ON";
            this.door1ON.Size = new System.Drawing.Size(85, 117);
            this.door1ON.TabIndex = 5;
            this.door1ON.TabStop = false;
            this.door1ON.Click += new System.EventHandler(this.door1ON_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 201);
            this.Controls.Add(this.lblDoor1);
            this.Controls.Add(this.lblDoor2);
            this.Controls.Add(this.lblDoor3);
            this.Controls.Add(this.lblDoor4);
            this.Controls.Add(this.door4Invalid);
            this.Controls.Add(this.door3Invalid);
            this.Controls.Add(this.door2Invalid);
            this.Controls.Add(this.door1Invalid);
            this.Controls.Add(this.door4OFF);
            this.Controls.Add(this.door3OFF);
            this.Controls.Add(this.door4ON);
            this.Controls.Add(this.door3ON);
            this.Controls.Add(this.nUDtime);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.door2OFF);
            this.Controls.Add(this.door1OFF);
            this.Controls.Add(this.door2ON);
            this.Controls.Add(this.door1ON);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(413, 240);
            this.MinimumSize = new System.Drawing.Size(30, 39);
            this.Name = "frmMain";
            this.Text = "Door Opener";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nUDtime)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.door4Invalid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3Invalid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2Invalid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1Invalid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door4OFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3OFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door4ON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door3ON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2OFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1OFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door2ON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.door1ON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox door1ON;
        private System.Windows.Forms.PictureBox door2ON;
        private System.Windows.Forms.PictureBox door1OFF;
        private System.Windows.Forms.PictureBox door2OFF;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.NumericUpDown nUDtime;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 接続設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ロックToolStripMenuItem;
        private System.Windows.Forms.PictureBox door4OFF;
        private System.Windows.Forms.PictureBox door3OFF;
        private System.Windows.Forms.PictureBox door4ON;
        private System.Windows.Forms.PictureBox door3ON;
        private System.Windows.Forms.ToolStripMenuItem 接続ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 接続開始ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切断ToolStripMenuItem;
        private System.Windows.Forms.Label lblDoor4;
        private System.Windows.Forms.Label lblDoor3;
        private System.Windows.Forms.Label lblDoor2;
        private System.Windows.Forms.Label lblDoor1;
        public System.Windows.Forms.PictureBox door1Invalid;
        public System.Windows.Forms.PictureBox door2Invalid;
        public System.Windows.Forms.PictureBox door3Invalid;
        public System.Windows.Forms.PictureBox door4Invalid;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
    }
}
