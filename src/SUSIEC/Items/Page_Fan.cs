/*
 * Shows the fans reported through the SUSI handle, their limits and mode settings, and polls the
 * selected fan's speed. The constructor runs Init_Fan, which sizes per-fan arrays and fills the
 * type list, and then runs Init_UI. Picking a fan in comboBox_Type sets gdwIndex, which every
 * Get/Set button, ShowInformation, ShowConfig and the timer use as both array index and device
 * index. Get buttons read into the arrays, then copy values into the controls. Set buttons copy
 * control text back into the arrays before writing. Exceptions are caught and appended to the
 * shared message form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SUSIEC.Library;
using Demo;

namespace SUSIEC.Items
{
	public class Page_Fan : System.Windows.Forms.UserControl
	{
		#region Define form variable
		/// <summary>
		/// Both fields are read from Demo.Program statics when the page is constructed, so the SUSI
		/// handle must already exist before a Page_Fan is created.
		/// </summary>
		private Demo.Msg_Form SusiMessage = Demo.Program.SusiMessage;
		private uint hSUSI = Demo.Program.SUSI.m_hSusi;
		/// <summary>
		/// Sentinel for no fan selected. A combobox SelectedIndex of -1 cast to uint gives
		/// 4294967295, which equals this value, so comparisons against it catch a cleared
		/// selection.
		/// </summary>
		private uint gdwIndex = unchecked((uint)(-1));		//combobox_Type
		/// <summary>
		/// Fan count from SusiFanCount. Both arrays get this length, and list position i in
		/// comboBox_Type is fan i.
		/// </summary>
		private uint gdwCount;
		/// <summary>
		/// Marshaled byte size of SUSIFANINFO, written into each info entry's dwSize before it is
		/// queried.
		/// </summary>
		private uint gdwInfoSize;
		/// <summary>
		/// Per-fan cache of the last info read or limits about to be written. It stays null when no
		/// fans are found.
		/// </summary>
		private SUSI_FAN.SUSIFANINFO[] gdwaInfo;
		/// <summary>
		/// Per-fan config cache. Its values stay at defaults until button_GetConfig_Click reads
		/// them from the device.
		/// </summary>
		private SUSI_FAN.SUSIFANCONFIG[] gdwaConfig;
		private System.Windows.Forms.Timer timer_Fan;
		private Advantech.Windows.Forms.GroupBox groupBox_Mode;
		private Advantech.Windows.Forms.GroupBox groupBox_Info;
		private Advantech.Windows.Forms.GroupBox groupBox_Fan;
		private System.Windows.Forms.Button button_GetInfo;
		private System.Windows.Forms.Button button_SetInfo;
		private System.Windows.Forms.TextBox textBox_HysLo;
		private System.Windows.Forms.TextBox textBox_HysHi;
		private System.Windows.Forms.TextBox textBox_AlarmLo;
		private System.Windows.Forms.TextBox textBox_AlarmHi;
		private System.Windows.Forms.Label label_Normal;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label_Vmax;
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
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_Status;
		private System.Windows.Forms.Label label_Value;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBox_Type;
		private System.Windows.Forms.ComboBox comboBox_Mode;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox_PWM;
		private Advantech.Windows.Forms.GroupBox groupBox_Auto;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox comboBox_OpMode;
		private System.Windows.Forms.TextBox textBox_LowStopT;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBox_HighT;
		private System.Windows.Forms.TextBox textBox_LowT;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBox_HighPWM;
		private System.Windows.Forms.TextBox textBox_LowPWM;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBox_HighRPM;
		private System.Windows.Forms.TextBox textBox_LowRPM;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox_OutMin;
		private System.Windows.Forms.TextBox textBox_OutMax;
		private System.Windows.Forms.Button button_GetConfig;
		private System.Windows.Forms.Button button_SetConfig;
		#endregion
		
		#region Form main
		/// <summary>
		/// Constructor : Load & Initialize the Fan form
		/// </summary>
		public Page_Fan()
		{
			// Required designer variable.
			InitializeComponent();
			// These start hidden, and no method in this class makes them visible again.
			groupBox_Info.Visible = false;
			label_Status.Visible = false;
			label4.Visible = false;

			// Setup Size and Type
			gdwInfoSize = (uint) Marshal.SizeOf(typeof(SUSI_FAN.SUSIFANINFO));
			
			// Initialize Fan
			Init_Fan();
			// Runs after Init_Fan with no mode chosen (SelectedIndex -1), so the default branch
			// disables the config Set button.
			Init_UI();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Form event
		/// <summary>
		/// Refreshes only the selected fan's cache entry in place through ref, then redraws it with
		/// ShowInformation.
		/// </summary>
		private void button_GetInfo_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Get Information
				SUSI_FAN.SusiFanGetInfo(hSUSI, gdwIndex, ref gdwaInfo[gdwIndex]);
				ShowInformation();
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] button_GetInfo_Click() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		private void button_SetInfo_Click(object sender, System.EventArgs e)
		{
			// An empty box becomes 0. Text that Convert.ToUInt32 rejects throws before
			// SusiFanSetLimits is reached. Fields assigned earlier stay changed in the cache: with
			// "abc" in Alarm Low, dwAlarmHi is already updated but nothing is written to the
			// device.
			try
			{
				// Set Limit
				gdwaInfo[gdwIndex].dwAlarmHi = (textBox_AlarmHi.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_AlarmHi.Text);
				gdwaInfo[gdwIndex].dwAlarmLo = (textBox_AlarmLo.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_AlarmLo.Text);
				gdwaInfo[gdwIndex].dwHystHi = (textBox_HysHi.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_HysHi.Text);
				gdwaInfo[gdwIndex].dwHystLo = (textBox_HysLo.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_HysLo.Text);
				gdwaInfo[gdwIndex].dwOutMax = (textBox_OutMax.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_OutMax.Text);
				gdwaInfo[gdwIndex].dwOutMin = (textBox_OutMin.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_OutMin.Text);
				
				//Set Limit
				SUSI_FAN.SusiFanSetLimits(hSUSI, gdwIndex, ref gdwaInfo[gdwIndex]);
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] button_SetInfo_Click() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		/// <summary>
		/// ShowConfig sets comboBox_Mode.SelectedIndex, which raises its change event and reruns
		/// Init_UI, so control enablement follows the loaded mode.
		/// </summary>
		private void button_GetConfig_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Get configure
				SUSI_FAN.SusiFanGetConfigStruct(hSUSI, gdwIndex, ref gdwaConfig[gdwIndex]);
				ShowConfig();
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] button_GetConfig_Click() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		private void button_SetConfig_Click(object sender, System.EventArgs e)
		{
			// The mode combobox position is stored as dwMode, so the item order OFF, Full, Manual,
			// Auto must match the SUSIFANMODE values that Init_UI also switches on. As with the
			// limits, a bad number aborts the write but leaves earlier fields changed.
			try
			{
				// Get Data from textbox
				gdwaConfig[gdwIndex].dwMode = (uint)(comboBox_Mode.SelectedIndex);
				gdwaConfig[gdwIndex].dwPWM = (textBox_PWM.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_PWM.Text);
				gdwaConfig[gdwIndex].safConfig.dwLowStopTemp = (textBox_LowStopT.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_LowStopT.Text);
				// An unselected OpMode (-1) is sent as 0 rather than wrapping to 4294967295.
				gdwaConfig[gdwIndex].safConfig.dwOpMode = (uint)((comboBox_OpMode.SelectedIndex == -1)? 0 : comboBox_OpMode.SelectedIndex);
				gdwaConfig[gdwIndex].safConfig.dwLowStopTemp = (textBox_LowStopT.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_LowStopT.Text);
				gdwaConfig[gdwIndex].safConfig.dwLowTemp = (textBox_LowT.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_LowT.Text);
				gdwaConfig[gdwIndex].safConfig.dwHighTemp = (textBox_HighT.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_HighT.Text);
				gdwaConfig[gdwIndex].safConfig.dwLowPWM = (textBox_LowPWM.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_LowPWM.Text);
				gdwaConfig[gdwIndex].safConfig.dwHighPWM = (textBox_HighPWM.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_HighPWM.Text);
				gdwaConfig[gdwIndex].safConfig.dwLowRPM = (textBox_LowRPM.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_LowRPM.Text);
				gdwaConfig[gdwIndex].safConfig.dwHighRPM = (textBox_HighRPM.Text.Length == 0) ? 0 : Convert.ToUInt32(textBox_HighRPM.Text);
				
				//Set configure
				SUSI_FAN.SusiFanSetConfigStruct(hSUSI, gdwIndex, ref gdwaConfig[gdwIndex]);
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] button_SetConfig_Click() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}

		// Fan Selected : Change Fan index
		private void comboBox_Type_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A cleared selection (-1) becomes the gdwIndex sentinel, which stops polling.
			gdwIndex = (uint)comboBox_Type.SelectedIndex;
			try
			{
				// ShowInformation shows cached values from Init_Fan or the last Get; it does not
				// query the device.
				if(gdwIndex != unchecked((uint)(-1)))
				{
					//Get information
					ShowInformation();
					//Get Current Speed
					timer_Fan_Tick(null, null);	//Fource update.
					// The direct tick call above shows a speed at once instead of after the first
					// 1000 ms interval.
					timer_Fan.Enabled = true;
				}
				else
				{
					timer_Fan.Enabled = false;
				}
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] comboBox_Type_SelectedIndexChanged() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		// Mode Selected
		private void comboBox_Mode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing mode or OpMode only recomputes which inputs are enabled; nothing is sent
			// until Set is pressed.
			Init_UI();
		}
		// OP Mode Selected 
		private void comboBox_OpMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Init_UI();
		}
		/// <summary>
		/// Runs every second while a fan is selected, and also directly on fan selection with null
		/// arguments.
		/// </summary>
		private void timer_Fan_Tick(object sender, System.EventArgs e)
		{
			try
			{
				uint dwSpeed = 0;
				uint dwStatus = 0;
				// A return value of 0 is treated as failure: both labels show "--" and the old
				// reading is cleared.
				if(SUSI_FAN.SusiFanGetCurrent(hSUSI, gdwIndex, ref dwSpeed, ref dwStatus) == 0)
				{
					SusiMessage.Append("SUSI EC Fan: SusiFanGetCurrent() failed");
					label_Value.Text = label_Status.Text = "--";
					return;
				}
				label_Value.Text = dwSpeed.ToString();
				label_Status.Text = dwStatus.ToString();
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] timer_Fan_Tick() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}

#endregion

		#region Component Designer generated code

		/// <summary>
		/// Owns the timer and group boxes created with it, and is released by Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The item order added to comboBox_Mode and comboBox_OpMode defines the index values used
		/// as mode numbers. The timer is set up here but stays disabled until a fan is selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer_Fan = new System.Windows.Forms.Timer(this.components);
			this.groupBox_Mode = new Advantech.Windows.Forms.GroupBox(this.components);
			this.button_GetConfig = new System.Windows.Forms.Button();
			this.button_SetConfig = new System.Windows.Forms.Button();
			this.groupBox_Auto = new Advantech.Windows.Forms.GroupBox(this.components);
			this.label22 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox_LowStopT = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBox_LowT = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox_HighT = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.textBox_LowPWM = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox_LowRPM = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_HighRPM = new System.Windows.Forms.TextBox();
			this.textBox_HighPWM = new System.Windows.Forms.TextBox();
			this.comboBox_OpMode = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBox_Mode = new System.Windows.Forms.ComboBox();
			this.textBox_PWM = new System.Windows.Forms.TextBox();
			this.groupBox_Info = new Advantech.Windows.Forms.GroupBox(this.components);
			this.button_GetInfo = new System.Windows.Forms.Button();
			this.button_SetInfo = new System.Windows.Forms.Button();
			this.textBox_OutMin = new System.Windows.Forms.TextBox();
			this.textBox_HysLo = new System.Windows.Forms.TextBox();
			this.textBox_OutMax = new System.Windows.Forms.TextBox();
			this.textBox_HysHi = new System.Windows.Forms.TextBox();
			this.textBox_AlarmLo = new System.Windows.Forms.TextBox();
			this.textBox_AlarmHi = new System.Windows.Forms.TextBox();
			this.label_Normal = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label_Vmax = new System.Windows.Forms.Label();
			this.label_Vmin = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label_Alarm = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label_Flags = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox_Fan = new Advantech.Windows.Forms.GroupBox(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label_Status = new System.Windows.Forms.Label();
			this.label_Value = new System.Windows.Forms.Label();
			this.comboBox_Type = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox_Mode.SuspendLayout();
			this.groupBox_Auto.SuspendLayout();
			this.groupBox_Info.SuspendLayout();
			this.groupBox_Fan.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer_Fan
			// 
			this.timer_Fan.Interval = 1000;
			this.timer_Fan.Tick += new System.EventHandler(this.timer_Fan_Tick);
			// 
			// groupBox_Mode
			// 
			this.groupBox_Mode.Controls.Add(this.button_GetConfig);
			this.groupBox_Mode.Controls.Add(this.button_SetConfig);
			this.groupBox_Mode.Controls.Add(this.groupBox_Auto);
			this.groupBox_Mode.Controls.Add(this.label16);
			this.groupBox_Mode.Controls.Add(this.label7);
			this.groupBox_Mode.Controls.Add(this.comboBox_Mode);
			this.groupBox_Mode.Controls.Add(this.textBox_PWM);
			this.groupBox_Mode.Location = new System.Drawing.Point(259, 3);
			this.groupBox_Mode.Name = "groupBox_Mode";
			this.groupBox_Mode.oblique = 3;
			this.groupBox_Mode.Size = new System.Drawing.Size(280, 414);
			this.groupBox_Mode.TabIndex = 7;
			this.groupBox_Mode.Text = "Mode";
			// 
			// button_GetConfig
			// 
			this.button_GetConfig.Location = new System.Drawing.Point(116, 382);
			this.button_GetConfig.Name = "button_GetConfig";
			this.button_GetConfig.Size = new System.Drawing.Size(72, 20);
			this.button_GetConfig.TabIndex = 10;
			this.button_GetConfig.Text = "Get";
			this.button_GetConfig.Click += new System.EventHandler(this.button_GetConfig_Click);
			// 
			// button_SetConfig
			// 
			this.button_SetConfig.Location = new System.Drawing.Point(194, 382);
			this.button_SetConfig.Name = "button_SetConfig";
			this.button_SetConfig.Size = new System.Drawing.Size(72, 20);
			this.button_SetConfig.TabIndex = 10;
			this.button_SetConfig.Text = "Set";
			this.button_SetConfig.Click += new System.EventHandler(this.button_SetConfig_Click);
			// 
			// groupBox_Auto
			// 
			this.groupBox_Auto.Controls.Add(this.label22);
			this.groupBox_Auto.Controls.Add(this.label17);
			this.groupBox_Auto.Controls.Add(this.label20);
			this.groupBox_Auto.Controls.Add(this.textBox_LowStopT);
			this.groupBox_Auto.Controls.Add(this.label24);
			this.groupBox_Auto.Controls.Add(this.textBox_LowT);
			this.groupBox_Auto.Controls.Add(this.label23);
			this.groupBox_Auto.Controls.Add(this.textBox_HighT);
			this.groupBox_Auto.Controls.Add(this.label21);
			this.groupBox_Auto.Controls.Add(this.textBox_LowPWM);
			this.groupBox_Auto.Controls.Add(this.label19);
			this.groupBox_Auto.Controls.Add(this.textBox_LowRPM);
			this.groupBox_Auto.Controls.Add(this.label18);
			this.groupBox_Auto.Controls.Add(this.textBox_HighRPM);
			this.groupBox_Auto.Controls.Add(this.textBox_HighPWM);
			this.groupBox_Auto.Controls.Add(this.comboBox_OpMode);
			this.groupBox_Auto.Location = new System.Drawing.Point(13, 93);
			this.groupBox_Auto.Name = "groupBox_Auto";
			this.groupBox_Auto.oblique = 3;
			this.groupBox_Auto.Size = new System.Drawing.Size(253, 266);
			this.groupBox_Auto.TabIndex = 8;
			this.groupBox_Auto.Text = "Auto";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(5, 172);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(127, 20);
			this.label22.Text = "High PWM(%):";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(5, 27);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(127, 20);
			this.label17.Text = "OpMode:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(5, 114);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(127, 20);
			this.label20.Text = "High Limit (Celsius):";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_LowStopT
			// 
			this.textBox_LowStopT.Location = new System.Drawing.Point(138, 53);
			this.textBox_LowStopT.MaxLength = 3;
			this.textBox_LowStopT.Name = "textBox_LowStopT";
			this.textBox_LowStopT.Size = new System.Drawing.Size(103, 23);
			this.textBox_LowStopT.TabIndex = 5;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(5, 230);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(127, 20);
			this.label24.Text = "High RPM:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_LowT
			// 
			this.textBox_LowT.Location = new System.Drawing.Point(138, 82);
			this.textBox_LowT.MaxLength = 3;
			this.textBox_LowT.Name = "textBox_LowT";
			this.textBox_LowT.Size = new System.Drawing.Size(103, 23);
			this.textBox_LowT.TabIndex = 5;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(5, 201);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(127, 20);
			this.label23.Text = "Low RPM:";
			this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_HighT
			// 
			this.textBox_HighT.Location = new System.Drawing.Point(138, 111);
			this.textBox_HighT.MaxLength = 3;
			this.textBox_HighT.Name = "textBox_HighT";
			this.textBox_HighT.Size = new System.Drawing.Size(103, 23);
			this.textBox_HighT.TabIndex = 5;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(5, 143);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(127, 20);
			this.label21.Text = "Low PWM(%):";
			this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_LowPWM
			// 
			this.textBox_LowPWM.Location = new System.Drawing.Point(138, 140);
			this.textBox_LowPWM.MaxLength = 3;
			this.textBox_LowPWM.Name = "textBox_LowPWM";
			this.textBox_LowPWM.Size = new System.Drawing.Size(103, 23);
			this.textBox_LowPWM.TabIndex = 5;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(5, 85);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(127, 20);
			this.label19.Text = "Low Limit (Celsius):";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_LowRPM
			// 
			this.textBox_LowRPM.Location = new System.Drawing.Point(138, 198);
			this.textBox_LowRPM.MaxLength = 5;
			this.textBox_LowRPM.Name = "textBox_LowRPM";
			this.textBox_LowRPM.Size = new System.Drawing.Size(103, 23);
			this.textBox_LowRPM.TabIndex = 5;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(5, 56);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(127, 20);
			this.label18.Text = "Low Stop(Celsius):";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_HighRPM
			// 
			this.textBox_HighRPM.Location = new System.Drawing.Point(138, 227);
			this.textBox_HighRPM.MaxLength = 5;
			this.textBox_HighRPM.Name = "textBox_HighRPM";
			this.textBox_HighRPM.Size = new System.Drawing.Size(103, 23);
			this.textBox_HighRPM.TabIndex = 5;
			// 
			// textBox_HighPWM
			// 
			this.textBox_HighPWM.Location = new System.Drawing.Point(138, 169);
			this.textBox_HighPWM.MaxLength = 3;
			this.textBox_HighPWM.Name = "textBox_HighPWM";
			this.textBox_HighPWM.Size = new System.Drawing.Size(103, 23);
			this.textBox_HighPWM.TabIndex = 5;
			// 
			// comboBox_OpMode
			// 
			this.comboBox_OpMode.Items.Add("PWM");
			this.comboBox_OpMode.Items.Add("RPM");
			this.comboBox_OpMode.Location = new System.Drawing.Point(138, 24);
			this.comboBox_OpMode.Name = "comboBox_OpMode";
			this.comboBox_OpMode.Size = new System.Drawing.Size(103, 23);
			this.comboBox_OpMode.TabIndex = 0;
			this.comboBox_OpMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_OpMode_SelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(27, 47);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(94, 20);
			this.label16.Text = "PWM (%):";
			this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(27, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 20);
			this.label7.Text = "Mode:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBox_Mode
			// 
			this.comboBox_Mode.Items.Add("OFF");
			this.comboBox_Mode.Items.Add("Full");
			this.comboBox_Mode.Items.Add("Manual");
			this.comboBox_Mode.Items.Add("Auto");
			this.comboBox_Mode.Location = new System.Drawing.Point(127, 15);
			this.comboBox_Mode.Name = "comboBox_Mode";
			this.comboBox_Mode.Size = new System.Drawing.Size(127, 23);
			this.comboBox_Mode.TabIndex = 0;
			this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
			// 
			// textBox_PWM
			// 
			this.textBox_PWM.Location = new System.Drawing.Point(127, 44);
			this.textBox_PWM.MaxLength = 3;
			this.textBox_PWM.Name = "textBox_PWM";
			this.textBox_PWM.Size = new System.Drawing.Size(127, 23);
			this.textBox_PWM.TabIndex = 5;
			// 
			// groupBox_Info
			// 
			this.groupBox_Info.Controls.Add(this.button_GetInfo);
			this.groupBox_Info.Controls.Add(this.button_SetInfo);
			this.groupBox_Info.Controls.Add(this.textBox_OutMin);
			this.groupBox_Info.Controls.Add(this.textBox_HysLo);
			this.groupBox_Info.Controls.Add(this.textBox_OutMax);
			this.groupBox_Info.Controls.Add(this.textBox_HysHi);
			this.groupBox_Info.Controls.Add(this.textBox_AlarmLo);
			this.groupBox_Info.Controls.Add(this.textBox_AlarmHi);
			this.groupBox_Info.Controls.Add(this.label_Normal);
			this.groupBox_Info.Controls.Add(this.label6);
			this.groupBox_Info.Controls.Add(this.label_Vmax);
			this.groupBox_Info.Controls.Add(this.label_Vmin);
			this.groupBox_Info.Controls.Add(this.label8);
			this.groupBox_Info.Controls.Add(this.label15);
			this.groupBox_Info.Controls.Add(this.label9);
			this.groupBox_Info.Controls.Add(this.label14);
			this.groupBox_Info.Controls.Add(this.label13);
			this.groupBox_Info.Controls.Add(this.label12);
			this.groupBox_Info.Controls.Add(this.label11);
			this.groupBox_Info.Controls.Add(this.label_Alarm);
			this.groupBox_Info.Controls.Add(this.label5);
			this.groupBox_Info.Controls.Add(this.label_Flags);
			this.groupBox_Info.Controls.Add(this.label3);
			this.groupBox_Info.Controls.Add(this.label10);
			this.groupBox_Info.Location = new System.Drawing.Point(3, 96);
			this.groupBox_Info.Name = "groupBox_Info";
			this.groupBox_Info.oblique = 3;
			this.groupBox_Info.Size = new System.Drawing.Size(250, 321);
			this.groupBox_Info.TabIndex = 6;
			this.groupBox_Info.Text = "Information";
			// 
			// button_GetInfo
			// 
			this.button_GetInfo.Location = new System.Drawing.Point(80, 289);
			this.button_GetInfo.Name = "button_GetInfo";
			this.button_GetInfo.Size = new System.Drawing.Size(72, 20);
			this.button_GetInfo.TabIndex = 5;
			this.button_GetInfo.Text = "Get";
			this.button_GetInfo.Click += new System.EventHandler(this.button_GetInfo_Click);
			// 
			// button_SetInfo
			// 
			this.button_SetInfo.Location = new System.Drawing.Point(158, 289);
			this.button_SetInfo.Name = "button_SetInfo";
			this.button_SetInfo.Size = new System.Drawing.Size(72, 20);
			this.button_SetInfo.TabIndex = 5;
			this.button_SetInfo.Text = "Set";
			this.button_SetInfo.Click += new System.EventHandler(this.button_SetInfo_Click);
			// 
			// textBox_OutMin
			// 
			this.textBox_OutMin.Location = new System.Drawing.Point(103, 260);
			this.textBox_OutMin.MaxLength = 5;
			this.textBox_OutMin.Name = "textBox_OutMin";
			this.textBox_OutMin.Size = new System.Drawing.Size(127, 23);
			this.textBox_OutMin.TabIndex = 5;
			// 
			// textBox_HysLo
			// 
			this.textBox_HysLo.Location = new System.Drawing.Point(103, 202);
			this.textBox_HysLo.MaxLength = 5;
			this.textBox_HysLo.Name = "textBox_HysLo";
			this.textBox_HysLo.Size = new System.Drawing.Size(127, 23);
			this.textBox_HysLo.TabIndex = 5;
			// 
			// textBox_OutMax
			// 
			this.textBox_OutMax.Location = new System.Drawing.Point(103, 231);
			this.textBox_OutMax.MaxLength = 5;
			this.textBox_OutMax.Name = "textBox_OutMax";
			this.textBox_OutMax.Size = new System.Drawing.Size(127, 23);
			this.textBox_OutMax.TabIndex = 5;
			// 
			// textBox_HysHi
			// 
			this.textBox_HysHi.Location = new System.Drawing.Point(103, 173);
			this.textBox_HysHi.MaxLength = 5;
			this.textBox_HysHi.Name = "textBox_HysHi";
			this.textBox_HysHi.Size = new System.Drawing.Size(127, 23);
			this.textBox_HysHi.TabIndex = 5;
			// 
			// textBox_AlarmLo
			// 
			this.textBox_AlarmLo.Location = new System.Drawing.Point(103, 145);
			this.textBox_AlarmLo.MaxLength = 5;
			this.textBox_AlarmLo.Name = "textBox_AlarmLo";
			this.textBox_AlarmLo.Size = new System.Drawing.Size(127, 23);
			this.textBox_AlarmLo.TabIndex = 5;
			// 
			// textBox_AlarmHi
			// 
			this.textBox_AlarmHi.Location = new System.Drawing.Point(103, 116);
			this.textBox_AlarmHi.MaxLength = 5;
			this.textBox_AlarmHi.Name = "textBox_AlarmHi";
			this.textBox_AlarmHi.Size = new System.Drawing.Size(127, 23);
			this.textBox_AlarmHi.TabIndex = 5;
			// 
			// label_Normal
			// 
			this.label_Normal.Location = new System.Drawing.Point(103, 13);
			this.label_Normal.Name = "label_Normal";
			this.label_Normal.Size = new System.Drawing.Size(94, 20);
			this.label_Normal.Text = "--";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(3, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 20);
			this.label6.Text = "Normal speed:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_Vmax
			// 
			this.label_Vmax.Location = new System.Drawing.Point(103, 33);
			this.label_Vmax.Name = "label_Vmax";
			this.label_Vmax.Size = new System.Drawing.Size(94, 20);
			this.label_Vmax.Text = "--";
			// 
			// label_Vmin
			// 
			this.label_Vmin.Location = new System.Drawing.Point(103, 53);
			this.label_Vmin.Name = "label_Vmin";
			this.label_Vmin.Size = new System.Drawing.Size(94, 20);
			this.label_Vmin.Text = "--";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 33);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 20);
			this.label8.Text = "Max:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(3, 263);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(94, 20);
			this.label15.Text = "Out Min:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(3, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(94, 20);
			this.label9.Text = "Min:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(3, 234);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(94, 20);
			this.label14.Text = "Out Max:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(3, 205);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(94, 20);
			this.label13.Text = "Hys Low:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(3, 176);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(94, 20);
			this.label12.Text = "Hys High:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(3, 148);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 20);
			this.label11.Text = "Alarm Low:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_Alarm
			// 
			this.label_Alarm.Location = new System.Drawing.Point(103, 93);
			this.label_Alarm.Name = "label_Alarm";
			this.label_Alarm.Size = new System.Drawing.Size(94, 20);
			this.label_Alarm.Text = "--";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(3, 119);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(94, 20);
			this.label5.Text = "Alarm High:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_Flags
			// 
			this.label_Flags.Location = new System.Drawing.Point(103, 73);
			this.label_Flags.Name = "label_Flags";
			this.label_Flags.Size = new System.Drawing.Size(94, 20);
			this.label_Flags.Text = "--";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 20);
			this.label3.Text = "Alarm:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(3, 73);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(94, 20);
			this.label10.Text = "Flags:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox_Fan
			// 
			this.groupBox_Fan.Controls.Add(this.label1);
			this.groupBox_Fan.Controls.Add(this.label_Status);
			this.groupBox_Fan.Controls.Add(this.label_Value);
			this.groupBox_Fan.Controls.Add(this.comboBox_Type);
			this.groupBox_Fan.Controls.Add(this.label4);
			this.groupBox_Fan.Controls.Add(this.label2);
			this.groupBox_Fan.Location = new System.Drawing.Point(3, 3);
			this.groupBox_Fan.Name = "groupBox_Fan";
			this.groupBox_Fan.oblique = 3;
			this.groupBox_Fan.Size = new System.Drawing.Size(250, 87);
			this.groupBox_Fan.TabIndex = 5;
			this.groupBox_Fan.Text = "Current Status";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 20);
			this.label1.Text = "Type:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_Status
			// 
			this.label_Status.Location = new System.Drawing.Point(103, 64);
			this.label_Status.Name = "label_Status";
			this.label_Status.Size = new System.Drawing.Size(100, 20);
			this.label_Status.Text = "--";
			// 
			// label_Value
			// 
			this.label_Value.Location = new System.Drawing.Point(103, 44);
			this.label_Value.Name = "label_Value";
			this.label_Value.Size = new System.Drawing.Size(100, 20);
			this.label_Value.Text = "--";
			// 
			// comboBox_Type
			// 
			this.comboBox_Type.Location = new System.Drawing.Point(103, 18);
			this.comboBox_Type.Name = "comboBox_Type";
			this.comboBox_Type.Size = new System.Drawing.Size(127, 23);
			this.comboBox_Type.TabIndex = 1;
			this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 20);
			this.label4.Text = "Status:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(94, 20);
			this.label2.Text = "Speed (RPM):";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Page_Fan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupBox_Mode);
			this.Controls.Add(this.groupBox_Info);
			this.Controls.Add(this.groupBox_Fan);
			this.Name = "Page_Fan";
			this.Size = new System.Drawing.Size(624, 420);
			this.groupBox_Mode.ResumeLayout(false);
			this.groupBox_Auto.ResumeLayout(false);
			this.groupBox_Info.ResumeLayout(false);
			this.groupBox_Fan.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Declare function
		/// <summary>
		/// Turns a SUSIFANTYPE value into the text shown in comboBox_Type. An unknown value is
		/// logged and still yields "Error!!", so every fan gets an entry and list positions stay
		/// aligned with fan numbers.
		/// </summary>
		private string TypeToString(uint type)
		{
			string strType = "";
			switch(type)
			{
                case (uint)SUSI_FAN.SUSIFANTYPE.CPU:
					strType = "CPU";
					break;
                case (uint)SUSI_FAN.SUSIFANTYPE.BOX:
					strType = "BOX";
					break;
                case (uint)SUSI_FAN.SUSIFANTYPE.ENV:
					strType = "ENV";
					break;
                case (uint)SUSI_FAN.SUSIFANTYPE.CHIPSET:
					strType = "CHIPSET";
					break;
                case (uint)SUSI_FAN.SUSIFANTYPE.VIDEO:
					strType = "VIDEO";
					break;
                case (uint)SUSI_FAN.SUSIFANTYPE.OTHER:
					strType = "OTHER";
					break;
				default:
					SusiMessage.Append("[Page_Fan.cs] TypeToString() type error");
					strType = "Error!!";
					break;
			}

			return strType;
		}
		/// <summary>
		/// Initialize fan : Get fan information & configuration
		/// </summary>
		private void Init_Fan()
		{
			try
			{
				// Depends on the SUSI handle read at construction.
				gdwCount = SUSI_FAN.SusiFanCount(hSUSI);

				// With zero fans, all three groups are disabled and both arrays stay null.
				if(gdwCount > 0)
				{
					gdwaInfo = new SUSI_FAN.SUSIFANINFO[gdwCount];
					gdwaConfig = new SUSI_FAN.SUSIFANCONFIG[gdwCount];

					for(uint i = 0; i < gdwCount; i++)
					{
						// The size field is set before the struct is passed by ref to
						// SusiFanGetInfo.
						gdwaInfo[i].dwSize = gdwInfoSize;
						//Get all fan information
						SUSI_FAN.SusiFanGetInfo(hSUSI, i, ref gdwaInfo[i]);
						//Show type
						comboBox_Type.Items.Add(TypeToString(gdwaInfo[i].dwType));
						//Get config size & configure
						gdwaConfig[i].dwSize = (uint) Marshal.SizeOf(typeof(SUSI_FAN.SUSIFANCONFIG));
						// Config entries only get their size and an empty auto-config here; the
						// device is not read until Get is pressed.
						gdwaConfig[i].safConfig = new SUSI_FAN.SUSIAUTOFANCONFIG();
					}
				}
				else
				{
					groupBox_Fan.Enabled = false;
					groupBox_Info.Enabled = false;
					groupBox_Mode.Enabled = false;
				}
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] Init_Fan() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		/// <summary>
		/// Copies the cached info for gdwIndex into the labels and limit boxes. With no fan
		/// selected, it leaves the controls unchanged.
		/// </summary>
		private void ShowInformation()
		{
			try
			{
				if(gdwIndex != unchecked((uint)(-1)))
				{
					label_Normal.Text = gdwaInfo[gdwIndex].dwSpeedNom.ToString();
					label_Vmax.Text = gdwaInfo[gdwIndex].dwMax.ToString();
					label_Vmin.Text = gdwaInfo[gdwIndex].dwMin.ToString();
					label_Flags.Text = gdwaInfo[gdwIndex].dwFlags.ToString();
					label_Alarm.Text = gdwaInfo[gdwIndex].dwAlarm.ToString();
					textBox_AlarmHi.Text = gdwaInfo[gdwIndex].dwAlarmHi.ToString();
					textBox_AlarmLo.Text = gdwaInfo[gdwIndex].dwAlarmLo.ToString();
					textBox_HysHi.Text = gdwaInfo[gdwIndex].dwHystHi.ToString();
					textBox_HysLo.Text = gdwaInfo[gdwIndex].dwHystLo.ToString();
					textBox_OutMax.Text = gdwaInfo[gdwIndex].dwOutMax.ToString();
					textBox_OutMin.Text = gdwaInfo[gdwIndex].dwOutMin.ToString();
				}
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] ShowInformation() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		private void ShowConfig()
		{
			try
			{
				if(gdwIndex != unchecked((uint)(-1)))
				{
					// Setting SelectedIndex fires the change event and reruns Init_UI. A dwMode
					// outside 0–3 throws ArgumentOutOfRangeException, which the catch logs,
					// leaving the remaining fields unshown.
					comboBox_Mode.SelectedIndex = (int)gdwaConfig[gdwIndex].dwMode;
					textBox_PWM.Text = Convert.ToString(gdwaConfig[gdwIndex].dwPWM);
					comboBox_OpMode.SelectedIndex = (int)gdwaConfig[gdwIndex].safConfig.dwOpMode;
					textBox_LowStopT.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwLowStopTemp);
					textBox_LowT.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwLowTemp);
					textBox_HighT.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwHighTemp);
					textBox_LowPWM.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwLowPWM);
					textBox_HighPWM.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwHighPWM);
					textBox_LowRPM.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwLowRPM);
					textBox_HighRPM.Text = Convert.ToString(gdwaConfig[gdwIndex].safConfig.dwHighRPM);
				}
			}
			catch (Exception exc)
			{
				SusiMessage.Append("[Page_Fan.cs] ShowConfig() error\r\n" 
										+ exc.ToString() + "\r\n");
			}
		}
		/// <summary>
		/// Enables inputs by mode: OFF and Full lock both PWM and Auto, Manual allows only the PWM
		/// box, and Auto allows only the Auto group. Any other index, including -1, disables the
		/// config Set button.
		/// </summary>
		private void Init_UI()
		{
			button_SetConfig.Enabled = true;
			switch(comboBox_Mode.SelectedIndex)
			{
                case (int)SUSI_FAN.SUSIFANMODE.OFF:
                case (int)SUSI_FAN.SUSIFANMODE.FULL:
					textBox_PWM.Enabled = false;
					groupBox_Auto.Enabled = false;
					break;
                case (int)SUSI_FAN.SUSIFANMODE.MAN:
					textBox_PWM.Enabled = true;
					groupBox_Auto.Enabled = false;
					break;
                case (int)SUSI_FAN.SUSIFANMODE.AUTO:
					textBox_PWM.Enabled = false;
					groupBox_Auto.Enabled = true;
					break;
				default:
					button_SetConfig.Enabled = false;
					break;
			}
			// The inner switch runs only when the Auto group is enabled. Otherwise the inner boxes
			// keep their previous Enabled state but cannot be used inside the disabled group. For
			// example, with Auto and RPM, only the RPM boxes are enabled.
			if(groupBox_Auto.Enabled == true)
			{
				switch(comboBox_OpMode.SelectedIndex)
				{
                    case (int)SUSI_FAN.SUSIFANOPMODE.PWM:
						textBox_HighPWM.Enabled = true;
						textBox_LowPWM.Enabled = true;
						textBox_HighRPM.Enabled = false;
						textBox_LowRPM.Enabled = false;
						break;
                    case (int)SUSI_FAN.SUSIFANOPMODE.RPM:
						textBox_HighPWM.Enabled = false;
						textBox_LowPWM.Enabled = false;
						textBox_HighRPM.Enabled = true;
						textBox_LowRPM.Enabled = true;
						break;
					default:
						textBox_HighPWM.Enabled = false;
						textBox_LowPWM.Enabled = false;
						textBox_HighRPM.Enabled = false;
						textBox_LowRPM.Enabled = false;
						break;
				}
			}
		}
		
		#endregion
	}
}
