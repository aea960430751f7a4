/*
 * Drives the I2C buses that the SUSI library reports, through SUSI_I2C calls on a library handle
 * copied from Program. The constructor builds the controls and then lists every bus in a combo
 * box. Selecting a bus stores its index in gdwIndex, which every button handler passes as the bus
 * index, and loads that bus's maximum and current frequency. Handlers parse text box input with
 * DataConvert and show results in text boxes. A zero return from the library, or any exception, is
 * written to the shared message window and never rethrown.
 */
namespace SUSIEC.Items
{
    using Demo;
    using SUSIEC.Library;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class Page_I2C : UserControl
    {
        /// <summary>
        /// Starts at uint.MaxValue to mean no bus is selected. The combo box handler overwrites it
        /// with SelectedIndex cast to uint, so a SelectedIndex of -1 also becomes uint.MaxValue.
        /// </summary>
        private uint gdwIndex = uint.MaxValue;
        /// <summary>
        /// Number of buses reported by SusiI2CCount, set once in Init_I2C.
        /// </summary>
        private uint gdwCount;
        private IContainer components;
        private Advantech.Windows.Forms.GroupBox groupBox_Device;
        private Advantech.Windows.Forms.GroupBox groupBox_Frequency;
        private Advantech.Windows.Forms.GroupBox groupBox_Register;
        private Advantech.Windows.Forms.GroupBox groupBox_Data;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label_Count;
        private Label label_MaxFreq;
        private ComboBox comboBox_Device;
        private TextBox textBox_Address;
        private TextBox textBox_Freq;
        private TextBox textBox_Register;
        private TextBox textBox_RegData;
        private TextBox textBox_WriteData;
        private TextBox textBox_ReadLength;
        private TextBox textBox_ReadData;
        private Button button_FreqGet;
        private Button button_FreqSet;
        private Button button_RegRead;
        private Button button_RegWrite;
        private Button button_Write;
        private Button button_Read;
        private Button button_WriteRead;
        /// <summary>
        /// Both values are read from Program when the field initializers run, before the
        /// constructor body; hSUSI is a uint, so later changes to Program.SUSI.m_hSusi do not reach
        /// this page.
        /// </summary>
        private Msg_Form SusiMessage = Program.SusiMessage;
        private uint hSUSI = Program.SUSI.m_hSusi;

        public Page_I2C()
        {
            // InitializeComponent must run first because Init_I2C sets
            // comboBox_Device.SelectedIndex, which raises the SelectedIndexChanged handler wired
            // up in InitializeComponent.
            this.InitializeComponent();
            this.Init_I2C();
        }

        private void button_FreqGet_Click(object sender, EventArgs e)
        {
            try
            {
                uint dwFreq = 0;
                // A zero return means failure; the frequency box then keeps its previous text.
                if (SUSI_I2C.SusiI2CGetFrequency(this.hSUSI, this.gdwIndex, ref dwFreq) == 0)
                {
                    this.SusiMessage.Append("SUSI EC I2C: SusiI2CGetFrequency() failed");
                    return;
                }
                this.textBox_Freq.Text = dwFreq.ToString();
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_FreqGet_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void button_FreqSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The parsed value is sent as is, with no check against the maximum shown in
                // label_MaxFreq.
                uint dwFreq = DataConvert.HexDecStringToNumber(this.textBox_Freq.Text);
                if (SUSI_I2C.SusiI2CSetFrequency(this.hSUSI, this.gdwIndex, dwFreq) == 0)
                {
                    this.SusiMessage.Append("SUSI EC I2C: SusiI2CSetFrequency() failed");
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_FreqSet_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private unsafe void button_RegRead_Click(object sender, EventArgs e)
        {
            try
            {
                // The casts keep only the low bits. For example, a parsed address of 0x1A0 becomes
                // 0xA0, and a register of 0x12345 becomes 0x2345.
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                ushort wReg = (ushort)DataConvert.HexDecStringToNumber(this.textBox_Register.Text);
                byte bData = 0;
                // bData is a local variable, so its address can be taken without fixed; this is
                // why the method is unsafe.
                if (SUSI_I2C.SusiI2CReadRegister(this.hSUSI, this.gdwIndex, bAddr, wReg, &bData) == 0)
                {
                    this.SusiMessage.Append("SUSI EC I2C: SusiI2CReadRegister() failed");
                    return;
                }
                // Shown as two hex digits, e.g. 10 becomes "0x0A".
                this.textBox_RegData.Text = "0x" + bData.ToString("X2");
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_RegRead_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void button_RegWrite_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                ushort wReg = (ushort)DataConvert.HexDecStringToNumber(this.textBox_Register.Text);
                // Only the low byte of the data is written, e.g. 0x1FF writes 0xFF.
                byte bData = (byte)DataConvert.HexDecStringToNumber(this.textBox_RegData.Text);
                if (SUSI_I2C.SusiI2CWriteRegister(this.hSUSI, this.gdwIndex, bAddr, wReg, bData) == 0)
                {
                    this.SusiMessage.Append("SUSI EC I2C: SusiI2CWriteRegister() failed");
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_RegWrite_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private unsafe void button_Write_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                byte[] baData = null;
                // If InputDataToByteArray returns false, nothing is sent on the bus.
                if (!DataConvert.InputDataToByteArray(this.textBox_WriteData.Text, ref baData))
                {
                    this.SusiMessage.Append("SUSI EC I2C: Input data error");
                    return;
                }
                // fixed pins baData so the garbage collector cannot move it while the native call
                // reads through pData; the byte count is passed separately.
                fixed (byte* pData = baData)
                {
                    if (SUSI_I2C.SusiI2CWrite(this.hSUSI, this.gdwIndex, bAddr, pData, (uint)baData.Length) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC I2C: SusiI2CWrite() failed");
                    }
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_Write_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private unsafe void button_Read_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                // The Read Length text sets the buffer size. With a length of 0 the array is
                // empty, fixed gives a null pointer, and 0 is passed as the length.
                byte[] baData = new byte[DataConvert.HexDecStringToNumber(this.textBox_ReadLength.Text)];
                fixed (byte* pData = baData)
                {
                    if (SUSI_I2C.SusiI2CRead(this.hSUSI, this.gdwIndex, bAddr, pData, (uint)baData.Length) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC I2C: SusiI2CRead() failed");
                        return;
                    }
                }
                // Formats the bytes as, e.g., {0x12, 0xAB} → "0x12 0xAB"; the box is left
                // unchanged if the read fails.
                this.textBox_ReadData.Text = ByteArrayToString(baData);
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_Read_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private unsafe void button_WriteRead_Click(object sender, EventArgs e)
        {
            try
            {
                byte bAddr = (byte)DataConvert.HexDecStringToNumber(this.textBox_Address.Text);
                byte[] baWrite = null;
                if (!DataConvert.InputDataToByteArray(this.textBox_WriteData.Text, ref baWrite))
                {
                    this.SusiMessage.Append("SUSI EC I2C: Input data error");
                    return;
                }
                byte[] baRead = new byte[DataConvert.HexDecStringToNumber(this.textBox_ReadLength.Text)];
                // Both buffers stay pinned for the whole combined call, which writes baWrite and
                // then fills baRead.
                fixed (byte* pWrite = baWrite, pRead = baRead)
                {
                    if (SUSI_I2C.SusiI2CWriteReadCombined(this.hSUSI, this.gdwIndex, bAddr, pWrite, (uint)baWrite.Length, pRead, (uint)baRead.Length) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC I2C: SusiI2CWriteReadCombined() failed");
                        return;
                    }
                }
                this.textBox_ReadData.Text = ByteArrayToString(baRead);
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] button_WriteRead_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void comboBox_Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This assignment is outside the try block, so gdwIndex follows the selection even if
            // the calls below throw.
            this.gdwIndex = (uint)this.comboBox_Device.SelectedIndex;
            try
            {
                uint dwMaxFreq = 0;
                // Skips the library calls when nothing is selected (SelectedIndex -1).
                if (this.gdwIndex != uint.MaxValue)
                {
                    if (SUSI_I2C.SusiI2CGetMaxFrequency(this.hSUSI, this.gdwIndex, ref dwMaxFreq) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC I2C: SusiI2CGetMaxFrequency() failed");
                    }
                    // The label is updated even after a failed call, and then shows the initial 0.
                    this.label_MaxFreq.Text = dwMaxFreq.ToString();
                    // Reuses the Get handler to refresh textBox_Freq for the newly selected bus;
                    // that handler ignores its sender and event arguments, so null is fine.
                    this.button_FreqGet_Click(null, null);
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] comboBox_Device_SelectedIndexChanged() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void Init_I2C()
        {
            try
            {
                this.gdwCount = SUSI_I2C.SusiI2CCount(this.hSUSI);
                this.label_Count.Text = this.gdwCount.ToString();
                if (this.gdwCount != 0)
                {
                    // Item i is added for bus i, so the combo box's SelectedIndex can be used
                    // directly as the bus index.
                    for (uint i = 0; i < this.gdwCount; i++)
                    {
                        this.comboBox_Device.Items.Add(TypeToString(SUSI_I2C.SusiI2CType(this.hSUSI, i)));
                    }
                    // Setting the index raises SelectedIndexChanged, which loads bus 0's
                    // frequencies.
                    this.comboBox_Device.SelectedIndex = 0;
                }
                else
                {
                    // With no buses, all four groups are disabled and gdwIndex stays at
                    // uint.MaxValue.
                    this.groupBox_Device.Enabled = false;
                    this.groupBox_Frequency.Enabled = false;
                    this.groupBox_Register.Enabled = false;
                    this.groupBox_Data.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_I2C.cs] Init_I2C() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Returns "" for an empty array; Trim removes the space left after the last byte.
        /// </summary>
        private static string ByteArrayToString(byte[] baData)
        {
            string sData = "";
            foreach (byte bData in baData)
            {
                sData += "0x" + bData.ToString("X2") + " ";
            }
            return sData.Trim();
        }

        /// <summary>
        /// Maps a bus type code from SusiI2CType to the short name shown in the combo box; any code
        /// not listed gives "UNKNOWN".
        /// </summary>
        private string TypeToString(uint type)
        {
            string sType = "";
            switch (type)
            {
                case SUSI_I2C.SUSI_I2C_TYPE_PRIMARY:
                    sType = "PRIMARY";
                    break;
                case SUSI_I2C.SUSI_I2C_TYPE_SMB:
                    sType = "SMB";
                    break;
                case SUSI_I2C.SUSI_I2C_TYPE_DDC:
                    sType = "DDC";
                    break;
                case SUSI_I2C.SUSI_I2C_TYPE_EXT1_I2C:
                    sType = "EXT1";
                    break;
                case SUSI_I2C.SUSI_I2C_TYPE_EXT2_I2C:
                    sType = "EXT2";
                    break;
                default:
                    sType = "UNKNOWN";
                    break;
            }
            return sType;
        }

        /// <summary>
        /// The components container owns the four group boxes created with it, so disposing it
        /// disposes them too.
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
        /// Builds the layout and wires each button's Click event and the combo box's
        /// SelectedIndexChanged; it also sets the default inputs, such as address "0xA0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Device = new Advantech.Windows.Forms.GroupBox(this.components);
            this.groupBox_Frequency = new Advantech.Windows.Forms.GroupBox(this.components);
            this.groupBox_Register = new Advantech.Windows.Forms.GroupBox(this.components);
            this.groupBox_Data = new Advantech.Windows.Forms.GroupBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_Count = new System.Windows.Forms.Label();
            this.label_MaxFreq = new System.Windows.Forms.Label();
            this.comboBox_Device = new System.Windows.Forms.ComboBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_Freq = new System.Windows.Forms.TextBox();
            this.textBox_Register = new System.Windows.Forms.TextBox();
            this.textBox_RegData = new System.Windows.Forms.TextBox();
            this.textBox_WriteData = new System.Windows.Forms.TextBox();
            this.textBox_ReadLength = new System.Windows.Forms.TextBox();
            this.textBox_ReadData = new System.Windows.Forms.TextBox();
            this.button_FreqGet = new System.Windows.Forms.Button();
            this.button_FreqSet = new System.Windows.Forms.Button();
            this.button_RegRead = new System.Windows.Forms.Button();
            this.button_RegWrite = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_WriteRead = new System.Windows.Forms.Button();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Frequency.SuspendLayout();
            this.groupBox_Register.SuspendLayout();
            this.groupBox_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.label1);
            this.groupBox_Device.Controls.Add(this.label_Count);
            this.groupBox_Device.Controls.Add(this.label2);
            this.groupBox_Device.Controls.Add(this.comboBox_Device);
            this.groupBox_Device.Controls.Add(this.label3);
            this.groupBox_Device.Controls.Add(this.textBox_Address);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 13);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.oblique = 3;
            this.groupBox_Device.Size = new System.Drawing.Size(270, 100);
            this.groupBox_Device.TabIndex = 0;
            this.groupBox_Device.Text = "Device";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 20);
            this.label1.Text = "Count:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(128, 19);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(117, 20);
            this.label_Count.Text = "--";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 20);
            this.label2.Text = "Device:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox_Device
            // 
            this.comboBox_Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Device.Location = new System.Drawing.Point(128, 39);
            this.comboBox_Device.Name = "comboBox_Device";
            this.comboBox_Device.Size = new System.Drawing.Size(127, 23);
            this.comboBox_Device.TabIndex = 0;
            this.comboBox_Device.SelectedIndexChanged += new System.EventHandler(this.comboBox_Device_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 20);
            this.label3.Text = "Address (8-bit):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(128, 68);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(127, 23);
            this.textBox_Address.TabIndex = 1;
            this.textBox_Address.Text = "0xA0";
            // 
            // groupBox_Frequency
            // 
            this.groupBox_Frequency.Controls.Add(this.label4);
            this.groupBox_Frequency.Controls.Add(this.label_MaxFreq);
            this.groupBox_Frequency.Controls.Add(this.label5);
            this.groupBox_Frequency.Controls.Add(this.textBox_Freq);
            this.groupBox_Frequency.Controls.Add(this.button_FreqGet);
            this.groupBox_Frequency.Controls.Add(this.button_FreqSet);
            this.groupBox_Frequency.Location = new System.Drawing.Point(12, 120);
            this.groupBox_Frequency.Name = "groupBox_Frequency";
            this.groupBox_Frequency.oblique = 3;
            this.groupBox_Frequency.Size = new System.Drawing.Size(270, 100);
            this.groupBox_Frequency.TabIndex = 1;
            this.groupBox_Frequency.Text = "Frequency (kHz)";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 20);
            this.label4.Text = "Max. Frequency:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MaxFreq
            // 
            this.label_MaxFreq.Location = new System.Drawing.Point(128, 19);
            this.label_MaxFreq.Name = "label_MaxFreq";
            this.label_MaxFreq.Size = new System.Drawing.Size(117, 20);
            this.label_MaxFreq.Text = "--";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 20);
            this.label5.Text = "Frequency:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Freq
            // 
            this.textBox_Freq.Location = new System.Drawing.Point(128, 39);
            this.textBox_Freq.Name = "textBox_Freq";
            this.textBox_Freq.Size = new System.Drawing.Size(127, 23);
            this.textBox_Freq.TabIndex = 0;
            this.textBox_Freq.Text = "0";
            // 
            // button_FreqGet
            // 
            this.button_FreqGet.Location = new System.Drawing.Point(105, 70);
            this.button_FreqGet.Name = "button_FreqGet";
            this.button_FreqGet.Size = new System.Drawing.Size(72, 20);
            this.button_FreqGet.TabIndex = 1;
            this.button_FreqGet.Text = "Get";
            this.button_FreqGet.Click += new System.EventHandler(this.button_FreqGet_Click);
            // 
            // button_FreqSet
            // 
            this.button_FreqSet.Location = new System.Drawing.Point(183, 70);
            this.button_FreqSet.Name = "button_FreqSet";
            this.button_FreqSet.Size = new System.Drawing.Size(72, 20);
            this.button_FreqSet.TabIndex = 2;
            this.button_FreqSet.Text = "Set";
            this.button_FreqSet.Click += new System.EventHandler(this.button_FreqSet_Click);
            // 
            // groupBox_Register
            // 
            this.groupBox_Register.Controls.Add(this.label6);
            this.groupBox_Register.Controls.Add(this.textBox_Register);
            this.groupBox_Register.Controls.Add(this.label7);
            this.groupBox_Register.Controls.Add(this.textBox_RegData);
            this.groupBox_Register.Controls.Add(this.button_RegRead);
            this.groupBox_Register.Controls.Add(this.button_RegWrite);
            this.groupBox_Register.Location = new System.Drawing.Point(12, 227);
            this.groupBox_Register.Name = "groupBox_Register";
            this.groupBox_Register.oblique = 3;
            this.groupBox_Register.Size = new System.Drawing.Size(270, 100);
            this.groupBox_Register.TabIndex = 2;
            this.groupBox_Register.Text = "Register";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 20);
            this.label6.Text = "Register:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_Register
            // 
            this.textBox_Register.Location = new System.Drawing.Point(128, 19);
            this.textBox_Register.Name = "textBox_Register";
            this.textBox_Register.Size = new System.Drawing.Size(127, 23);
            this.textBox_Register.TabIndex = 0;
            this.textBox_Register.Text = "0x00";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 20);
            this.label7.Text = "Data:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_RegData
            // 
            this.textBox_RegData.Location = new System.Drawing.Point(128, 44);
            this.textBox_RegData.Name = "textBox_RegData";
            this.textBox_RegData.Size = new System.Drawing.Size(127, 23);
            this.textBox_RegData.TabIndex = 1;
            this.textBox_RegData.Text = "0x00";
            // 
            // button_RegRead
            // 
            this.button_RegRead.Location = new System.Drawing.Point(105, 73);
            this.button_RegRead.Name = "button_RegRead";
            this.button_RegRead.Size = new System.Drawing.Size(72, 20);
            this.button_RegRead.TabIndex = 2;
            this.button_RegRead.Text = "Read";
            this.button_RegRead.Click += new System.EventHandler(this.button_RegRead_Click);
            // 
            // button_RegWrite
            // 
            this.button_RegWrite.Location = new System.Drawing.Point(183, 73);
            this.button_RegWrite.Name = "button_RegWrite";
            this.button_RegWrite.Size = new System.Drawing.Size(72, 20);
            this.button_RegWrite.TabIndex = 3;
            this.button_RegWrite.Text = "Write";
            this.button_RegWrite.Click += new System.EventHandler(this.button_RegWrite_Click);
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.label8);
            this.groupBox_Data.Controls.Add(this.textBox_WriteData);
            this.groupBox_Data.Controls.Add(this.button_Write);
            this.groupBox_Data.Controls.Add(this.label9);
            this.groupBox_Data.Controls.Add(this.textBox_ReadLength);
            this.groupBox_Data.Controls.Add(this.button_Read);
            this.groupBox_Data.Controls.Add(this.button_WriteRead);
            this.groupBox_Data.Controls.Add(this.label10);
            this.groupBox_Data.Controls.Add(this.textBox_ReadData);
            this.groupBox_Data.Location = new System.Drawing.Point(297, 13);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.oblique = 3;
            this.groupBox_Data.Size = new System.Drawing.Size(315, 207);
            this.groupBox_Data.TabIndex = 3;
            this.groupBox_Data.Text = "Bytes";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(300, 20);
            this.label8.Text = "Write Data (e.g. 0x00 0x41 0x42):";
            // 
            // textBox_WriteData
            // 
            this.textBox_WriteData.Location = new System.Drawing.Point(10, 39);
            this.textBox_WriteData.Name = "textBox_WriteData";
            this.textBox_WriteData.Size = new System.Drawing.Size(295, 23);
            this.textBox_WriteData.TabIndex = 0;
            this.textBox_WriteData.Text = "0x00";
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(233, 68);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(72, 20);
            this.button_Write.TabIndex = 1;
            this.button_Write.Text = "Write";
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "Read Length:";
            // 
            // textBox_ReadLength
            // 
            this.textBox_ReadLength.Location = new System.Drawing.Point(90, 98);
            this.textBox_ReadLength.Name = "textBox_ReadLength";
            this.textBox_ReadLength.Size = new System.Drawing.Size(60, 23);
            this.textBox_ReadLength.TabIndex = 2;
            this.textBox_ReadLength.Text = "1";
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(155, 100);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(72, 20);
            this.button_Read.TabIndex = 3;
            this.button_Read.Text = "Read";
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_WriteRead
            // 
            this.button_WriteRead.Location = new System.Drawing.Point(233, 100);
            this.button_WriteRead.Name = "button_WriteRead";
            this.button_WriteRead.Size = new System.Drawing.Size(72, 20);
            this.button_WriteRead.TabIndex = 4;
            this.button_WriteRead.Text = "Write-Read";
            this.button_WriteRead.Click += new System.EventHandler(this.button_WriteRead_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(300, 20);
            this.label10.Text = "Read Data:";
            // 
            // textBox_ReadData
            // 
            this.textBox_ReadData.Location = new System.Drawing.Point(10, 150);
            this.textBox_ReadData.Name = "textBox_ReadData";
            this.textBox_ReadData.ReadOnly = true;
            this.textBox_ReadData.Size = new System.Drawing.Size(295, 23);
            this.textBox_ReadData.TabIndex = 5;
            // 
            // Page_I2C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.groupBox_Register);
            this.Controls.Add(this.groupBox_Frequency);
            this.Controls.Add(this.groupBox_Device);
            this.Name = "Page_I2C";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Frequency.ResumeLayout(false);
            this.groupBox_Register.ResumeLayout(false);
            this.groupBox_Data.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
