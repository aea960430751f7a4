namespace SUSIEC.Items
{
    partial class Page_Volt
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_volt = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Info = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_GetInfo = new System.Windows.Forms.Button();
            this.button_SetInfo = new System.Windows.Forms.Button();
            this.textBox_HysLo = new System.Windows.Forms.TextBox();
            this.textBox_HysHi = new System.Windows.Forms.TextBox();
            this.textBox_AlarmLo = new System.Windows.Forms.TextBox();
            this.textBox_AlarmHi = new System.Windows.Forms.TextBox();
            this.label_NormalVolt = new System.Windows.Forms.Label();
            this.label_Res = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Vmax = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_Vmin = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_Alarm = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_Flags = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_Voltage = new Advantech.Windows.Forms.GroupBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_VoltStatus = new System.Windows.Forms.Label();
            this.label_VoltValue = new System.Windows.Forms.Label();
            this.comboBox_VoltType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Info.SuspendLayout();
            this.groupBox_Voltage.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_volt
            // 
            this.timer_volt.Interval = 1000;
            this.timer_volt.Tick += new System.EventHandler(this.timer_volt_Tick);
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.button_GetInfo);
            this.groupBox_Info.Controls.Add(this.button_SetInfo);
            this.groupBox_Info.Controls.Add(this.textBox_HysLo);
            this.groupBox_Info.Controls.Add(this.textBox_HysHi);
            this.groupBox_Info.Controls.Add(this.textBox_AlarmLo);
            this.groupBox_Info.Controls.Add(this.textBox_AlarmHi);
            this.groupBox_Info.Controls.Add(this.label_NormalVolt);
            this.groupBox_Info.Controls.Add(this.label_Res);
            this.groupBox_Info.Controls.Add(this.label6);
            this.groupBox_Info.Controls.Add(this.label_Vmax);
            this.groupBox_Info.Controls.Add(this.label7);
            this.groupBox_Info.Controls.Add(this.label_Vmin);
            this.groupBox_Info.Controls.Add(this.label8);
            this.groupBox_Info.Controls.Add(this.label9);
            this.groupBox_Info.Controls.Add(this.label13);
            this.groupBox_Info.Controls.Add(this.label12);
            this.groupBox_Info.Controls.Add(this.label11);
            this.groupBox_Info.Controls.Add(this.label_Alarm);
            this.groupBox_Info.Controls.Add(this.label5);
            this.groupBox_Info.Controls.Add(this.label_Flags);
            this.groupBox_Info.Controls.Add(this.label3);
            this.groupBox_Info.Controls.Add(this.label10);
            this.groupBox_Info.Location = new System.Drawing.Point(12, 118);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.oblique = 3;
            this.groupBox_Info.Size = new System.Drawing.Size(250, 297);
            this.groupBox_Info.TabIndex = 4;
            this.groupBox_Info.Text = "Information";
            // 
            // button_GetInfo
            // 
            this.button_GetInfo.Location = new System.Drawing.Point(80, 266);
            this.button_GetInfo.Name = "button_GetInfo";
            this.button_GetInfo.Size = new System.Drawing.Size(72, 20);
            this.button_GetInfo.TabIndex = 5;
            this.button_GetInfo.Text = "Get";
            this.button_GetInfo.Click += new System.EventHandler(this.button_GetInfo_Click);
            // 
            // button_SetInfo
            // 
            this.button_SetInfo.Location = new System.Drawing.Point(158, 266);
            this.button_SetInfo.Name = "button_SetInfo";
            this.button_SetInfo.Size = new System.Drawing.Size(72, 20);
            this.button_SetInfo.TabIndex = 5;
            this.button_SetInfo.Text = "Set";
            this.button_SetInfo.Click += new System.EventHandler(this.button_SetInfo_Click);
            // 
            // textBox_HysLo
            // 
            this.textBox_HysLo.Location = new System.Drawing.Point(103, 228);
            this.textBox_HysLo.Name = "textBox_HysLo";
            this.textBox_HysLo.Size = new System.Drawing.Size(127, 23);
            this.textBox_HysLo.TabIndex = 5;
            // 
            // textBox_HysHi
            // 
            this.textBox_HysHi.Location = new System.Drawing.Point(103, 199);
            this.textBox_HysHi.Name = "textBox_HysHi";
            this.textBox_HysHi.Size = new System.Drawing.Size(127, 23);
            this.textBox_HysHi.TabIndex = 5;
            // 
            // textBox_AlarmLo
            // 
            this.textBox_AlarmLo.Location = new System.Drawing.Point(103, 171);
            this.textBox_AlarmLo.Name = "textBox_AlarmLo";
            this.textBox_AlarmLo.Size = new System.Drawing.Size(127, 23);
            this.textBox_AlarmLo.TabIndex = 5;
            // 
            // textBox_AlarmHi
            // 
            this.textBox_AlarmHi.Location = new System.Drawing.Point(103, 142);
            this.textBox_AlarmHi.Name = "textBox_AlarmHi";
            this.textBox_AlarmHi.Size = new System.Drawing.Size(127, 23);
            this.textBox_AlarmHi.TabIndex = 5;
            // 
            // label_NormalVolt
            // 
            this.label_NormalVolt.Location = new System.Drawing.Point(103, 19);
            this.label_NormalVolt.Name = "label_NormalVolt";
            this.label_NormalVolt.Size = new System.Drawing.Size(94, 20);
            this.label_NormalVolt.Text = "--";
            // 
            // label_Res
            // 
            this.label_Res.Location = new System.Drawing.Point(103, 39);
            this.label_Res.Name = "label_Res";
            this.label_Res.Size = new System.Drawing.Size(94, 20);
            this.label_Res.Text = "--";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.Text = "Normal volt.:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Vmax
            // 
            this.label_Vmax.Location = new System.Drawing.Point(103, 59);
            this.label_Vmax.Name = "label_Vmax";
            this.label_Vmax.Size = new System.Drawing.Size(94, 20);
            this.label_Vmax.Text = "--";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 20);
            this.label7.Text = "Resolution:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Vmin
            // 
            this.label_Vmin.Location = new System.Drawing.Point(103, 79);
            this.label_Vmin.Name = "label_Vmin";
            this.label_Vmin.Size = new System.Drawing.Size(94, 20);
            this.label_Vmin.Text = "--";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 20);
            this.label8.Text = "Vmax:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.Text = "Vmin:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 20);
            this.label13.Text = "Hys Low:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 202);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.Text = "Hys High:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 174);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.Text = "Alarm Low:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Alarm
            // 
            this.label_Alarm.Location = new System.Drawing.Point(103, 119);
            this.label_Alarm.Name = "label_Alarm";
            this.label_Alarm.Size = new System.Drawing.Size(94, 20);
            this.label_Alarm.Text = "--";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.Text = "Alarm High:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Flags
            // 
            this.label_Flags.Location = new System.Drawing.Point(103, 99);
            this.label_Flags.Name = "label_Flags";
            this.label_Flags.Size = new System.Drawing.Size(94, 20);
            this.label_Flags.Text = "--";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.Text = "Alarm:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.Text = "Flags:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Voltage
            // 
            this.groupBox_Voltage.Controls.Add(this.label1);
            this.groupBox_Voltage.Controls.Add(this.label_VoltStatus);
            this.groupBox_Voltage.Controls.Add(this.label_VoltValue);
            this.groupBox_Voltage.Controls.Add(this.comboBox_VoltType);
            this.groupBox_Voltage.Controls.Add(this.label4);
            this.groupBox_Voltage.Controls.Add(this.label2);
            this.groupBox_Voltage.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Voltage.Name = "groupBox_Voltage";
            this.groupBox_Voltage.oblique = 3;
            this.groupBox_Voltage.Size = new System.Drawing.Size(250, 100);
            this.groupBox_Voltage.TabIndex = 3;
            this.groupBox_Voltage.Text = "Current Status";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.Text = "Type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VoltStatus
            // 
            this.label_VoltStatus.Location = new System.Drawing.Point(103, 74);
            this.label_VoltStatus.Name = "label_VoltStatus";
            this.label_VoltStatus.Size = new System.Drawing.Size(100, 20);
            this.label_VoltStatus.Text = "--";
            // 
            // label_VoltValue
            // 
            this.label_VoltValue.Location = new System.Drawing.Point(103, 54);
            this.label_VoltValue.Name = "label_VoltValue";
            this.label_VoltValue.Size = new System.Drawing.Size(100, 20);
            this.label_VoltValue.Text = "--";
            // 
            // comboBox_VoltType
            // 
            this.comboBox_VoltType.Location = new System.Drawing.Point(103, 18);
            this.comboBox_VoltType.Name = "comboBox_VoltType";
            this.comboBox_VoltType.Size = new System.Drawing.Size(127, 23);
            this.comboBox_VoltType.TabIndex = 1;
            this.comboBox_VoltType.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoltType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.Text = "Status:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.Text = "Voltage (V):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Page_Volt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Info);
            this.Controls.Add(this.groupBox_Voltage);
            this.Name = "Page_Volt";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_Voltage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_volt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_VoltType;
        private System.Windows.Forms.Label label_VoltValue;
        private System.Windows.Forms.Label label_VoltStatus;
        private System.Windows.Forms.Label label1;
        private Advantech.Windows.Forms.GroupBox groupBox_Voltage;
        private Advantech.Windows.Forms.GroupBox groupBox_Info;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_NormalVolt;
        private System.Windows.Forms.Label label_Res;
        private System.Windows.Forms.Label label_Vmax;
        private System.Windows.Forms.Label label_Vmin;
        private System.Windows.Forms.Label label_Alarm;
        private System.Windows.Forms.Label label_Flags;
        private System.Windows.Forms.TextBox textBox_HysLo;
        private System.Windows.Forms.TextBox textBox_HysHi;
        private System.Windows.Forms.TextBox textBox_AlarmLo;
        private System.Windows.Forms.TextBox textBox_AlarmHi;
        private System.Windows.Forms.Button button_SetInfo;
        private System.Windows.Forms.Button button_GetInfo;
    }
}
