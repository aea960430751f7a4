/*
 * Shows temperature sensors reported by Library.SUSI_Temp and lets the user read and write their
 * alarm and hysteresis limits. At construction Init_Temp fills gdwaTempInfo with one info record
 * per sensor and adds one combo item per record in the same order, so the combo's SelectedIndex is
 * also the array index. Picking a sensor stores that index in gdwTempIndex and shows the cached
 * record. It also starts a one-second timer that polls the current reading. The Get and Set
 * buttons re-read or write the selected record in place. Every failure is appended to the shared
 * SusiMessage form rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SUSIEC.Items
{
	/// <summary>
	/// Summary description for Page_Temp.
	/// </summary>
	public class Page_Temp : UserControl
	{
		// Private instance variables
        private Demo.Msg_Form SusiMessage = Demo.Program.SusiMessage;
		/// <summary>
		/// Handle taken from Demo.Program.SUSI when the control is created and passed to every
		/// library call.
		/// </summary>
		private uint hSUSI = Demo.Program.SUSI.m_hSusi;
		private uint gdwTempInfoSize;
		/// <summary>
		/// 0xFFFFFFFF marks "no sensor selected". A combo SelectedIndex of -1 cast to uint gives
		/// exactly this value.
		/// </summary>
		private uint gdwTempIndex = 0xFFFFFFFF;
		private uint gdwTempCount;
		private Library.SUSI_Temp.SUSITEMPERATUREINFO[] gdwaTempInfo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Advantech.Windows.Forms.GroupBox groupBox_Info;
		private System.Windows.Forms.Button button_GetInfo;
		private System.Windows.Forms.Button button_SetInfo;
		private System.Windows.Forms.TextBox textBox_HysLo;
		private System.Windows.Forms.TextBox textBox_HysHi;
		private System.Windows.Forms.TextBox textBox_AlarmLo;
		private System.Windows.Forms.TextBox textBox_AlarmHi;
		private System.Windows.Forms.Label label_Res;
		private System.Windows.Forms.Label label_Vmax;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label_Vmin;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label_Alarm;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label_Flags;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label10;
		private Advantech.Windows.Forms.GroupBox groupBox_Temperature;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_TempStatus;
		private System.Windows.Forms.Label label_TempValue;
		private System.Windows.Forms.ComboBox comboBox_TempType;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Timer timer_Temp;

		public Page_Temp()
		{
            // This call is required by the Windows.Forms
            // designer, leave it as it is.
            InitializeComponent();

			groupBox_Info.Visible = false;
			label_TempStatus.Visible = false;
			label4.Visible = false;

			// Each record's dwSize is set to this marshalled struct size before the record is
			// passed to SusiTemperatureGetInfo.
			gdwTempInfoSize = (uint)Marshal.SizeOf(new SUSIEC.Library.SUSI_Temp.SUSITEMPERATUREINFO());
			Init_Temp();
		}

		private void button_GetInfo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Refreshes the selected record in the array through ref, then shows it. With no
				// selection the index is outside the array, and the exception is logged below.
				Library.SUSI_Temp.SusiTemperatureGetInfo(hSUSI, gdwTempIndex, ref gdwaTempInfo[gdwTempIndex]);
				ShowInformation();
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] button_GetInfo_Click() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		private void button_SetInfo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Convert.ToUInt32 throws on empty, non-numeric, negative or too-large text.
				// Fields already assigned before the failing one stay changed in the cached
				// record, and SetLimits is not called.
				gdwaTempInfo[gdwTempIndex].dwAlarmHi = Convert.ToUInt32(textBox_AlarmHi.Text);
				gdwaTempInfo[gdwTempIndex].dwAlarmLo = Convert.ToUInt32(textBox_AlarmLo.Text);
				gdwaTempInfo[gdwTempIndex].dwHystHi = Convert.ToUInt32(textBox_HysHi.Text);
				gdwaTempInfo[gdwTempIndex].dwHystLo = Convert.ToUInt32(textBox_HysLo.Text);
				Library.SUSI_Temp.SusiTemperatureSetLimits(hSUSI, gdwTempIndex, ref gdwaTempInfo[gdwTempIndex]);
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] button_SetInfo_Click() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		private void comboBox_TempType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index -1 after the combo is cleared becomes 0xFFFFFFFF, which takes the branch that
			// stops the timer.
			gdwTempIndex = (uint)comboBox_TempType.SelectedIndex;
			try
			{
				if(gdwTempIndex != 0xFFFFFFFF)
				{
					// Show information
					ShowInformation();	
					
					// Timer tick
					timer_Temp_Tick(null, null);
					// The tick is run once before enabling the timer, so a reading appears
					// straight away instead of after the 1000 ms interval.
					timer_Temp.Enabled = true;
				}
				else
				{
					timer_Temp.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] comboBox_TempType_SelectedIndexChanged() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		private void timer_Temp_Tick(object sender, System.EventArgs e)
		{
			try
			{
			uint dwTemperature		= 0;
			uint dwTemperatureStatus = 0;
			// A return value of 0 means failure: both labels are reset to "--" and the previous
			// reading is not kept.
			if(Library.SUSI_Temp.SusiTemperatureGetCurrent(hSUSI, gdwTempIndex, 
				ref dwTemperature, ref dwTemperatureStatus) == 0)
			{
				SusiMessage.Append("SUSI EC Temp: SusiTemperatureGetCurrent() failed");
				label_TempValue.Text = label_TempStatus.Text = "--";
				return;
			}
			label_TempValue.Text = dwTemperature.ToString();
			label_TempStatus.Text = dwTemperatureStatus.ToString();		
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] timer_Temp_Tick() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		private void Init_Temp()
		{
			try
			{
				// With a count of zero, no array is created and both group boxes are disabled, so
				// no selection can index the array.
				gdwTempCount = Library.SUSI_Temp.SusiTemperatureCount(hSUSI);
				
				if(gdwTempCount!=0)
				{
					// Create the array
					gdwaTempInfo = new Library.SUSI_Temp.SUSITEMPERATUREINFO[gdwTempCount];

					// Items are added in index order, and one is added even when TypeToString
					// returns an empty string, so combo item i always matches gdwaTempInfo[i].
					for(uint dwTempIndex = 0; dwTempIndex < gdwTempCount; dwTempIndex ++)
					{
						// Initializes the structure SUSITEMPERATUREINFO to be used
						gdwaTempInfo[dwTempIndex].dwSize = gdwTempInfoSize;

						// The SusiTemperatureGetInfo function returns hardware information for which temperature device with the specified index.
						Library.SUSI_Temp.SusiTemperatureGetInfo(hSUSI, dwTempIndex, ref gdwaTempInfo[dwTempIndex]);

						// Fill in combo box
						comboBox_TempType.Items.Add(TypeToString(gdwaTempInfo[dwTempIndex].dwType));
					}
				}
				else
				{
					groupBox_Temperature.Enabled = false;
					groupBox_Info.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] Init_Temp() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		private void ShowInformation()
		{
			try
			{
				if(gdwTempIndex != 0xFFFFFFFF)
				{
					label_Res.Text = (gdwaTempInfo[gdwTempIndex].dwRes).ToString();
					label_Vmax.Text = (gdwaTempInfo[gdwTempIndex].dwMax).ToString();
					label_Vmin.Text = (gdwaTempInfo[gdwTempIndex].dwMin).ToString();
					label_Flags.Text = (gdwaTempInfo[gdwTempIndex].dwFlags).ToString();
					label_Alarm.Text = (gdwaTempInfo[gdwTempIndex].dwAlarm).ToString();
					textBox_AlarmHi.Text = (gdwaTempInfo[gdwTempIndex].dwAlarmHi).ToString();
					textBox_AlarmLo.Text = (gdwaTempInfo[gdwTempIndex].dwAlarmLo).ToString();
					textBox_HysHi.Text = (gdwaTempInfo[gdwTempIndex].dwHystHi).ToString();
					textBox_HysLo.Text = (gdwaTempInfo[gdwTempIndex].dwHystLo).ToString();
				}
			}
			catch(Exception ex)
			{
				SusiMessage.Append("[Page_Temp.cs] ShowInformation() error\r\n" + ex.ToString() + "\r\n");
			}
		}

		/// <summary>
		/// Maps a sensor type code to its display name. Codes not listed give an empty string.
		/// </summary>
		private string TypeToString(uint type)
		{
			string sType = "";
			switch(type)
			{
                case (uint)SUSITEMPERATURETYPE.CPU:
					sType = "CPU";
					break;
                case (uint)SUSITEMPERATURETYPE.BOX:
					sType = "BOX";
					break;
                case (uint)SUSITEMPERATURETYPE.ENV:
					sType = "ENV";
					break;
                case (uint)SUSITEMPERATURETYPE.BOARD:
					sType = "BOARD";
					break;
                case (uint)SUSITEMPERATURETYPE.BACKPLANE:
					sType = "BACKPLANE";
					break;
                case (uint)SUSITEMPERATURETYPE.CHIPSET:
					sType = "CHIPSETS";
					break;
                case (uint)SUSITEMPERATURETYPE.VIDEO:
					sType = "VIDEO";
					break;
                case (uint)SUSITEMPERATURETYPE.OTHER:
					sType = "OTHER";
					break;
                case (uint)SUSITEMPERATURETYPE.TOPDIMM_ENV:
					sType = "TOPDIMM ENV";
					break;
                case (uint)SUSITEMPERATURETYPE.BOTDIMM_ENV:
					sType = "BOTDIMM ENV";
					break;
				default:
					break;
			}
			return sType;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns timer_Temp, so disposing it here also stops and releases the polling
			// timer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timer_Temp = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Info = new Advantech.Windows.Forms.GroupBox(components);
            this.button_GetInfo = new System.Windows.Forms.Button();
            this.button_SetInfo = new System.Windows.Forms.Button();
            this.textBox_HysLo = new System.Windows.Forms.TextBox();
            this.textBox_HysHi = new System.Windows.Forms.TextBox();
            this.textBox_AlarmLo = new System.Windows.Forms.TextBox();
            this.textBox_AlarmHi = new System.Windows.Forms.TextBox();
            this.label_Res = new System.Windows.Forms.Label();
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
            this.groupBox_Temperature = new Advantech.Windows.Forms.GroupBox(components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_TempStatus = new System.Windows.Forms.Label();
            this.label_TempValue = new System.Windows.Forms.Label();
            this.comboBox_TempType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Info.SuspendLayout();
            this.groupBox_Temperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_Temp
            // 
            this.timer_Temp.Interval = 1000;
            this.timer_Temp.Tick += new System.EventHandler(this.timer_Temp_Tick);
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.button_GetInfo);
            this.groupBox_Info.Controls.Add(this.button_SetInfo);
            this.groupBox_Info.Controls.Add(this.textBox_HysLo);
            this.groupBox_Info.Controls.Add(this.textBox_HysHi);
            this.groupBox_Info.Controls.Add(this.textBox_AlarmLo);
            this.groupBox_Info.Controls.Add(this.textBox_AlarmHi);
            this.groupBox_Info.Controls.Add(this.label_Res);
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
            this.groupBox_Info.Size = new System.Drawing.Size(250, 278);
            this.groupBox_Info.TabIndex = 6;
            this.groupBox_Info.Text = "Information";
            // 
            // button_GetInfo
            // 
            this.button_GetInfo.Location = new System.Drawing.Point(80, 248);
            this.button_GetInfo.Name = "button_GetInfo";
            this.button_GetInfo.Size = new System.Drawing.Size(72, 20);
            this.button_GetInfo.TabIndex = 5;
            this.button_GetInfo.Text = "Get";
            this.button_GetInfo.Click += new System.EventHandler(this.button_GetInfo_Click);
            // 
            // button_SetInfo
            // 
            this.button_SetInfo.Location = new System.Drawing.Point(158, 248);
            this.button_SetInfo.Name = "button_SetInfo";
            this.button_SetInfo.Size = new System.Drawing.Size(72, 20);
            this.button_SetInfo.TabIndex = 5;
            this.button_SetInfo.Text = "Set";
            this.button_SetInfo.Click += new System.EventHandler(this.button_SetInfo_Click);
            // 
            // textBox_HysLo
            // 
            this.textBox_HysLo.Location = new System.Drawing.Point(103, 210);
            this.textBox_HysLo.Name = "textBox_HysLo";
            this.textBox_HysLo.Size = new System.Drawing.Size(127, 23);
            this.textBox_HysLo.TabIndex = 5;
            // 
            // textBox_HysHi
            // 
            this.textBox_HysHi.Location = new System.Drawing.Point(103, 181);
            this.textBox_HysHi.Name = "textBox_HysHi";
            this.textBox_HysHi.Size = new System.Drawing.Size(127, 23);
            this.textBox_HysHi.TabIndex = 5;
            // 
            // textBox_AlarmLo
            // 
            this.textBox_AlarmLo.Location = new System.Drawing.Point(103, 153);
            this.textBox_AlarmLo.Name = "textBox_AlarmLo";
            this.textBox_AlarmLo.Size = new System.Drawing.Size(127, 23);
            this.textBox_AlarmLo.TabIndex = 5;
            // 
            // textBox_AlarmHi
            // 
            this.textBox_AlarmHi.Location = new System.Drawing.Point(103, 124);
            this.textBox_AlarmHi.Name = "textBox_AlarmHi";
            this.textBox_AlarmHi.Size = new System.Drawing.Size(127, 23);
            this.textBox_AlarmHi.TabIndex = 5;
            // 
            // label_Res
            // 
            this.label_Res.Location = new System.Drawing.Point(103, 21);
            this.label_Res.Name = "label_Res";
            this.label_Res.Size = new System.Drawing.Size(94, 20);
            this.label_Res.Text = "--";
            // 
            // label_Vmax
            // 
            this.label_Vmax.Location = new System.Drawing.Point(103, 41);
            this.label_Vmax.Name = "label_Vmax";
            this.label_Vmax.Size = new System.Drawing.Size(94, 20);
            this.label_Vmax.Text = "--";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 20);
            this.label7.Text = "Resolution:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Vmin
            // 
            this.label_Vmin.Location = new System.Drawing.Point(103, 61);
            this.label_Vmin.Name = "label_Vmin";
            this.label_Vmin.Size = new System.Drawing.Size(94, 20);
            this.label_Vmin.Text = "--";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 20);
            this.label8.Text = "Max:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.Text = "Min:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 213);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 20);
            this.label13.Text = "Hys Low:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 184);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.Text = "Hys High:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.Text = "Alarm Low:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Alarm
            // 
            this.label_Alarm.Location = new System.Drawing.Point(103, 101);
            this.label_Alarm.Name = "label_Alarm";
            this.label_Alarm.Size = new System.Drawing.Size(94, 20);
            this.label_Alarm.Text = "--";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.Text = "Alarm High:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Flags
            // 
            this.label_Flags.Location = new System.Drawing.Point(103, 81);
            this.label_Flags.Name = "label_Flags";
            this.label_Flags.Size = new System.Drawing.Size(94, 20);
            this.label_Flags.Text = "--";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.Text = "Alarm:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.Text = "Flags:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Temperature
            // 
            this.groupBox_Temperature.Controls.Add(this.label1);
            this.groupBox_Temperature.Controls.Add(this.label_TempStatus);
            this.groupBox_Temperature.Controls.Add(this.label_TempValue);
            this.groupBox_Temperature.Controls.Add(this.comboBox_TempType);
            this.groupBox_Temperature.Controls.Add(this.label4);
            this.groupBox_Temperature.Controls.Add(this.label2);
            this.groupBox_Temperature.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Temperature.Name = "groupBox_Temperature";
            this.groupBox_Temperature.oblique = 3;
            this.groupBox_Temperature.Size = new System.Drawing.Size(250, 100);
            this.groupBox_Temperature.TabIndex = 5;
            this.groupBox_Temperature.Text = "Current Status";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.Text = "Type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_TempStatus
            // 
            this.label_TempStatus.Location = new System.Drawing.Point(103, 74);
            this.label_TempStatus.Name = "label_TempStatus";
            this.label_TempStatus.Size = new System.Drawing.Size(100, 20);
            this.label_TempStatus.Text = "--";
            // 
            // label_TempValue
            // 
            this.label_TempValue.Location = new System.Drawing.Point(103, 54);
            this.label_TempValue.Name = "label_TempValue";
            this.label_TempValue.Size = new System.Drawing.Size(100, 20);
            this.label_TempValue.Text = "--";
            // 
            // comboBox_TempType
            // 
            this.comboBox_TempType.Location = new System.Drawing.Point(103, 18);
            this.comboBox_TempType.Name = "comboBox_TempType";
            this.comboBox_TempType.Size = new System.Drawing.Size(127, 23);
            this.comboBox_TempType.TabIndex = 1;
            this.comboBox_TempType.SelectedIndexChanged += new System.EventHandler(this.comboBox_TempType_SelectedIndexChanged);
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
            this.label2.Text = "Centigrade:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Page_Temp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Info);
            this.Controls.Add(this.groupBox_Temperature);
            this.Name = "Page_Temp";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_Temperature.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
