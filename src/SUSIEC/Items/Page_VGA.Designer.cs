namespace SUSIEC.Items
{
    partial class Page_VGA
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Freq = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_FreqSet = new System.Windows.Forms.Button();
            this.textBox_Freq = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox_Polarity = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_PolaritySet = new System.Windows.Forms.Button();
            this.comboBox_Polarity = new System.Windows.Forms.ComboBox();
            this.groupBox_BacklightLevel = new Advantech.Windows.Forms.GroupBox(this.components);
            this.label_BLValue = new System.Windows.Forms.Label();
            this.trackBar_BL = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox_Device = new Advantech.Windows.Forms.GroupBox(this.components);
            this.comboBox_Device = new System.Windows.Forms.ComboBox();
            this.label_Count = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Brightness = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_GetBrightness = new System.Windows.Forms.Button();
            this.button_SetBrightness = new System.Windows.Forms.Button();
            this.textBox_BrightnessValue = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox_Info = new Advantech.Windows.Forms.GroupBox(this.components);
            this.label_MaxContrast = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_MaxBacklight = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_Type = new System.Windows.Forms.Label();
            this.label_RequestedBpp = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_RequestedHeight = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_RequestedWidth = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_NativeHeight = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_NativeWidth = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_Flags = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_Freq.SuspendLayout();
            this.groupBox_Polarity.SuspendLayout();
            this.groupBox_BacklightLevel.SuspendLayout();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Brightness.SuspendLayout();
            this.groupBox_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Freq
            // 
            this.groupBox_Freq.Controls.Add(this.button_FreqSet);
            this.groupBox_Freq.Controls.Add(this.textBox_Freq);
            this.groupBox_Freq.Controls.Add(this.label16);
            this.groupBox_Freq.Location = new System.Drawing.Point(297, 259);
            this.groupBox_Freq.Name = "groupBox_Freq";
            this.groupBox_Freq.oblique = 3;
            this.groupBox_Freq.Size = new System.Drawing.Size(270, 60);
            this.groupBox_Freq.TabIndex = 8;
            this.groupBox_Freq.Text = "Frequency";
            // 
            // button_FreqSet
            // 
            this.button_FreqSet.Location = new System.Drawing.Point(181, 22);
            this.button_FreqSet.Name = "button_FreqSet";
            this.button_FreqSet.Size = new System.Drawing.Size(72, 20);
            this.button_FreqSet.TabIndex = 1;
            this.button_FreqSet.Text = "Set";
            this.button_FreqSet.Click += new System.EventHandler(this.button_FreqSet_Click);
            // 
            // textBox_Freq
            // 
            this.textBox_Freq.Location = new System.Drawing.Point(20, 19);
            this.textBox_Freq.MaxLength = 12;
            this.textBox_Freq.Name = "textBox_Freq";
            this.textBox_Freq.Size = new System.Drawing.Size(100, 23);
            this.textBox_Freq.TabIndex = 0;
            this.textBox_Freq.Text = "0";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(126, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 20);
            this.label16.Text = "Hz";
            // 
            // groupBox_Polarity
            // 
            this.groupBox_Polarity.Controls.Add(this.button_PolaritySet);
            this.groupBox_Polarity.Controls.Add(this.comboBox_Polarity);
            this.groupBox_Polarity.Location = new System.Drawing.Point(297, 193);
            this.groupBox_Polarity.Name = "groupBox_Polarity";
            this.groupBox_Polarity.oblique = 3;
            this.groupBox_Polarity.Size = new System.Drawing.Size(270, 60);
            this.groupBox_Polarity.TabIndex = 7;
            this.groupBox_Polarity.Text = "Polarity";
            // 
            // button_PolaritySet
            // 
            this.button_PolaritySet.Location = new System.Drawing.Point(181, 23);
            this.button_PolaritySet.Name = "button_PolaritySet";
            this.button_PolaritySet.Size = new System.Drawing.Size(72, 20);
            this.button_PolaritySet.TabIndex = 1;
            this.button_PolaritySet.Text = "Set";
            this.button_PolaritySet.Click += new System.EventHandler(this.button_PolaritySet_Click);
            // 
            // comboBox_Polarity
            // 
            this.comboBox_Polarity.Items.Add("no-invert");
            this.comboBox_Polarity.Items.Add("invert");
            this.comboBox_Polarity.Location = new System.Drawing.Point(20, 20);
            this.comboBox_Polarity.Name = "comboBox_Polarity";
            this.comboBox_Polarity.Size = new System.Drawing.Size(100, 23);
            this.comboBox_Polarity.TabIndex = 0;
            this.comboBox_Polarity.SelectedIndexChanged += new System.EventHandler(this.comboBox_Polarity_SelectedIndexChanged);
            // 
            // groupBox_BacklightLevel
            // 
            this.groupBox_BacklightLevel.Controls.Add(this.label_BLValue);
            this.groupBox_BacklightLevel.Controls.Add(this.trackBar_BL);
            this.groupBox_BacklightLevel.Controls.Add(this.label15);
            this.groupBox_BacklightLevel.Controls.Add(this.label14);
            this.groupBox_BacklightLevel.Location = new System.Drawing.Point(297, 94);
            this.groupBox_BacklightLevel.Name = "groupBox_BacklightLevel";
            this.groupBox_BacklightLevel.oblique = 3;
            this.groupBox_BacklightLevel.Size = new System.Drawing.Size(270, 90);
            this.groupBox_BacklightLevel.TabIndex = 6;
            this.groupBox_BacklightLevel.Text = "Backlight Level";
            // 
            // label_BLValue
            // 
            this.label_BLValue.Location = new System.Drawing.Point(126, 62);
            this.label_BLValue.Name = "label_BLValue";
            this.label_BLValue.Size = new System.Drawing.Size(35, 20);
            this.label_BLValue.Text = "0";
            this.label_BLValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // trackBar_BL
            // 
            this.trackBar_BL.Location = new System.Drawing.Point(46, 14);
            this.trackBar_BL.Maximum = 9;
            this.trackBar_BL.Name = "trackBar_BL";
            this.trackBar_BL.Size = new System.Drawing.Size(181, 45);
            this.trackBar_BL.TabIndex = 0;
            this.trackBar_BL.ValueChanged += new System.EventHandler(this.trackBar_BL_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(233, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 20);
            this.label15.Text = "9";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(22, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 20);
            this.label14.Text = "0";
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.comboBox_Device);
            this.groupBox_Device.Controls.Add(this.label_Count);
            this.groupBox_Device.Controls.Add(this.label1);
            this.groupBox_Device.Controls.Add(this.label2);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.oblique = 3;
            this.groupBox_Device.Size = new System.Drawing.Size(270, 76);
            this.groupBox_Device.TabIndex = 5;
            this.groupBox_Device.Text = "Device";
            // 
            // comboBox_Device
            // 
            this.comboBox_Device.Location = new System.Drawing.Point(128, 39);
            this.comboBox_Device.Name = "comboBox_Device";
            this.comboBox_Device.Size = new System.Drawing.Size(127, 23);
            this.comboBox_Device.TabIndex = 3;
            this.comboBox_Device.SelectedIndexChanged += new System.EventHandler(this.comboBox_Device_SelectedIndexChanged);
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(128, 19);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(117, 20);
            this.label_Count.Text = "--";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 20);
            this.label1.Text = "Count:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 20);
            this.label2.Text = "Device:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Brightness
            // 
            this.groupBox_Brightness.Controls.Add(this.button_GetBrightness);
            this.groupBox_Brightness.Controls.Add(this.button_SetBrightness);
            this.groupBox_Brightness.Controls.Add(this.textBox_BrightnessValue);
            this.groupBox_Brightness.Controls.Add(this.label13);
            this.groupBox_Brightness.Controls.Add(this.label12);
            this.groupBox_Brightness.Location = new System.Drawing.Point(297, 12);
            this.groupBox_Brightness.Name = "groupBox_Brightness";
            this.groupBox_Brightness.oblique = 3;
            this.groupBox_Brightness.Size = new System.Drawing.Size(270, 76);
            this.groupBox_Brightness.TabIndex = 5;
            this.groupBox_Brightness.Text = "Brightness";
            // 
            // button_GetBrightness
            // 
            this.button_GetBrightness.Location = new System.Drawing.Point(103, 45);
            this.button_GetBrightness.Name = "button_GetBrightness";
            this.button_GetBrightness.Size = new System.Drawing.Size(72, 20);
            this.button_GetBrightness.TabIndex = 2;
            this.button_GetBrightness.Text = "Get";
            this.button_GetBrightness.Click += new System.EventHandler(this.button_GetBrightness_Click);
            // 
            // button_SetBrightness
            // 
            this.button_SetBrightness.Location = new System.Drawing.Point(181, 45);
            this.button_SetBrightness.Name = "button_SetBrightness";
            this.button_SetBrightness.Size = new System.Drawing.Size(72, 20);
            this.button_SetBrightness.TabIndex = 2;
            this.button_SetBrightness.Text = "Set";
            this.button_SetBrightness.Click += new System.EventHandler(this.button_SetBrightness_Click);
            // 
            // textBox_BrightnessValue
            // 
            this.textBox_BrightnessValue.Location = new System.Drawing.Point(126, 16);
            this.textBox_BrightnessValue.Name = "textBox_BrightnessValue";
            this.textBox_BrightnessValue.Size = new System.Drawing.Size(49, 23);
            this.textBox_BrightnessValue.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(181, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 20);
            this.label13.Text = "(0 - 100)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 20);
            this.label12.Text = "Brightness Value:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.label_MaxContrast);
            this.groupBox_Info.Controls.Add(this.label10);
            this.groupBox_Info.Controls.Add(this.label_MaxBacklight);
            this.groupBox_Info.Controls.Add(this.label9);
            this.groupBox_Info.Controls.Add(this.label_Type);
            this.groupBox_Info.Controls.Add(this.label_RequestedBpp);
            this.groupBox_Info.Controls.Add(this.label11);
            this.groupBox_Info.Controls.Add(this.label_RequestedHeight);
            this.groupBox_Info.Controls.Add(this.label8);
            this.groupBox_Info.Controls.Add(this.label_RequestedWidth);
            this.groupBox_Info.Controls.Add(this.label7);
            this.groupBox_Info.Controls.Add(this.label_NativeHeight);
            this.groupBox_Info.Controls.Add(this.label6);
            this.groupBox_Info.Controls.Add(this.label_NativeWidth);
            this.groupBox_Info.Controls.Add(this.label5);
            this.groupBox_Info.Controls.Add(this.label_Flags);
            this.groupBox_Info.Controls.Add(this.label4);
            this.groupBox_Info.Controls.Add(this.label3);
            this.groupBox_Info.Location = new System.Drawing.Point(12, 94);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.oblique = 3;
            this.groupBox_Info.Size = new System.Drawing.Size(270, 207);
            this.groupBox_Info.TabIndex = 4;
            this.groupBox_Info.Text = "Information";
            // 
            // label_MaxContrast
            // 
            this.label_MaxContrast.Location = new System.Drawing.Point(128, 179);
            this.label_MaxContrast.Name = "label_MaxContrast";
            this.label_MaxContrast.Size = new System.Drawing.Size(117, 20);
            this.label_MaxContrast.Text = "--";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 20);
            this.label10.Text = "Max Contrast:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MaxBacklight
            // 
            this.label_MaxBacklight.Location = new System.Drawing.Point(128, 159);
            this.label_MaxBacklight.Name = "label_MaxBacklight";
            this.label_MaxBacklight.Size = new System.Drawing.Size(117, 20);
            this.label_MaxBacklight.Text = "--";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 20);
            this.label9.Text = "Max Backlight:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Type
            // 
            this.label_Type.Location = new System.Drawing.Point(128, 19);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(117, 20);
            this.label_Type.Text = "--";
            // 
            // label_RequestedBpp
            // 
            this.label_RequestedBpp.Location = new System.Drawing.Point(128, 139);
            this.label_RequestedBpp.Name = "label_RequestedBpp";
            this.label_RequestedBpp.Size = new System.Drawing.Size(117, 20);
            this.label_RequestedBpp.Text = "--";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 20);
            this.label11.Text = "Type:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_RequestedHeight
            // 
            this.label_RequestedHeight.Location = new System.Drawing.Point(128, 119);
            this.label_RequestedHeight.Name = "label_RequestedHeight";
            this.label_RequestedHeight.Size = new System.Drawing.Size(117, 20);
            this.label_RequestedHeight.Text = "--";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 20);
            this.label8.Text = "Requested Bpp:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_RequestedWidth
            // 
            this.label_RequestedWidth.Location = new System.Drawing.Point(128, 99);
            this.label_RequestedWidth.Name = "label_RequestedWidth";
            this.label_RequestedWidth.Size = new System.Drawing.Size(117, 20);
            this.label_RequestedWidth.Text = "--";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 20);
            this.label7.Text = "Requested Height:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_NativeHeight
            // 
            this.label_NativeHeight.Location = new System.Drawing.Point(128, 79);
            this.label_NativeHeight.Name = "label_NativeHeight";
            this.label_NativeHeight.Size = new System.Drawing.Size(117, 20);
            this.label_NativeHeight.Text = "--";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 20);
            this.label6.Text = "Requested Width:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_NativeWidth
            // 
            this.label_NativeWidth.Location = new System.Drawing.Point(128, 59);
            this.label_NativeWidth.Name = "label_NativeWidth";
            this.label_NativeWidth.Size = new System.Drawing.Size(117, 20);
            this.label_NativeWidth.Text = "--";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 20);
            this.label5.Text = "Native Height:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Flags
            // 
            this.label_Flags.Location = new System.Drawing.Point(128, 39);
            this.label_Flags.Name = "label_Flags";
            this.label_Flags.Size = new System.Drawing.Size(117, 20);
            this.label_Flags.Text = "--";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 20);
            this.label4.Text = "Native Width:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 20);
            this.label3.Text = "Flags:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Page_VGA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Freq);
            this.Controls.Add(this.groupBox_Polarity);
            this.Controls.Add(this.groupBox_BacklightLevel);
            this.Controls.Add(this.groupBox_Device);
            this.Controls.Add(this.groupBox_Brightness);
            this.Controls.Add(this.groupBox_Info);
            this.Name = "Page_VGA";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Freq.ResumeLayout(false);
            this.groupBox_Polarity.ResumeLayout(false);
            this.groupBox_BacklightLevel.ResumeLayout(false);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Brightness.ResumeLayout(false);
            this.groupBox_Info.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Device;
        private Advantech.Windows.Forms.GroupBox groupBox_Info;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Advantech.Windows.Forms.GroupBox groupBox_Brightness;
        private Advantech.Windows.Forms.GroupBox groupBox_Device;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_MaxContrast;
        private System.Windows.Forms.Label label_MaxBacklight;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.Label label_RequestedBpp;
        private System.Windows.Forms.Label label_RequestedHeight;
        private System.Windows.Forms.Label label_RequestedWidth;
        private System.Windows.Forms.Label label_NativeHeight;
        private System.Windows.Forms.Label label_NativeWidth;
        private System.Windows.Forms.Label label_Flags;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.TextBox textBox_BrightnessValue;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_GetBrightness;
        private System.Windows.Forms.Button button_SetBrightness;
        private Advantech.Windows.Forms.GroupBox groupBox_BacklightLevel;
        private System.Windows.Forms.Label label_BLValue;
        private System.Windows.Forms.TrackBar trackBar_BL;
        private Advantech.Windows.Forms.GroupBox groupBox_Polarity;
        private System.Windows.Forms.Button button_PolaritySet;
        private System.Windows.Forms.ComboBox comboBox_Polarity;
        private Advantech.Windows.Forms.GroupBox groupBox_Freq;
        private System.Windows.Forms.Button button_FreqSet;
        private System.Windows.Forms.TextBox textBox_Freq;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
    }
}
