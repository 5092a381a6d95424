namespace QT_Controller
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpeedSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SerialTerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeviceSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.I1_0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I1_1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I1_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I1_3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I2_0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I2_1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I2_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I2_3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I3_0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I3_1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I3_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.I3_3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WindowToolStripMenuItem,
            this.DeviceToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(368, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // WindowToolStripMenuItem
            // 
            this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ParameterToolStripMenuItem,
            this.SpeedSettingToolStripMenuItem,
            this.SerialTerminalToolStripMenuItem});
            this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
            this.WindowToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.WindowToolStripMenuItem.Text = "ウィンドウ";
            // 
            // ParameterToolStripMenuItem
            // 
            this.ParameterToolStripMenuItem.Name = "ParameterToolStripMenuItem";
            this.ParameterToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ParameterToolStripMenuItem.Text = "パラメータスイッチ";
            this.ParameterToolStripMenuItem.Click += new System.EventHandler(this.ParameterToolStripMenuItem_Click);
            // 
            // SpeedSettingToolStripMenuItem
            // 
            this.SpeedSettingToolStripMenuItem.Name = "SpeedSettingToolStripMenuItem";
            this.SpeedSettingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SpeedSettingToolStripMenuItem.Text = "速度設定";
            this.SpeedSettingToolStripMenuItem.Click += new System.EventHandler(this.SpeedSettingToolStripMenuItem_Click);
            // 
            // SerialTerminalToolStripMenuItem
            // 
            this.SerialTerminalToolStripMenuItem.Name = "SerialTerminalToolStripMenuItem";
            this.SerialTerminalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SerialTerminalToolStripMenuItem.Text = "ターミナル";
            this.SerialTerminalToolStripMenuItem.Click += new System.EventHandler(this.SerialTerminalToolStripMenuItem_Click);
            // 
            // DeviceToolStripMenuItem
            // 
            this.DeviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeviceOpenToolStripMenuItem,
            this.DeviceCloseToolStripMenuItem,
            this.toolStripSeparator1,
            this.DeviceSettingToolStripMenuItem});
            this.DeviceToolStripMenuItem.Name = "DeviceToolStripMenuItem";
            this.DeviceToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.DeviceToolStripMenuItem.Text = "デバイス";
            // 
            // DeviceOpenToolStripMenuItem
            // 
            this.DeviceOpenToolStripMenuItem.Name = "DeviceOpenToolStripMenuItem";
            this.DeviceOpenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DeviceOpenToolStripMenuItem.Text = "オープン";
            this.DeviceOpenToolStripMenuItem.Click += new System.EventHandler(this.DeviceOpenToolStripMenuItem_Click);
            // 
            // DeviceCloseToolStripMenuItem
            // 
            this.DeviceCloseToolStripMenuItem.Name = "DeviceCloseToolStripMenuItem";
            this.DeviceCloseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DeviceCloseToolStripMenuItem.Text = "クローズ";
            this.DeviceCloseToolStripMenuItem.Click += new System.EventHandler(this.DeviceCloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // DeviceSettingToolStripMenuItem
            // 
            this.DeviceSettingToolStripMenuItem.Name = "DeviceSettingToolStripMenuItem";
            this.DeviceSettingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DeviceSettingToolStripMenuItem.Text = "設定";
            this.DeviceSettingToolStripMenuItem.Click += new System.EventHandler(this.DeviceSettingToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowHelpToolStripMenuItem,
            this.AboutSoftwareToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.HelpToolStripMenuItem.Text = "ヘルプ";
            // 
            // ShowHelpToolStripMenuItem
            // 
            this.ShowHelpToolStripMenuItem.Name = "ShowHelpToolStripMenuItem";
            this.ShowHelpToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ShowHelpToolStripMenuItem.Text = "ヘルプ表示";
            this.ShowHelpToolStripMenuItem.Click += new System.EventHandler(this.ShowHelpToolStripMenuItem_Click);
            // 
            // AboutSoftwareToolStripMenuItem
            // 
            this.AboutSoftwareToolStripMenuItem.Name = "AboutSoftwareToolStripMenuItem";
            this.AboutSoftwareToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.AboutSoftwareToolStripMenuItem.Text = "このソフトウェアについて";
            this.AboutSoftwareToolStripMenuItem.Click += new System.EventHandler(this.AboutSoftwareToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusToolStripStatusLabel,
            this.I1_0,
            this.toolStripStatusLabel1,
            this.I1_1,
            this.toolStripStatusLabel2,
            this.I1_2,
            this.toolStripStatusLabel3,
            this.I1_3,
            this.toolStripStatusLabel4,
            this.I2_0,
            this.toolStripStatusLabel5,
            this.I2_1,
            this.toolStripStatusLabel6,
            this.I2_2,
            this.toolStripStatusLabel7,
            this.I2_3,
            this.toolStripStatusLabel8,
            this.I3_0,
            this.toolStripStatusLabel9,
            this.I3_1,
            this.toolStripStatusLabel10,
            this.I3_2,
            this.toolStripStatusLabel11,
            this.I3_3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 509);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(368, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusToolStripStatusLabel
            // 
            this.StatusToolStripStatusLabel.Name = "StatusToolStripStatusLabel";
            this.StatusToolStripStatusLabel.Size = new System.Drawing.Size(43, 17);
            this.StatusToolStripStatusLabel.Text = "未接続";
            // 
            // I1_0
            // 
            this.I1_0.AutoSize = false;
            this.I1_0.BackColor = System.Drawing.Color.LightGray;
            this.I1_0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I1_0.Name = "I1_0";
            this.I1_0.Size = new System.Drawing.Size(15, 17);
            this.I1_0.Text = "+";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // I1_1
            // 
            this.I1_1.AutoSize = false;
            this.I1_1.BackColor = System.Drawing.Color.LightGray;
            this.I1_1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I1_1.Name = "I1_1";
            this.I1_1.Size = new System.Drawing.Size(15, 17);
            this.I1_1.Text = "-";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // I1_2
            // 
            this.I1_2.AutoSize = false;
            this.I1_2.BackColor = System.Drawing.Color.LightGray;
            this.I1_2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I1_2.Name = "I1_2";
            this.I1_2.Size = new System.Drawing.Size(15, 17);
            this.I1_2.Text = "N";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // I1_3
            // 
            this.I1_3.AutoSize = false;
            this.I1_3.BackColor = System.Drawing.Color.LightGray;
            this.I1_3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I1_3.Name = "I1_3";
            this.I1_3.Size = new System.Drawing.Size(15, 17);
            this.I1_3.Text = "O";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // I2_0
            // 
            this.I2_0.AutoSize = false;
            this.I2_0.BackColor = System.Drawing.Color.LightGray;
            this.I2_0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I2_0.Name = "I2_0";
            this.I2_0.Size = new System.Drawing.Size(15, 17);
            this.I2_0.Text = "+";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel5.Text = "|";
            // 
            // I2_1
            // 
            this.I2_1.AutoSize = false;
            this.I2_1.BackColor = System.Drawing.Color.LightGray;
            this.I2_1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I2_1.Name = "I2_1";
            this.I2_1.Size = new System.Drawing.Size(15, 17);
            this.I2_1.Text = "-";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel6.Text = "|";
            // 
            // I2_2
            // 
            this.I2_2.AutoSize = false;
            this.I2_2.BackColor = System.Drawing.Color.LightGray;
            this.I2_2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I2_2.Name = "I2_2";
            this.I2_2.Size = new System.Drawing.Size(15, 17);
            this.I2_2.Text = "N";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel7.Text = "|";
            // 
            // I2_3
            // 
            this.I2_3.AutoSize = false;
            this.I2_3.BackColor = System.Drawing.Color.LightGray;
            this.I2_3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I2_3.Name = "I2_3";
            this.I2_3.Size = new System.Drawing.Size(15, 17);
            this.I2_3.Text = "O";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel8.Text = "|";
            // 
            // I3_0
            // 
            this.I3_0.AutoSize = false;
            this.I3_0.BackColor = System.Drawing.Color.LightGray;
            this.I3_0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I3_0.Name = "I3_0";
            this.I3_0.Size = new System.Drawing.Size(15, 17);
            this.I3_0.Text = "+";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel9.Text = "|";
            // 
            // I3_1
            // 
            this.I3_1.AutoSize = false;
            this.I3_1.BackColor = System.Drawing.Color.LightGray;
            this.I3_1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I3_1.Name = "I3_1";
            this.I3_1.Size = new System.Drawing.Size(15, 17);
            this.I3_1.Text = "-";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel10.Text = "|";
            // 
            // I3_2
            // 
            this.I3_2.AutoSize = false;
            this.I3_2.BackColor = System.Drawing.Color.LightGray;
            this.I3_2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I3_2.Name = "I3_2";
            this.I3_2.Size = new System.Drawing.Size(15, 17);
            this.I3_2.Text = "N";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel11.Text = "|";
            // 
            // I3_3
            // 
            this.I3_3.AutoSize = false;
            this.I3_3.BackColor = System.Drawing.Color.LightGray;
            this.I3_3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.I3_3.Name = "I3_3";
            this.I3_3.Size = new System.Drawing.Size(15, 17);
            this.I3_3.Text = "O";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 41);
            this.panel1.TabIndex = 42;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(368, 41);
            this.textBox1.TabIndex = 67;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 33);
            this.panel2.TabIndex = 68;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox3.Location = new System.Drawing.Point(126, 0);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(116, 29);
            this.textBox3.TabIndex = 2;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(242, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(126, 33);
            this.panel4.TabIndex = 1;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox4.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox4.Location = new System.Drawing.Point(0, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(126, 29);
            this.textBox4.TabIndex = 1;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(126, 33);
            this.panel3.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox2.Location = new System.Drawing.Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(126, 29);
            this.textBox2.TabIndex = 0;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.Location = new System.Drawing.Point(0, 98);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(368, 411);
            this.dockPanel1.TabIndex = 69;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(368, 531);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "QT-Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SerialTerminalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeviceOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeviceCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem DeviceSettingToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem SpeedSettingToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel2;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ToolStripStatusLabel I1_0;
        private System.Windows.Forms.ToolStripStatusLabel I1_1;
        private System.Windows.Forms.ToolStripStatusLabel I1_2;
        private System.Windows.Forms.ToolStripStatusLabel I1_3;
        private System.Windows.Forms.ToolStripStatusLabel I2_0;
        private System.Windows.Forms.ToolStripStatusLabel I2_1;
        private System.Windows.Forms.ToolStripStatusLabel I2_2;
        private System.Windows.Forms.ToolStripStatusLabel I2_3;
        private System.Windows.Forms.ToolStripStatusLabel I3_0;
        private System.Windows.Forms.ToolStripStatusLabel I3_1;
        private System.Windows.Forms.ToolStripStatusLabel I3_2;
        private System.Windows.Forms.ToolStripStatusLabel I3_3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.Timer timer1;
    }
}
