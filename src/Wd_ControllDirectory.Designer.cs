using System;
using System.Drawing;
using System.Windows.Forms;

namespace QT_Controller
{
    partial class Wd_ControllDirectory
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
            this.AxisLabel = new Label();
            this.AxisComboBox = new ComboBox();
            this.TargetLabel = new Label();
            this.TargetTextBox = new TextBox();
            this.AbsoluteRadioButton = new RadioButton();
            this.RelativeRadioButton = new RadioButton();
            this.MoveButton = new Button();
            this.StopButton = new Button();
            this.SuspendLayout();
            this.AxisLabel.AutoSize = true;
            this.AxisLabel.Location = new Point(12, 16);
            this.AxisLabel.Name = "AxisLabel";
            this.AxisLabel.TabIndex = 0;
            this.AxisLabel.Text = "軸";
            this.AxisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AxisComboBox.Location = new Point(90, 12);
            this.AxisComboBox.Name = "AxisComboBox";
            this.AxisComboBox.Size = new Size(80, 23);
            this.AxisComboBox.TabIndex = 1;
            this.TargetLabel.AutoSize = true;
            this.TargetLabel.Location = new Point(12, 51);
            this.TargetLabel.Name = "TargetLabel";
            this.TargetLabel.TabIndex = 2;
            this.TargetLabel.Text = "目標位置(mm)";
            this.TargetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TargetTextBox.Location = new Point(90, 47);
            this.TargetTextBox.Name = "TargetTextBox";
            this.TargetTextBox.Size = new Size(120, 23);
            this.TargetTextBox.TabIndex = 3;
            this.TargetTextBox.Text = "0.000";
            this.TargetTextBox.Leave += new EventHandler(this.TargetTextBox_Leave);
            this.AbsoluteRadioButton.Checked = true;
            this.AbsoluteRadioButton.Location = new Point(90, 84);
            this.AbsoluteRadioButton.Name = "AbsoluteRadioButton";
            this.AbsoluteRadioButton.Size = new Size(64, 24);
            this.AbsoluteRadioButton.TabIndex = 4;
            this.AbsoluteRadioButton.Text = "絶対";
            this.AbsoluteRadioButton.CheckedChanged += new EventHandler(this.PatternRadioButton_CheckedChanged);
            this.RelativeRadioButton.Location = new Point(160, 84);
            this.RelativeRadioButton.Name = "RelativeRadioButton";
            this.RelativeRadioButton.Size = new Size(64, 24);
            this.RelativeRadioButton.TabIndex = 5;
            this.RelativeRadioButton.Text = "相対";
            this.RelativeRadioButton.CheckedChanged += new EventHandler(this.PatternRadioButton_CheckedChanged);
            this.MoveButton.Location = new Point(12, 120);
            this.MoveButton.Name = "MoveButton";
            this.MoveButton.Size = new Size(144, 48);
            this.MoveButton.TabIndex = 6;
            this.MoveButton.Text = "移動";
            this.MoveButton.Click += new EventHandler(this.MoveButton_Click);
            this.StopButton.Location = new Point(164, 120);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new Size(140, 48);
            this.StopButton.TabIndex = 7;
            this.StopButton.Text = "停止";
            this.StopButton.Click += new EventHandler(this.StopButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 180);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.AxisLabel);
            this.Controls.Add(this.AxisComboBox);
            this.Controls.Add(this.TargetLabel);
            this.Controls.Add(this.TargetTextBox);
            this.Controls.Add(this.AbsoluteRadioButton);
            this.Controls.Add(this.RelativeRadioButton);
            this.Controls.Add(this.MoveButton);
            this.Controls.Add(this.StopButton);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Wd_ControllDirectory";
            this.TabText = "ダイレクト移動";
            this.Text = "ダイレクト移動";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label AxisLabel;
        private ComboBox AxisComboBox;
        private Label TargetLabel;
        private TextBox TargetTextBox;
        private RadioButton AbsoluteRadioButton;
        private RadioButton RelativeRadioButton;
        private Button MoveButton;
        private Button StopButton;
    }
}
