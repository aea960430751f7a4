/*
 * Lets the user inspect and drive single GPIO pins through SUSI_GPIO calls on the shared handle.
 * Init_GPIO runs from the constructor. It reads the pin count, fills the per-pin input and output
 * capability arrays and adds one combo entry per pin; with no pins it disables both group boxes
 * instead. Selecting an entry stores its index in gdwIndex and loads that pin's level and
 * direction, and the three buttons then act on that stored index. Zero returns from SUSI calls and
 * caught exceptions are both reported to the shared message window.
 */
namespace SUSIEC.Items
{
    using Demo;
    using SUSIEC.Library;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class Page_GPIO : UserControl
    {
        /// <summary>
        /// uint.MaxValue means no pin is selected; a SelectedIndex of -1 also becomes this value
        /// after the cast to uint.
        /// </summary>
        private uint gdwIndex = uint.MaxValue;
        private uint gdwCount;
        /// <summary>
        /// Has one entry per pin, filled by SusiIOGetDirectionCaps. The labels show "No" for 0 and
        /// "Yes" otherwise, while button_SetDirection_Click tests for exactly 1.
        /// </summary>
        private uint[] gdwaEnIn;
        private uint[] gdwaEnOut;
        private IContainer components;
        private ComboBox comboBox_Device;
        private Label label_Count;
        private Advantech.Windows.Forms.GroupBox groupBox_Device;
        private Label label1;
        private Label label2;
        private Advantech.Windows.Forms.GroupBox groupBox_Status;
        private Label label11;
        private Label label3;
        private TextBox textBox_Status;
        private TextBox textBox_Direction;
        private Button button_Write;
        private Button button_Read;
        private Button button_SetDirection;
        private Label label_InputEn;
        private Label label_OutputEn;
        private Label label5;
        private Label label4;
        private Msg_Form SusiMessage = Program.SusiMessage;
        private uint hSUSI = Program.SUSI.m_hSusi;

        public Page_GPIO()
        {
            this.InitializeComponent();
            this.Init_GPIO();
        }

        private void button_SetDirection_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty, non-numeric or negative text makes Convert.ToUInt32 throw, and the catch
                // below logs it.
                uint dwDir = Convert.ToUInt32(this.textBox_Direction.Text);
                // Any nonzero entry is clamped to 1 and written back to the box, so typing 5 is
                // handled as 1.
                if (dwDir > 0)
                {
                    dwDir = 1;
                    this.textBox_Direction.Text = "1";
                }
                // Direction 0 is allowed only when the pin's output capability is 1, and direction
                // 1 only when its input capability is 1. With no pin selected, gdwIndex is
                // uint.MaxValue, so the array access throws and the error is logged.
                if (((dwDir == 0) && (this.gdwaEnOut[this.gdwIndex] == 1)) || ((dwDir == 1) && (this.gdwaEnIn[this.gdwIndex] == 1)))
                {
                    if (SUSI_GPIO.SusiIOSetDirection(this.hSUSI, this.gdwIndex, dwDir) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC GPIO: SusiIOSetDirection() failed");
                    }
                }
                else
                {
                    this.SusiMessage.Append("SUSI EC GPIO: This GPIO not support this direction!");
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_GPIO.cs] button_SetDirection_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed value is passed to SusiIOWrite unchanged, with no range check here.
                uint dwStatus = Convert.ToUInt32(this.textBox_Status.Text);
                if (SUSI_GPIO.SusiIOWrite(this.hSUSI, this.gdwIndex, dwStatus) == 0)
                {
                    this.SusiMessage.Append("SUSI EC GPIO: SusiIOWrite() failed");
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_GPIO.cs] button_Write_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            try
            {
                uint dwStatus = 0;
                if (SUSI_GPIO.SusiIORead(this.hSUSI, this.gdwIndex, ref dwStatus) == 0)
                {
                    this.SusiMessage.Append("SUSI EC GPIO: SusiIORead() failed");
                }
                // The box is updated even after a failed read and shows whatever dwStatus holds.
                this.textBox_Status.Text = dwStatus.ToString();
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_GPIO.cs] button_Read_Click() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void comboBox_Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored before the try, so it is kept even if the reads below throw. No
            // selection (-1) becomes uint.MaxValue and skips the block.
            this.gdwIndex = (uint) this.comboBox_Device.SelectedIndex;
            try
            {
                uint dwValue = 0;
                uint dwDir = 0;
                if (this.gdwIndex != uint.MaxValue)
                {
                    this.label_InputEn.Text = (this.gdwaEnIn[this.gdwIndex] == 0) ? "No" : "Yes";
                    this.label_OutputEn.Text = (this.gdwaEnOut[this.gdwIndex] == 0) ? "No" : "Yes";
                    if (SUSI_GPIO.SusiIORead(this.hSUSI, this.gdwIndex, ref dwValue) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC GPIO: SusiIORead() failed");
                    }
                    this.textBox_Status.Text = dwValue.ToString();
                    if (SUSI_GPIO.SusiIOGetDirection(this.hSUSI, this.gdwIndex, ref dwDir) == 0)
                    {
                        this.SusiMessage.Append("SUSI EC GPIO: SusiIOGetDirection() failed");
                    }
                    this.textBox_Direction.Text = dwDir.ToString();
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_GPIO.cs] comboBox_Device_SelectedIndexChanged() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        private void Init_GPIO()
        {
            try
            {
                // The arrays are sized from this count. When it is 0 they stay null, and the
                // groups that hold the controls using them are disabled.
                this.gdwCount = SUSI_GPIO.SusiIOCount(this.hSUSI);
                this.label_Count.Text = this.gdwCount.ToString();
                if (this.gdwCount != 0)
                {
                    this.gdwaEnIn = new uint[this.gdwCount];
                    this.gdwaEnOut = new uint[this.gdwCount];
                    for (uint i = 0; i < this.gdwCount; i++)
                    {
                        // Both capability slots for pin i are filled in place by ref. A failure is
                        // logged, but the pin is still listed, so combo index i always matches pin
                        // i.
                        if (SUSI_GPIO.SusiIOGetDirectionCaps(this.hSUSI, i, ref this.gdwaEnIn[i], ref this.gdwaEnOut[i]) == 0)
                        {
                            this.SusiMessage.Append("SUSI EC GPIO SusiIOGetDirectionCaps() failed");
                        }
                        this.comboBox_Device.Items.Add("GPIO " + Convert.ToString(i));
                    }
                }
                else
                {
                    this.groupBox_Device.Enabled = false;
                    this.groupBox_Status.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_GPIO.cs] Init_GPIO() error\r\n" + exception.ToString() + "\r\n");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes are given in pixels, many in hex. The three buttons and the combo
        /// box are wired to the handlers above here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox_Status = new Advantech.Windows.Forms.GroupBox(this.components);
            this.button_Write = new Button();
            this.button_Read = new Button();
            this.button_SetDirection = new Button();
            this.textBox_Status = new TextBox();
            this.textBox_Direction = new TextBox();
            this.label_InputEn = new Label();
            this.label_OutputEn = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label11 = new Label();
            this.label3 = new Label();
            this.groupBox_Device = new Advantech.Windows.Forms.GroupBox(this.components);
            this.comboBox_Device = new ComboBox();
            this.label_Count = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox_Status.SuspendLayout();
            this.groupBox_Device.SuspendLayout();
            base.SuspendLayout();
            this.groupBox_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupBox_Status.Controls.Add(this.button_Write);
            this.groupBox_Status.Controls.Add(this.button_Read);
            this.groupBox_Status.Controls.Add(this.button_SetDirection);
            this.groupBox_Status.Controls.Add(this.textBox_Status);
            this.groupBox_Status.Controls.Add(this.textBox_Direction);
            this.groupBox_Status.Controls.Add(this.label_InputEn);
            this.groupBox_Status.Controls.Add(this.label_OutputEn);
            this.groupBox_Status.Controls.Add(this.label5);
            this.groupBox_Status.Controls.Add(this.label4);
            this.groupBox_Status.Controls.Add(this.label11);
            this.groupBox_Status.Controls.Add(this.label3);
            this.groupBox_Status.Location = new System.Drawing.Point(12, 0x68);
            this.groupBox_Status.Name = "groupBox_Status";
            this.groupBox_Status.oblique = 3;
            this.groupBox_Status.Size = new System.Drawing.Size(270, 0xc3);
            this.groupBox_Status.TabIndex = 7;
            this.groupBox_Status.Text = "Status";			
            this.button_Write.Location = new System.Drawing.Point(0xb7, 0xa3);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(0x48, 20);
            this.button_Write.TabIndex = 0x13;
            this.button_Write.Text = "Write";
            this.button_Write.Click += new EventHandler(this.button_Write_Click);
            this.button_Read.Location = new System.Drawing.Point(0xb7, 0x89);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(0x48, 20);
            this.button_Read.TabIndex = 0x13;
            this.button_Read.Text = "Read";
            this.button_Read.Click += new EventHandler(this.button_Read_Click);
            this.button_SetDirection.Location = new System.Drawing.Point(0x10, 0x89);
            this.button_SetDirection.Name = "button_SetDirection";
            this.button_SetDirection.Size = new System.Drawing.Size(0x6a, 20);
            this.button_SetDirection.TabIndex = 0x12;
            this.button_SetDirection.Text = "Set Direction";
            this.button_SetDirection.Click += new EventHandler(this.button_SetDirection_Click);
            this.textBox_Status.Location = new System.Drawing.Point(0x80, 0x60);
            this.textBox_Status.Name = "textBox_Status";
            this.textBox_Status.Size = new System.Drawing.Size(0x7f, 0x17);
            this.textBox_Status.TabIndex = 8;
            this.textBox_Direction.Location = new System.Drawing.Point(0x80, 0x43);
            this.textBox_Direction.Name = "textBox_Direction";
            this.textBox_Direction.Size = new System.Drawing.Size(0x7f, 0x17);
            this.textBox_Direction.TabIndex = 8;
            this.label_InputEn.Location = new System.Drawing.Point(0x80, 0x16);
            this.label_InputEn.Name = "label_InputEn";
            this.label_InputEn.Size = new System.Drawing.Size(0x75, 20);
            this.label_InputEn.Text = "--";
            this.label_OutputEn.Location = new System.Drawing.Point(0x80, 0x2a);
            this.label_OutputEn.Name = "label_OutputEn";
            this.label_OutputEn.Size = new System.Drawing.Size(0x75, 20);
            this.label_OutputEn.Text = "--";
            this.label5.Location = new System.Drawing.Point(5, 0x16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x75, 20);
            this.label5.Text = "Input:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label4.Location = new System.Drawing.Point(5, 0x2a);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x75, 20);
            this.label4.Text = "Output:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.Location = new System.Drawing.Point(5, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x75, 20);
            this.label11.Text = "I/O Direction:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.Location = new System.Drawing.Point(5, 0x63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x75, 20);
            this.label3.Text = "Status:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.groupBox_Device.Controls.Add(this.comboBox_Device);
            this.groupBox_Device.Controls.Add(this.label_Count);
            this.groupBox_Device.Controls.Add(this.label1);
            this.groupBox_Device.Controls.Add(this.label2);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 13);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.oblique = 3;
            this.groupBox_Device.Size = new System.Drawing.Size(270, 0x4c);
            this.groupBox_Device.TabIndex = 6;
            this.groupBox_Device.Text = "Device";
            this.comboBox_Device.Location = new System.Drawing.Point(0x80, 0x27);
            this.comboBox_Device.Name = "comboBox_Device";
            this.comboBox_Device.Size = new System.Drawing.Size(0x7f, 0x17);
            this.comboBox_Device.TabIndex = 3;
            this.comboBox_Device.SelectedIndexChanged += new EventHandler(this.comboBox_Device_SelectedIndexChanged);
            this.label_Count.Location = new System.Drawing.Point(0x80, 0x13);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(0x75, 20);
            this.label_Count.Text = "--";
            this.label1.Location = new System.Drawing.Point(5, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x75, 20);
            this.label1.Text = "Pin Count:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Location = new System.Drawing.Point(5, 0x2a);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x75, 20);
            this.label2.Text = "GPIO Number:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;            
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Status);
            this.Controls.Add(this.groupBox_Device);
            this.Name = "Page_GPIO";
            this.Size = new System.Drawing.Size(0x270, 420);
            this.groupBox_Status.ResumeLayout(false);
            this.groupBox_Device.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
