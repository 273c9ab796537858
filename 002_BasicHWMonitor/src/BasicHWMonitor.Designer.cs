namespace BasicHWMonitor
{
    partial class BasicHWMonitor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Top = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox_PowerEnable_top = new System.Windows.Forms.CheckBox();
            this.radioButton_topG = new System.Windows.Forms.RadioButton();
            this.radioButton_topR = new System.Windows.Forms.RadioButton();
            this.groupBox_Left = new System.Windows.Forms.GroupBox();
            this.checkBox_PowerEnable_Left = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radioButton_LeftG = new System.Windows.Forms.RadioButton();
            this.radioButton_LeftR = new System.Windows.Forms.RadioButton();
            this.groupBox_Right = new System.Windows.Forms.GroupBox();
            this.checkBox_PowerEnable_Right = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radioButton_RightG = new System.Windows.Forms.RadioButton();
            this.radioButton_RightR = new System.Windows.Forms.RadioButton();
            this.groupBox_Bottom = new System.Windows.Forms.GroupBox();
            this.checkBox_PowerEnable_Bottom = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.radioButton_BottomG = new System.Windows.Forms.RadioButton();
            this.radioButton_BottomR = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ClearSystemOnTime = new System.Windows.Forms.Button();
            this.ClearPanelOnTime = new System.Windows.Forms.Button();
            this.groupBox_Top.SuspendLayout();
            this.groupBox_Left.SuspendLayout();
            this.groupBox_Right.SuspendLayout();
            this.groupBox_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_Top
            // 
            this.groupBox_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_Top.Controls.Add(this.label14);
            this.groupBox_Top.Controls.Add(this.checkBox_PowerEnable_top);
            this.groupBox_Top.Controls.Add(this.radioButton_topG);
            this.groupBox_Top.Controls.Add(this.radioButton_topR);
            this.groupBox_Top.Location = new System.Drawing.Point(157, 9);
            this.groupBox_Top.Name = "groupBox_Top";
            this.groupBox_Top.Size = new System.Drawing.Size(154, 50);
            this.groupBox_Top.TabIndex = 32;
            this.groupBox_Top.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(64, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 33;
            this.label14.Text = "Top";
            // 
            // checkBox_PowerEnable_top
            // 
            this.checkBox_PowerEnable_top.AutoSize = true;
            this.checkBox_PowerEnable_top.Location = new System.Drawing.Point(32, 0);
            this.checkBox_PowerEnable_top.Name = "checkBox_PowerEnable_top";
            this.checkBox_PowerEnable_top.Size = new System.Drawing.Size(92, 17);
            this.checkBox_PowerEnable_top.TabIndex = 2;
            this.checkBox_PowerEnable_top.Text = "Enable Power";
            this.checkBox_PowerEnable_top.UseVisualStyleBackColor = true;
            this.checkBox_PowerEnable_top.CheckedChanged += new System.EventHandler(this.checkBox_PowerEnable_top_CheckedChanged);
            // 
            // radioButton_topG
            // 
            this.radioButton_topG.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_topG.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_topG.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.radioButton_topG.Location = new System.Drawing.Point(98, 19);
            this.radioButton_topG.Name = "radioButton_topG";
            this.radioButton_topG.Size = new System.Drawing.Size(50, 23);
            this.radioButton_topG.TabIndex = 1;
            this.radioButton_topG.TabStop = true;
            this.radioButton_topG.Text = "Green";
            this.radioButton_topG.UseVisualStyleBackColor = false;
            this.radioButton_topG.CheckedChanged += new System.EventHandler(this.radioButton_topG_CheckedChanged);
            // 
            // radioButton_topR
            // 
            this.radioButton_topR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_topR.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_topR.ForeColor = System.Drawing.Color.Red;
            this.radioButton_topR.Location = new System.Drawing.Point(6, 19);
            this.radioButton_topR.Name = "radioButton_topR";
            this.radioButton_topR.Size = new System.Drawing.Size(50, 23);
            this.radioButton_topR.TabIndex = 0;
            this.radioButton_topR.TabStop = true;
            this.radioButton_topR.Text = "Red";
            this.radioButton_topR.UseVisualStyleBackColor = false;
            this.radioButton_topR.CheckedChanged += new System.EventHandler(this.radioButton_topR_CheckedChanged);
            // 
            // groupBox_Left
            // 
            this.groupBox_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_Left.Controls.Add(this.checkBox_PowerEnable_Left);
            this.groupBox_Left.Controls.Add(this.label15);
            this.groupBox_Left.Controls.Add(this.radioButton_LeftG);
            this.groupBox_Left.Controls.Add(this.radioButton_LeftR);
            this.groupBox_Left.Location = new System.Drawing.Point(13, 86);
            this.groupBox_Left.Name = "groupBox_Left";
            this.groupBox_Left.Size = new System.Drawing.Size(156, 49);
            this.groupBox_Left.TabIndex = 33;
            this.groupBox_Left.TabStop = false;
            // 
            // checkBox_PowerEnable_Left
            // 
            this.checkBox_PowerEnable_Left.AutoSize = true;
            this.checkBox_PowerEnable_Left.Location = new System.Drawing.Point(32, 0);
            this.checkBox_PowerEnable_Left.Name = "checkBox_PowerEnable_Left";
            this.checkBox_PowerEnable_Left.Size = new System.Drawing.Size(92, 17);
            this.checkBox_PowerEnable_Left.TabIndex = 2;
            this.checkBox_PowerEnable_Left.Text = "Enable Power";
            this.checkBox_PowerEnable_Left.UseVisualStyleBackColor = true;
            this.checkBox_PowerEnable_Left.CheckedChanged += new System.EventHandler(this.checkBox_PowerEnable_Left_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(67, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "Left";
            // 
            // radioButton_LeftG
            // 
            this.radioButton_LeftG.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_LeftG.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_LeftG.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.radioButton_LeftG.Location = new System.Drawing.Point(100, 19);
            this.radioButton_LeftG.Name = "radioButton_LeftG";
            this.radioButton_LeftG.Size = new System.Drawing.Size(50, 23);
            this.radioButton_LeftG.TabIndex = 1;
            this.radioButton_LeftG.TabStop = true;
            this.radioButton_LeftG.Text = "Green";
            this.radioButton_LeftG.UseVisualStyleBackColor = false;
            this.radioButton_LeftG.CheckedChanged += new System.EventHandler(this.radioButton_LeftG_CheckedChanged);
            // 
            // radioButton_LeftR
            // 
            this.radioButton_LeftR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_LeftR.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_LeftR.ForeColor = System.Drawing.Color.Red;
            this.radioButton_LeftR.Location = new System.Drawing.Point(8, 19);
            this.radioButton_LeftR.Name = "radioButton_LeftR";
            this.radioButton_LeftR.Size = new System.Drawing.Size(50, 23);
            this.radioButton_LeftR.TabIndex = 0;
            this.radioButton_LeftR.TabStop = true;
            this.radioButton_LeftR.Text = "Red";
            this.radioButton_LeftR.UseVisualStyleBackColor = false;
            this.radioButton_LeftR.CheckedChanged += new System.EventHandler(this.radioButton_LeftR_CheckedChanged);
            // 
            // groupBox_Right
            // 
            this.groupBox_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_Right.Controls.Add(this.checkBox_PowerEnable_Right);
            this.groupBox_Right.Controls.Add(this.label16);
            this.groupBox_Right.Controls.Add(this.radioButton_RightG);
            this.groupBox_Right.Controls.Add(this.radioButton_RightR);
            this.groupBox_Right.Location = new System.Drawing.Point(294, 86);
            this.groupBox_Right.Name = "groupBox_Right";
            this.groupBox_Right.Size = new System.Drawing.Size(156, 49);
            this.groupBox_Right.TabIndex = 34;
            this.groupBox_Right.TabStop = false;
            // 
            // checkBox_PowerEnable_Right
            // 
            this.checkBox_PowerEnable_Right.AutoSize = true;
            this.checkBox_PowerEnable_Right.Location = new System.Drawing.Point(32, 0);
            this.checkBox_PowerEnable_Right.Name = "checkBox_PowerEnable_Right";
            this.checkBox_PowerEnable_Right.Size = new System.Drawing.Size(92, 17);
            this.checkBox_PowerEnable_Right.TabIndex = 2;
            this.checkBox_PowerEnable_Right.Text = "Enable Power";
            this.checkBox_PowerEnable_Right.UseVisualStyleBackColor = true;
            this.checkBox_PowerEnable_Right.CheckedChanged += new System.EventHandler(this.checkBox_PowerEnable_Right_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(63, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "Right";
            // 
            // radioButton_RightG
            // 
            this.radioButton_RightG.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_RightG.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_RightG.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.radioButton_RightG.Location = new System.Drawing.Point(100, 19);
            this.radioButton_RightG.Name = "radioButton_RightG";
            this.radioButton_RightG.Size = new System.Drawing.Size(50, 23);
            this.radioButton_RightG.TabIndex = 1;
            this.radioButton_RightG.TabStop = true;
            this.radioButton_RightG.Text = "Green";
            this.radioButton_RightG.UseVisualStyleBackColor = false;
            this.radioButton_RightG.CheckedChanged += new System.EventHandler(this.radioButton_RightG_CheckedChanged);
            // 
            // radioButton_RightR
            // 
            this.radioButton_RightR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_RightR.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_RightR.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RightR.Location = new System.Drawing.Point(6, 19);
            this.radioButton_RightR.Name = "radioButton_RightR";
            this.radioButton_RightR.Size = new System.Drawing.Size(50, 23);
            this.radioButton_RightR.TabIndex = 0;
            this.radioButton_RightR.TabStop = true;
            this.radioButton_RightR.Text = "Red";
            this.radioButton_RightR.UseVisualStyleBackColor = false;
            this.radioButton_RightR.CheckedChanged += new System.EventHandler(this.radioButton_RightR_CheckedChanged);
            // 
            // groupBox_Bottom
            // 
            this.groupBox_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_Bottom.Controls.Add(this.checkBox_PowerEnable_Bottom);
            this.groupBox_Bottom.Controls.Add(this.label17);
            this.groupBox_Bottom.Controls.Add(this.radioButton_BottomG);
            this.groupBox_Bottom.Controls.Add(this.radioButton_BottomR);
            this.groupBox_Bottom.Location = new System.Drawing.Point(157, 175);
            this.groupBox_Bottom.Name = "groupBox_Bottom";
            this.groupBox_Bottom.Size = new System.Drawing.Size(156, 49);
            this.groupBox_Bottom.TabIndex = 35;
            this.groupBox_Bottom.TabStop = false;
            // 
            // checkBox_PowerEnable_Bottom
            // 
            this.checkBox_PowerEnable_Bottom.AutoSize = true;
            this.checkBox_PowerEnable_Bottom.Location = new System.Drawing.Point(32, 0);
            this.checkBox_PowerEnable_Bottom.Name = "checkBox_PowerEnable_Bottom";
            this.checkBox_PowerEnable_Bottom.Size = new System.Drawing.Size(92, 17);
            this.checkBox_PowerEnable_Bottom.TabIndex = 2;
            this.checkBox_PowerEnable_Bottom.Text = "Enable Power";
            this.checkBox_PowerEnable_Bottom.UseVisualStyleBackColor = true;
            this.checkBox_PowerEnable_Bottom.CheckedChanged += new System.EventHandler(this.checkBox_PowerEnable_Bottom_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(59, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "Bottom";
            // 
            // radioButton_BottomG
            // 
            this.radioButton_BottomG.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_BottomG.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_BottomG.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.radioButton_BottomG.Location = new System.Drawing.Point(100, 19);
            this.radioButton_BottomG.Name = "radioButton_BottomG";
            this.radioButton_BottomG.Size = new System.Drawing.Size(50, 23);
            this.radioButton_BottomG.TabIndex = 1;
            this.radioButton_BottomG.TabStop = true;
            this.radioButton_BottomG.Text = "Green";
            this.radioButton_BottomG.UseVisualStyleBackColor = false;
            this.radioButton_BottomG.CheckedChanged += new System.EventHandler(this.radioButton_BottomG_CheckedChanged);
            // 
            // radioButton_BottomR
            // 
            this.radioButton_BottomR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_BottomR.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_BottomR.ForeColor = System.Drawing.Color.Red;
            this.radioButton_BottomR.Location = new System.Drawing.Point(6, 19);
            this.radioButton_BottomR.Name = "radioButton_BottomR";
            this.radioButton_BottomR.Size = new System.Drawing.Size(50, 23);
            this.radioButton_BottomR.TabIndex = 0;
            this.radioButton_BottomR.TabStop = true;
            this.radioButton_BottomR.Text = "Red";
            this.radioButton_BottomR.UseVisualStyleBackColor = false;
            this.radioButton_BottomR.CheckedChanged += new System.EventHandler(this.radioButton_BottomR_CheckedChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label18.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label18.Location = new System.Drawing.Point(83, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(297, 168);
            this.label18.TabIndex = 36;
            this.label18.Text = "Light Peripheral Test";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // ClearSystemOnTime
            // 
            this.ClearSystemOnTime.Location = new System.Drawing.Point(13, 207);
            this.ClearSystemOnTime.Name = "ClearSystemOnTime";
            this.ClearSystemOnTime.Size = new System.Drawing.Size(131, 23);
            this.ClearSystemOnTime.TabIndex = 37;
            this.ClearSystemOnTime.Text = "Clear System On Time";
            this.ClearSystemOnTime.UseVisualStyleBackColor = true;
            this.ClearSystemOnTime.Click += new System.EventHandler(this.ClearSystemOnTime_Click);
            // 
            // ClearPanelOnTime
            // 
            this.ClearPanelOnTime.Location = new System.Drawing.Point(319, 207);
            this.ClearPanelOnTime.Name = "ClearPanelOnTime";
            this.ClearPanelOnTime.Size = new System.Drawing.Size(131, 23);
            this.ClearPanelOnTime.TabIndex = 38;
            this.ClearPanelOnTime.Text = "Clear Panel On Time";
            this.ClearPanelOnTime.UseVisualStyleBackColor = true;
            this.ClearPanelOnTime.Click += new System.EventHandler(this.ClearPanelOnTime_Click);
            // 
            // BasicHWMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 242);
            this.Controls.Add(this.ClearPanelOnTime);
            this.Controls.Add(this.ClearSystemOnTime);
            this.Controls.Add(this.groupBox_Bottom);
            this.Controls.Add(this.groupBox_Right);
            this.Controls.Add(this.groupBox_Left);
            this.Controls.Add(this.groupBox_Top);
            this.Controls.Add(this.label18);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BasicHWMonitor";
            this.Text = "Light Peripheral test";
            this.Load += new System.EventHandler(this.BasicHWMonitor_Load);
            this.groupBox_Top.ResumeLayout(false);
            this.groupBox_Top.PerformLayout();
            this.groupBox_Left.ResumeLayout(false);
            this.groupBox_Left.PerformLayout();
            this.groupBox_Right.ResumeLayout(false);
            this.groupBox_Right.PerformLayout();
            this.groupBox_Bottom.ResumeLayout(false);
            this.groupBox_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox_Top;
        private System.Windows.Forms.RadioButton radioButton_topG;
        private System.Windows.Forms.RadioButton radioButton_topR;
        private System.Windows.Forms.CheckBox checkBox_PowerEnable_top;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox_Left;
        private System.Windows.Forms.CheckBox checkBox_PowerEnable_Left;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButton_LeftG;
        private System.Windows.Forms.RadioButton radioButton_LeftR;
        private System.Windows.Forms.GroupBox groupBox_Right;
        private System.Windows.Forms.CheckBox checkBox_PowerEnable_Right;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton radioButton_RightG;
        private System.Windows.Forms.RadioButton radioButton_RightR;
        private System.Windows.Forms.GroupBox groupBox_Bottom;
        private System.Windows.Forms.CheckBox checkBox_PowerEnable_Bottom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioButton_BottomG;
        private System.Windows.Forms.RadioButton radioButton_BottomR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button ClearSystemOnTime;
        private System.Windows.Forms.Button ClearPanelOnTime;
    }
}
