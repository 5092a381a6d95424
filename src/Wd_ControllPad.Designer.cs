using System;
using System.Drawing;
using System.Windows.Forms;

namespace QT_Controller
{
    partial class Wd_ControllPad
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
            this.XmYpButton = new Button();
            this.YpButton = new Button();
            this.XpYpButton = new Button();
            this.XmButton = new Button();
            this.XpButton = new Button();
            this.XmYmButton = new Button();
            this.YmButton = new Button();
            this.XpYmButton = new Button();
            this.ZpButton = new Button();
            this.ZmButton = new Button();
            this.HighCheckBox = new CheckBox();
            this.XOriginButton = new Button();
            this.YOriginButton = new Button();
            this.ZOriginButton = new Button();
            this.StopButton = new Button();
            this.SuspendLayout();
            this.XmYpButton.Location = new Point(12, 12);
            this.XmYpButton.Name = "XmYpButton";
            this.XmYpButton.Size = new Size(64, 54);
            this.XmYpButton.TabIndex = 0;
            this.XmYpButton.Text = "↖";
            this.YpButton.Location = new Point(80, 12);
            this.YpButton.Name = "YpButton";
            this.YpButton.Size = new Size(64, 54);
            this.YpButton.TabIndex = 1;
            this.YpButton.Text = "Y+";
            this.XpYpButton.Location = new Point(148, 12);
            this.XpYpButton.Name = "XpYpButton";
            this.XpYpButton.Size = new Size(64, 54);
            this.XpYpButton.TabIndex = 2;
            this.XpYpButton.Text = "↗";
            this.XmButton.Location = new Point(12, 70);
            this.XmButton.Name = "XmButton";
            this.XmButton.Size = new Size(64, 54);
            this.XmButton.TabIndex = 3;
            this.XmButton.Text = "X−";
            this.XpButton.Location = new Point(148, 70);
            this.XpButton.Name = "XpButton";
            this.XpButton.Size = new Size(64, 54);
            this.XpButton.TabIndex = 4;
            this.XpButton.Text = "X+";
            this.XmYmButton.Location = new Point(12, 128);
            this.XmYmButton.Name = "XmYmButton";
            this.XmYmButton.Size = new Size(64, 54);
            this.XmYmButton.TabIndex = 5;
            this.XmYmButton.Text = "↙";
            this.YmButton.Location = new Point(80, 128);
            this.YmButton.Name = "YmButton";
            this.YmButton.Size = new Size(64, 54);
            this.YmButton.TabIndex = 6;
            this.YmButton.Text = "Y−";
            this.XpYmButton.Location = new Point(148, 128);
            this.XpYmButton.Name = "XpYmButton";
            this.XpYmButton.Size = new Size(64, 54);
            this.XpYmButton.TabIndex = 7;
            this.XpYmButton.Text = "↘";
            this.ZpButton.Location = new Point(240, 12);
            this.ZpButton.Name = "ZpButton";
            this.ZpButton.Size = new Size(64, 54);
            this.ZpButton.TabIndex = 8;
            this.ZpButton.Text = "Z+";
            this.ZmButton.Location = new Point(240, 128);
            this.ZmButton.Name = "ZmButton";
            this.ZmButton.Size = new Size(64, 54);
            this.ZmButton.TabIndex = 9;
            this.ZmButton.Text = "Z−";
            this.HighCheckBox.AutoSize = true;
            this.HighCheckBox.Location = new Point(246, 87);
            this.HighCheckBox.Name = "HighCheckBox";
            this.HighCheckBox.TabIndex = 10;
            this.HighCheckBox.Text = "高速";
            this.XOriginButton.Location = new Point(12, 200);
            this.XOriginButton.Name = "XOriginButton";
            this.XOriginButton.Size = new Size(96, 32);
            this.XOriginButton.TabIndex = 11;
            this.XOriginButton.Text = "X 原点";
            this.XOriginButton.Click += new EventHandler(this.OriginButton_Click);
            this.YOriginButton.Location = new Point(112, 200);
            this.YOriginButton.Name = "YOriginButton";
            this.YOriginButton.Size = new Size(96, 32);
            this.YOriginButton.TabIndex = 12;
            this.YOriginButton.Text = "Y 原点";
            this.YOriginButton.Click += new EventHandler(this.OriginButton_Click);
            this.ZOriginButton.Location = new Point(212, 200);
            this.ZOriginButton.Name = "ZOriginButton";
            this.ZOriginButton.Size = new Size(92, 32);
            this.ZOriginButton.TabIndex = 13;
            this.ZOriginButton.Text = "Z 原点";
            this.ZOriginButton.Click += new EventHandler(this.OriginButton_Click);
            this.StopButton.Location = new Point(12, 244);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new Size(292, 48);
            this.StopButton.TabIndex = 14;
            this.StopButton.Text = "停止";
            this.StopButton.Click += new EventHandler(this.StopButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 304);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.XmYpButton);
            this.Controls.Add(this.YpButton);
            this.Controls.Add(this.XpYpButton);
            this.Controls.Add(this.XmButton);
            this.Controls.Add(this.XpButton);
            this.Controls.Add(this.XmYmButton);
            this.Controls.Add(this.YmButton);
            this.Controls.Add(this.XpYmButton);
            this.Controls.Add(this.ZpButton);
            this.Controls.Add(this.ZmButton);
            this.Controls.Add(this.HighCheckBox);
            this.Controls.Add(this.XOriginButton);
            this.Controls.Add(this.YOriginButton);
            this.Controls.Add(this.ZOriginButton);
            this.Controls.Add(this.StopButton);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Wd_ControllPad";
            this.TabText = "コントロールパッド";
            this.Text = "コントロールパッド";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button XmYpButton;
        private Button YpButton;
        private Button XpYpButton;
        private Button XmButton;
        private Button XpButton;
        private Button XmYmButton;
        private Button YmButton;
        private Button XpYmButton;
        private Button ZpButton;
        private Button ZmButton;
        private CheckBox HighCheckBox;
        private Button XOriginButton;
        private Button YOriginButton;
        private Button ZOriginButton;
        private Button StopButton;
    }
}
