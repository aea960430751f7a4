/*
 * Scans an SMBus for addresses that respond, and reads from or writes to one device with the
 * protocol picked in comboBox_Protocol, through SUSI_SMBUS calls on a handle copied from Program.
 * Init_SMBus runs at construction and on every Scan click. It refills the address list and enables
 * the access group only when at least one address answered. The read and write handlers parse the
 * address, register and data text, then switch on the protocol index 0 to 3. Zero returns and
 * exceptions are reported in the shared message window.
 */
namespace SUSIEC.Items
{
    using Demo;
    using SUSIEC.Library;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class Page_SMBus : UserControl
    {
        private IContainer components;
        private Advantech.Windows.Forms.GroupBox groupBox_Device;
        private Advantech.Windows.Forms.GroupBox groupBox_Access;
        private Button button_Scan;
        private ListBox listBox_Device;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ComboBox comboBox_Protocol;
        private TextBox textBox_Address;
        private TextBox textBox_Register;
        private TextBox textBox_Data;
        private Button button_Read;
        private Button button_Write;
        private Msg_Form SusiMessage = Program.SusiMessage;
        /// <summary>
        /// Copied once when the page is created, like the I2C page's handle.
        /// </summary>
        private uint hSUSI = Program.SUSI.m_hSusi;

        public Page_SMBus()
        {
            this.InitializeComponent();
            // Scans the bus right away so the access group starts enabled or disabled to match
            // what was found.
            this.Init_SMBus();
        }

        private void button_Scan_Click(object sender, EventArgs e)
        {
            this.Init_SMBus();
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                // Unlike the I2C page, the register is cut to one byte, e.g. 0x1FF becomes 0xFF.
                byte bReg = (byte)DataConvert.HexDecStringToNumber(this.textBox_Register.Text);
                byte bData = 0;
                ushort wData = 0;
                // The indexes follow the order in which items are added in InitializeComponent: 0
                // Quick, 1 Byte, 2 Byte Data, 3 Word Data. Any other index does nothing.
                switch (this.comboBox_Protocol.SelectedIndex)
                {
                    case 0:
                        // Quick takes no register or data, and the data box is left unchanged.
                        if (SUSI_SMBUS.SusiSMBusReadQuick(this.hSUSI, bAddr) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusReadQuick() failed");
                        }
                        break;
                    case 1:
                        // Receive Byte takes no register, so bReg is not used here.
                        if (SUSI_SMBUS.SusiSMBusReceiveByte(this.hSUSI, bAddr, ref bData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusReceiveByte() failed");
                            return;
                        }
                        this.textBox_Data.Text = "0x" + bData.ToString("X2");
                        break;
                    case 2:
                        if (SUSI_SMBUS.SusiSMBusReadByte(this.hSUSI, bAddr, bReg, ref bData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusReadByte() failed");
                            return;
                        }
                        this.textBox_Data.Text = "0x" + bData.ToString("X2");
                        break;
                    case 3:
                        if (SUSI_SMBUS.SusiSMBusReadWord(this.hSUSI, bAddr, bReg, ref wData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusReadWord() failed");
                            return;
                        }
                        // Shown as four hex digits, e.g. 5 becomes "0x0005".
                        this.textBox_Data.Text = "0x" + wData.ToString("X4");
                        break;
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_SMBus.cs] button_Read_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                byte bReg = (byte)DataConvert.HexDecStringToNumber(this.textBox_Register.Text);
                // Parsed as a uint and narrowed for each protocol. For example, 0x12345 writes
                // 0x45 in cases 1 and 2, and 0x2345 in case 3.
                uint dwData = DataConvert.HexDecStringToNumber(this.textBox_Data.Text);
                switch (this.comboBox_Protocol.SelectedIndex)
                {
                    case 0:
                        if (SUSI_SMBUS.SusiSMBusWriteQuick(this.hSUSI, bAddr) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusWriteQuick() failed");
                        }
                        break;
                    case 1:
                        if (SUSI_SMBUS.SusiSMBusSendByte(this.hSUSI, bAddr, (byte)dwData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusSendByte() failed");
                        }
                        break;
                    case 2:
                        if (SUSI_SMBUS.SusiSMBusWriteByte(this.hSUSI, bAddr, bReg, (byte)dwData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusWriteByte() failed");
                        }
                        break;
                    case 3:
                        if (SUSI_SMBUS.SusiSMBusWriteWord(this.hSUSI, bAddr, bReg, (ushort)dwData) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC SMBus: SusiSMBusWriteWord() failed");
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_SMBus.cs] button_Write_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void Init_SMBus()
        {
            try
            {
                // Cleared first so that a rescan does not add the same addresses twice.
                this.listBox_Device.Items.Clear();
                // Tries each address from 0x03 through 0x77 inclusive, 117 in all. The byte
                // counter stops at 0x78, so it does not wrap.
                for (byte bAddr = 0x03; bAddr <= 0x77; bAddr++)
                {
                    if (SUSI_SMBUS.SusiSMBusScanDevice(this.hSUSI, bAddr) != 0)
                    {
                        this.listBox_Device.Items.Add("0x" + bAddr.ToString("X2"));
                    }
                }
                // With an empty list, the Read and Write controls stay disabled until a later scan
                // finds a device.
                this.groupBox_Access.Enabled = (this.listBox_Device.Items.Count != 0);
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_SMBus.cs] Init_SMBus() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Disposing components also disposes the two group boxes that were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of comboBox_Protocol's items sets the indexes used in both switch statements;
        /// SelectedIndex 2 makes Byte Data the default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Device = new Advantech.Windows.Forms.GroupBox(this.components);
            this.groupBox_Access = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_Scan = new System.Windows.Forms.Button();
            this.listBox_Device = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Protocol = new System.Windows.Forms.ComboBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_Register = new System.Windows.Forms.TextBox();
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Access.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.label1);
            this.groupBox_Device.Controls.Add(this.listBox_Device);
            this.groupBox_Device.Controls.Add(this.button_Scan);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 13);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.oblique = 3;
            this.groupBox_Device.Size = new System.Drawing.Size(270, 190);
            this.groupBox_Device.TabIndex = 0;
            this.groupBox_Device.Text = "Device";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 20);
            this.label1.Text = "Address (7-bit):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listBox_Device
            // 
            this.listBox_Device.Location = new System.Drawing.Point(128, 22);
            this.listBox_Device.Name = "listBox_Device";
            this.listBox_Device.Size = new System.Drawing.Size(127, 124);
            this.listBox_Device.TabIndex = 0;
            // 
            // button_Scan
            // 
            this.button_Scan.Location = new System.Drawing.Point(183, 158);
            this.button_Scan.Name = "button_Scan";
            this.button_Scan.Size = new System.Drawing.Size(72, 20);
            this.button_Scan.TabIndex = 1;
            this.button_Scan.Text = "Scan";
            this.button_Scan.Click += new System.EventHandler(this.button_Scan_Click);
            // 
            // groupBox_Access
            // 
            this.groupBox_Access.Controls.Add(this.label2);
            this.groupBox_Access.Controls.Add(this.comboBox_Protocol);
            this.groupBox_Access.Controls.Add(this.label3);
            this.groupBox_Access.Controls.Add(this.textBox_Address);
            this.groupBox_Access.Controls.Add(this.label4);
            this.groupBox_Access.Controls.Add(this.textBox_Register);
            this.groupBox_Access.Controls.Add(this.label5);
            this.groupBox_Access.Controls.Add(this.textBox_Data);
            this.groupBox_Access.Controls.Add(this.button_Read);
            this.groupBox_Access.Controls.Add(this.button_Write);
            this.groupBox_Access.Location = new System.Drawing.Point(297, 13);
            this.groupBox_Access.Name = "groupBox_Access";
            this.groupBox_Access.oblique = 3;
            this.groupBox_Access.Size = new System.Drawing.Size(270, 190);
            this.groupBox_Access.TabIndex = 1;
            this.groupBox_Access.Text = "Access";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 20);
            this.label2.Text = "Protocol:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox_Protocol
            // 
            this.comboBox_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocol.Items.Add("Quick");
            this.comboBox_Protocol.Items.Add("Byte");
            this.comboBox_Protocol.Items.Add("Byte Data");
            this.comboBox_Protocol.Items.Add("Word Data");
            this.comboBox_Protocol.Location = new System.Drawing.Point(128, 21);
            this.comboBox_Protocol.Name = "comboBox_Protocol";
            this.comboBox_Protocol.SelectedIndex = 2;
            this.comboBox_Protocol.Size = new System.Drawing.Size(127, 23);
            this.comboBox_Protocol.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 20);
            this.label3.Text = "Address (8-bit):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(128, 51);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(127, 23);
            this.textBox_Address.TabIndex = 1;
            this.textBox_Address.Text = "0xA0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 20);
            this.label4.Text = "Register:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Register
            // 
            this.textBox_Register.Location = new System.Drawing.Point(128, 81);
            this.textBox_Register.Name = "textBox_Register";
            this.textBox_Register.Size = new System.Drawing.Size(127, 23);
            this.textBox_Register.TabIndex = 2;
            this.textBox_Register.Text = "0x00";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 20);
            this.label5.Text = "Data:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Data
            // 
            this.textBox_Data.Location = new System.Drawing.Point(128, 111);
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.Size = new System.Drawing.Size(127, 23);
            this.textBox_Data.TabIndex = 3;
            this.textBox_Data.Text = "0x00";
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(105, 158);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(72, 20);
            this.button_Read.TabIndex = 4;
            this.button_Read.Text = "Read";
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(183, 158);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(72, 20);
            this.button_Write.TabIndex = 5;
            this.button_Write.Text = "Write";
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // Page_SMBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Access);
            this.Controls.Add(this.groupBox_Device);
            this.Name = "Page_SMBus";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Access.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
