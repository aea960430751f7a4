/*
 * Windows Forms page that reads, writes, erases, locks and unlocks storage areas through native
 * SUSI_SA calls, using a handle copied from Program. The constructor builds the controls and then
 * queries the count, type and size of each area to fill the area list. Choosing an area stores its
 * index in gdwSA_Index, which every button handler passes as the area to act on. Each handler
 * parses its text boxes, makes one native call, logs a zero return as a failure through
 * SusiMessage, and catches and logs any exception. The byte and string handlers pass data as raw
 * pointers, so those handlers are compiled as unsafe code.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SUSIEC.Library;
using Demo;

namespace SUSIEC.Items
{
    public class Page_SA : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Area index used by every read, write, erase and lock call. It is set only by the combo
        /// box handler and is uint.MaxValue while nothing is selected.
        /// </summary>
        private uint gdwSA_Index;
        /// <summary>
        /// Area count from SusiStorageAreaCount. It sizes SA_Size and SA_Type and bounds the loop
        /// that fills the area list.
        /// </summary>
        private uint gdwSA_Amount;
        /// <summary>
        /// Byte size of each area, indexed by area number. It stays null when the count is zero.
        /// </summary>
        private uint[] SA_Size;
        /// <summary>
        /// Raw type code of each area, turned into display text by FillAreaInformation.
        /// </summary>
        private uint[] SA_Type;

		private Msg_Form SusiMessage = Program.SusiMessage; // Show messagebox and log file message
		/// <summary>
		/// Read once by the field initializer, before the constructor body runs, so Program.SUSI
		/// must exist before this page is built. As a uint copy, it does not see later changes to
		/// m_hSusi.
		/// </summary>
		private uint hSUSI = Program.SUSI.m_hSusi; // SUSI handle

        /// <summary> 
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_RWOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.TextBox textBox_WriteData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_ReadData;
        private System.Windows.Forms.Label label3;
        private Advantech.Windows.Forms.GroupBox groupBox_RW;
        private Advantech.Windows.Forms.GroupBox groupBox_Info;
        private System.Windows.Forms.ComboBox comboBox_Area;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_AreaSize;
        private System.Windows.Forms.Label label_AreaCount;
        private Advantech.Windows.Forms.GroupBox groupBox_RWString;
        private Advantech.Windows.Forms.GroupBox groupBox_Lock;
        private System.Windows.Forms.TextBox textBox_ReadStringLength;
        private System.Windows.Forms.TextBox textBox_RWStringOffset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_Erase;
        private System.Windows.Forms.TextBox textBox_LockSecret;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_Unlock;
        private System.Windows.Forms.Button button_Lock;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_LockFlags;
        private System.Windows.Forms.Button button_IsLocked;
        private System.Windows.Forms.TextBox textBox_WriteStringData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_ReadStringData;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_WriteString;
        private System.Windows.Forms.Button button_ReadString;
        /// <summary>
        /// Last write-string text that passed the 64-byte check, restored when a new edit exceeds
        /// the limit.
        /// </summary>
        string prevInData = "";

        /// <summary>
        /// InitializeComponent must run first, because CheckStorageArea fills and disables controls
        /// that it creates.
        /// </summary>
        public Page_SA()
        {
            InitializeComponent();
            // Check Storage Area informations
            CheckStorageArea();
        }

        /// <summary>
        /// Reads one byte into a local and passes the local's address, which needs no pinning
        /// because it lives on the stack. The value is shown with "X" formatting and no padding, so
        /// a byte of 10 shows as "0xA".
        /// </summary>
        private unsafe void button_Read_Click(object sender, System.EventArgs e)
        {
            uint offsetNum = 0; // The value of the register address offset
            try
            {
                // Get Offset
                offsetNum = DataConvert.HexDecStringToNumber(textBox_RWOffset.Text);
                // Read Register
				byte value = 0;
				uint ret;
				ret = SUSI_SA.SusiStorageAreaRead(hSUSI, gdwSA_Index, offsetNum, &value, 1);
                // A zero return from the native call is treated as failure, and the read-data box
                // is then left unchanged.
                if (ret == 0)
                {
                    SusiMessage.Append("SUSI EC SA: SusiStorageAreaRead() failed");
                }
                else
                {
                    textBox_ReadData.Text = "0x" + value.ToString("X");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_Read_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Writes one byte at the offset in the same box the single-byte read uses.
        /// </summary>
        private unsafe void button_Write_Click(object sender, System.EventArgs e)
        {
            uint offsetNum = 0;
            try
            {
                offsetNum = DataConvert.HexDecStringToNumber(textBox_RWOffset.Text);
                // Under the default unchecked context the cast keeps only the low 8 bits, so an
                // entry of 0x1FF writes 0xFF.
                byte value = (byte)DataConvert.HexDecStringToNumber(textBox_WriteData.Text);
                uint ret;
                ret = SUSI_SA.SusiStorageAreaWrite(hSUSI, gdwSA_Index, offsetNum, &value , 1);
                if (ret == 0)
                {
                    SusiMessage.Append("SUSI EC SA: SusiStorageAreaWrite() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_Write_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Erases length bytes starting at offset, taking both values from the string group's
        /// boxes. No pointer is passed, so the method is not unsafe.
        /// </summary>
        private void button_Erase_Click(object sender, System.EventArgs e)
        {
            uint offsetNum = 0;
            uint length = 0;
            try
            {
                offsetNum = DataConvert.HexDecStringToNumber(textBox_RWStringOffset.Text);
                length = DataConvert.HexDecStringToNumber(textBox_ReadStringLength.Text);
                uint ret;
                ret = SUSI_SA.SusiStorageAreaErase(hSUSI, gdwSA_Index, offsetNum, length);
                if (ret == 0)
                {
                    SusiMessage.Append("SUSI EC SA: SusiStorageAreaErase() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_Erase_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// The secret length comes from the character count, which matches the byte count because
        /// ASCIIEncoding yields one byte per character, with non-ASCII characters becoming '?'. The
        /// flags box is parsed as plain decimal, unlike the offset boxes, so "0x1" throws a
        /// FormatException that is caught and logged. An empty secret gives an empty array, for
        /// which fixed yields a null pointer, passed with length 0.
        /// </summary>
        private unsafe void button_Lock_Click(object sender, System.EventArgs e)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();         // converts Unicode strings to their 7-bit ASCII equivalents. 
            uint flags = 0;
            uint lockSecretLength = (uint)textBox_LockSecret.Text.Length;       // Get lock secret length
            byte[] lockSecret = asciiEncoding.GetBytes(textBox_LockSecret.Text);     // Get lock secret
                        
            try
            {
                // Get Lock Flags
                flags = Convert.ToUInt32(textBox_LockFlags.Text);
                // Lock Storage Area
				fixed (byte* b = lockSecret)
					if (SUSI_SA.SusiStorageAreaLock(hSUSI, gdwSA_Index, flags, b, lockSecretLength) == 0)
					{
						SusiMessage.Append("SUSI EC SA: SusiStorageAreaLock() failed");
					}
					else
					{
						SusiMessage.Append("SUSI EC SA: Lock Success");
					}
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_Lock_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Same steps as the lock handler, with the same secret and flags boxes, but it calls
        /// SusiStorageAreaUnlock.
        /// </summary>
        private unsafe void button_Unlock_Click(object sender, System.EventArgs e)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();         // converts Unicode strings to their 7-bit ASCII equivalents. 
            uint flags = 0;
            uint lockSecretLength = (uint)textBox_LockSecret.Text.Length;       // Get lock secret length
            byte[] lockSecret = asciiEncoding.GetBytes(textBox_LockSecret.Text);     // Get lock secret

            try
            {
                // Get Lock Flags
                flags = Convert.ToUInt32(textBox_LockFlags.Text);
                // Unlock Storage Area
				fixed (byte* b = lockSecret)
					if (SUSI_SA.SusiStorageAreaUnlock(hSUSI, gdwSA_Index, flags, b, lockSecretLength) == 0)
					{
						SusiMessage.Append("SUSI EC SA: SusiStorageAreaUnlock() failed");
					}
					else
					{
						SusiMessage.Append("SUSI EC SA: Unlock Success");
					}
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_Unlock_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Any nonzero return counts as locked. The result is shown in a MessageBox rather than
        /// through SusiMessage, and only parse errors reach the log.
        /// </summary>
        private void button_IsLocked_Click(object sender, System.EventArgs e)
        {
            // Get Lock Flags
            uint flags = 0;
            try
            {
                flags = Convert.ToUInt32(textBox_LockFlags.Text);
                if (SUSI_SA.SusiStorageAreaIsLocked(hSUSI, gdwSA_Index, flags) != 0)
                {
                    MessageBox.Show("Storage Area is locked", "SusiStorageAreaIsLocked Status");
                }
                else
                {
                    MessageBox.Show("Storage Area is unlocked", "SusiStorageAreaIsLocked Status");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_IsLocked_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// The index is stored before the check, so with no selection (SelectedIndex -1)
        /// gdwSA_Index becomes 0xFFFFFFFF and the size label shows "--". The empty catch discards
        /// any exception from the size lookup, such as when SA_Size is null.
        /// </summary>
        private void comboBox_Area_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            gdwSA_Index = (uint)comboBox_Area.SelectedIndex;
            try
            {
                if (gdwSA_Index == unchecked((uint)-1))
                    label_AreaSize.Text = "--";
                else
                    label_AreaSize.Text = SA_Size[(int)gdwSA_Index].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Asks for the area count, then fetches the type and size of each index from 0 to count-1
        /// before filling the list. When the count is zero, all four group boxes are disabled and
        /// the arrays stay null.
        /// </summary>
        private void CheckStorageArea()
        {
            try
            {
                // Get storage area count
                gdwSA_Amount = SUSI_SA.SusiStorageAreaCount(hSUSI, 0);
                if (gdwSA_Amount > 0)
                {
                    SA_Size = new uint[gdwSA_Amount];
                    SA_Type = new uint[gdwSA_Amount];

                    // Get storage area type and size
                    for (uint i = 0; i < gdwSA_Amount; i++)
                    {
                        SA_Type[i] = SUSI_SA.SusiStorageAreaType(hSUSI, i);
                        SA_Size[i] = SUSI_SA.SusiStorageAreaSize(hSUSI, i);
                    }
                    // Fill StorageArea Information
                    FillAreaInformation();
                }
                else
                {
                    groupBox_RWString.Enabled = false;
                    groupBox_RW.Enabled = false;
                    groupBox_Info.Enabled = false;
                    groupBox_Lock.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] CheckStorageArea() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        // Fill Area Information
        private void FillAreaInformation()
        {
            // Items are added in index order, so a combo position always equals the area index the
            // handlers pass to the native calls. For example, area 0 with an EEPROM type shows as
            // "0. EEPROM".
            try
            {
                // Set area count text
                label_AreaCount.Text = gdwSA_Amount.ToString();

                // Every switch branch, including default, assigns this variable, so it is
                // definitely assigned before use.
                string areaType;
                // Add storage area item
                for (uint i = 0; i < gdwSA_Amount; i++)
                {
                    // Set area type text
                    switch (SA_Type[i])
                    {
                        case (uint)SUSI_SA.SA_TYPE.SA_TYPE_EEPROM:
                            areaType = "EEPROM";
                            break;
                        case (uint)SUSI_SA.SA_TYPE.SA_TYPE_FLASH:
                            areaType = "FLASH";
                            break;
                        case (uint)SUSI_SA.SA_TYPE.SA_TYPE_CMOS:
                            areaType = "CMOS";
                            break;
                        case (uint)SUSI_SA.SA_TYPE.SA_TYPE_RAM:
                            areaType = "RAM";
                            break;
                        // Type codes outside the four known values are shown as "UNKNOW".
                        default:
                            areaType = "UNKNOW";
                            break;
                    }
                    comboBox_Area.Items.Add(i.ToString() + ". " + areaType);
                }
                // Selecting item 0 raises SelectedIndexChanged, which sets gdwSA_Index to 0 and
                // fills the size label. If the list is empty, this throws and the exception is
                // logged.
                comboBox_Area.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] FillAreaInformation() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Encodes the text as ASCII and writes it from the string offset. The length box is
        /// clamped to the encoded byte count, so "ABC" with length 10 writes 3 bytes. With empty
        /// text, the pointer is null and the length is 0.
        /// </summary>
        private unsafe void button_WriteString_Click(object sender, System.EventArgs e)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();         // converts Unicode strings to their 7-bit ASCII equivalents. 
            uint offsetNum = 0;
            uint length = 0;
            byte[] wrData = asciiEncoding.GetBytes(textBox_WriteStringData.Text);    // Get write string
            try
            {
                // Get Offset
                offsetNum = DataConvert.HexDecStringToNumber(textBox_RWStringOffset.Text);
                // Get length
                length = DataConvert.HexDecStringToNumber(textBox_ReadStringLength.Text);
                // Never pass more bytes than the write buffer holds
                if (length > (uint)wrData.Length)
                    length = (uint)wrData.Length;
                // Write String
				fixed (byte* b = wrData)
					if (SUSI_SA.SusiStorageAreaWrite(hSUSI, gdwSA_Index, offsetNum, b, length) == 0)
					{
						SusiMessage.Append("SUSI EC SA (WriteString): SusiStorageAreaWrite() failed");
					}
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_WriteString_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Allocates a buffer of exactly the requested length and decodes all of it as ASCII. Zero
        /// bytes become NUL characters in the box, and bytes above 0x7F become '?'. A length of 0
        /// gives an empty buffer, a null pointer and an empty result.
        /// </summary>
        private unsafe void button_ReadString_Click(object sender, System.EventArgs e)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();         // converts Unicode strings to their 7-bit ASCII equivalents. 
            uint offsetNum = 0;
            uint length = 0;            

            try
            {
                // Get Offset
                offsetNum = DataConvert.HexDecStringToNumber(textBox_RWStringOffset.Text);
                // Get length
                length = DataConvert.HexDecStringToNumber(textBox_ReadStringLength.Text);
                // Read String
                byte[] value = new byte[length];
				// Pinning keeps the garbage collector from moving the array while native code
				// writes into it.
				fixed (byte* b = value)
					if (SUSI_SA.SusiStorageAreaRead(hSUSI, gdwSA_Index, offsetNum, b, length) == 0)
					{
						SusiMessage.Append("SUSI EC SA (ReadString): SusiStorageAreaRead() failed");
					}
					else
					{
						textBox_ReadStringData.Text = asciiEncoding.GetString(value, 0, (int)length);
					}
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] button_ReadString_Click() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Limits offset plus text length to 64. For example, an offset of 0x10 (16) with 49
        /// characters gives 65, so the previous text is restored. Restoring Text raises this event
        /// again, and the restored text then passes the check and is stored again. If parsing the
        /// offset throws, the exception is logged and the edit is kept without the check.
        /// </summary>
        private void textBox_WriteStringData_TextChanged(object sender, System.EventArgs e)
        {
            // Check out of length
            try
            {
                uint offsetNum = DataConvert.HexDecStringToNumber(textBox_RWStringOffset.Text);
                uint length = (uint)textBox_WriteStringData.Text.Length;
                if (length + offsetNum > 64)
                {
                    textBox_WriteStringData.Text = prevInData;
                    SusiMessage.Append("SUSI EC SA : Out of string length (Max. 64)");
                }
                else
                {
                    prevInData = textBox_WriteStringData.Text;
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_StorageArea.cs] textBox_WriteStringData_TextChanged() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Lock = new Advantech.Windows.Forms.GroupBox();
            this.button_IsLocked = new System.Windows.Forms.Button();
            this.textBox_LockSecret = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button_Unlock = new System.Windows.Forms.Button();
            this.button_Lock = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_LockFlags = new System.Windows.Forms.TextBox();
            this.groupBox_RWString = new Advantech.Windows.Forms.GroupBox();
            this.button_WriteString = new System.Windows.Forms.Button();
            this.textBox_WriteStringData = new System.Windows.Forms.TextBox();
            this.button_ReadString = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_ReadStringData = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_ReadStringLength = new System.Windows.Forms.TextBox();
            this.button_Erase = new System.Windows.Forms.Button();
            this.textBox_RWStringOffset = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_Info = new Advantech.Windows.Forms.GroupBox();
            this.comboBox_Area = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_AreaSize = new System.Windows.Forms.Label();
            this.label_AreaCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox_RW = new Advantech.Windows.Forms.GroupBox();
            this.textBox_WriteData = new System.Windows.Forms.TextBox();
            this.button_Write = new System.Windows.Forms.Button();
            this.textBox_RWOffset = new System.Windows.Forms.TextBox();
            this.button_Read = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_ReadData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Lock.SuspendLayout();
            this.groupBox_RWString.SuspendLayout();
            this.groupBox_Info.SuspendLayout();
            this.groupBox_RW.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Lock
            // 
            this.groupBox_Lock.Controls.Add(this.button_IsLocked);
            this.groupBox_Lock.Controls.Add(this.textBox_LockSecret);
            this.groupBox_Lock.Controls.Add(this.label10);
            this.groupBox_Lock.Controls.Add(this.button_Unlock);
            this.groupBox_Lock.Controls.Add(this.button_Lock);
            this.groupBox_Lock.Controls.Add(this.label9);
            this.groupBox_Lock.Controls.Add(this.textBox_LockFlags);
            this.groupBox_Lock.Location = new System.Drawing.Point(13, 319);
            this.groupBox_Lock.Name = "groupBox_Lock";
            this.groupBox_Lock.oblique = 3;
            this.groupBox_Lock.Size = new System.Drawing.Size(466, 84);
            this.groupBox_Lock.TabIndex = 8;
            this.groupBox_Lock.Text = "Lock Control";
            // 
            // button_IsLocked
            // 
            this.button_IsLocked.Location = new System.Drawing.Point(380, 53);
            this.button_IsLocked.Name = "button_IsLocked";
            this.button_IsLocked.Size = new System.Drawing.Size(72, 20);
            this.button_IsLocked.TabIndex = 5;
            this.button_IsLocked.Text = "Is Locked";
            this.button_IsLocked.Click += new System.EventHandler(this.button_IsLocked_Click);
            // 
            // textBox_LockSecret
            // 
            this.textBox_LockSecret.Location = new System.Drawing.Point(97, 50);
            this.textBox_LockSecret.MaxLength = 8;
            this.textBox_LockSecret.Name = "textBox_LockSecret";
            this.textBox_LockSecret.Size = new System.Drawing.Size(130, 23);
            this.textBox_LockSecret.TabIndex = 1;
            this.textBox_LockSecret.Text = "12345678";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.Text = "Secret string:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_Unlock
            // 
            this.button_Unlock.Location = new System.Drawing.Point(291, 53);
            this.button_Unlock.Name = "button_Unlock";
            this.button_Unlock.Size = new System.Drawing.Size(72, 20);
            this.button_Unlock.TabIndex = 3;
            this.button_Unlock.Text = "Unlock";
            this.button_Unlock.Click += new System.EventHandler(this.button_Unlock_Click);
            // 
            // button_Lock
            // 
            this.button_Lock.Location = new System.Drawing.Point(291, 27);
            this.button_Lock.Name = "button_Lock";
            this.button_Lock.Size = new System.Drawing.Size(72, 20);
            this.button_Lock.TabIndex = 3;
            this.button_Lock.Text = "Lock";
            this.button_Lock.Click += new System.EventHandler(this.button_Lock_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.Text = "Flags:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_LockFlags
            // 
            this.textBox_LockFlags.Location = new System.Drawing.Point(97, 21);
            this.textBox_LockFlags.Name = "textBox_LockFlags";
            this.textBox_LockFlags.Size = new System.Drawing.Size(130, 23);
            this.textBox_LockFlags.TabIndex = 1;
            this.textBox_LockFlags.Text = "0";
            // 
            // groupBox_RWString
            // 
            this.groupBox_RWString.Controls.Add(this.button_WriteString);
            this.groupBox_RWString.Controls.Add(this.textBox_WriteStringData);
            this.groupBox_RWString.Controls.Add(this.button_ReadString);
            this.groupBox_RWString.Controls.Add(this.label12);
            this.groupBox_RWString.Controls.Add(this.textBox_ReadStringData);
            this.groupBox_RWString.Controls.Add(this.label13);
            this.groupBox_RWString.Controls.Add(this.textBox_ReadStringLength);
            this.groupBox_RWString.Controls.Add(this.button_Erase);
            this.groupBox_RWString.Controls.Add(this.textBox_RWStringOffset);
            this.groupBox_RWString.Controls.Add(this.label7);
            this.groupBox_RWString.Controls.Add(this.label8);
            this.groupBox_RWString.Location = new System.Drawing.Point(13, 200);
            this.groupBox_RWString.Name = "groupBox_RWString";
            this.groupBox_RWString.oblique = 3;
            this.groupBox_RWString.Size = new System.Drawing.Size(466, 113);
            this.groupBox_RWString.TabIndex = 8;
            this.groupBox_RWString.Text = "Read/Write String ";
            // 
            // button_WriteString
            // 
            this.button_WriteString.Location = new System.Drawing.Point(380, 79);
            this.button_WriteString.Name = "button_WriteString";
            this.button_WriteString.Size = new System.Drawing.Size(72, 20);
            this.button_WriteString.TabIndex = 10;
            this.button_WriteString.Text = "Write";
            this.button_WriteString.Click += new System.EventHandler(this.button_WriteString_Click);
            // 
            // textBox_WriteStringData
            // 
            this.textBox_WriteStringData.Location = new System.Drawing.Point(218, 21);
            this.textBox_WriteStringData.MaxLength = 64;
            this.textBox_WriteStringData.Name = "textBox_WriteStringData";
            this.textBox_WriteStringData.Size = new System.Drawing.Size(234, 23);
            this.textBox_WriteStringData.TabIndex = 9;
            this.textBox_WriteStringData.TextChanged += new System.EventHandler(this.textBox_WriteStringData_TextChanged);
            // 
            // button_ReadString
            // 
            this.button_ReadString.Location = new System.Drawing.Point(302, 79);
            this.button_ReadString.Name = "button_ReadString";
            this.button_ReadString.Size = new System.Drawing.Size(72, 20);
            this.button_ReadString.TabIndex = 9;
            this.button_ReadString.Text = "Read";
            this.button_ReadString.Click += new System.EventHandler(this.button_ReadString_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(137, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 20);
            this.label12.Text = "Read Data:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_ReadStringData
            // 
            this.textBox_ReadStringData.Location = new System.Drawing.Point(218, 50);
            this.textBox_ReadStringData.MaxLength = 64;
            this.textBox_ReadStringData.Name = "textBox_ReadStringData";
            this.textBox_ReadStringData.ReadOnly = true;
            this.textBox_ReadStringData.Size = new System.Drawing.Size(234, 23);
            this.textBox_ReadStringData.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(137, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 20);
            this.label13.Text = "Write Data:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_ReadStringLength
            // 
            this.textBox_ReadStringLength.Location = new System.Drawing.Point(78, 50);
            this.textBox_ReadStringLength.Name = "textBox_ReadStringLength";
            this.textBox_ReadStringLength.Size = new System.Drawing.Size(44, 23);
            this.textBox_ReadStringLength.TabIndex = 1;
            this.textBox_ReadStringLength.Text = "0";
            // 
            // button_Erase
            // 
            this.button_Erase.Location = new System.Drawing.Point(218, 79);
            this.button_Erase.Name = "button_Erase";
            this.button_Erase.Size = new System.Drawing.Size(72, 20);
            this.button_Erase.TabIndex = 3;
            this.button_Erase.Text = "Erase";
            this.button_Erase.Click += new System.EventHandler(this.button_Erase_Click);
            // 
            // textBox_RWStringOffset
            // 
            this.textBox_RWStringOffset.Location = new System.Drawing.Point(78, 21);
            this.textBox_RWStringOffset.Name = "textBox_RWStringOffset";
            this.textBox_RWStringOffset.Size = new System.Drawing.Size(44, 23);
            this.textBox_RWStringOffset.TabIndex = 1;
            this.textBox_RWStringOffset.Text = "0x00";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "Length:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "Offset:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.comboBox_Area);
            this.groupBox_Info.Controls.Add(this.label6);
            this.groupBox_Info.Controls.Add(this.label5);
            this.groupBox_Info.Controls.Add(this.label_AreaSize);
            this.groupBox_Info.Controls.Add(this.label_AreaCount);
            this.groupBox_Info.Controls.Add(this.label4);
            this.groupBox_Info.Location = new System.Drawing.Point(13, 13);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.oblique = 3;
            this.groupBox_Info.Size = new System.Drawing.Size(466, 82);
            this.groupBox_Info.TabIndex = 7;
            this.groupBox_Info.Text = "Information";
            // 
            // comboBox_Area
            // 
            this.comboBox_Area.Location = new System.Drawing.Point(303, 18);
            this.comboBox_Area.Name = "comboBox_Area";
            this.comboBox_Area.Size = new System.Drawing.Size(149, 23);
            this.comboBox_Area.TabIndex = 2;
            this.comboBox_Area.SelectedIndexChanged += new System.EventHandler(this.comboBox_Area_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(173, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 20);
            this.label6.Text = "Area Size (bytes):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(218, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.Text = "Select Area:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_AreaSize
            // 
            this.label_AreaSize.Location = new System.Drawing.Point(304, 49);
            this.label_AreaSize.Name = "label_AreaSize";
            this.label_AreaSize.Size = new System.Drawing.Size(61, 20);
            this.label_AreaSize.Text = "N/A";
            // 
            // label_AreaCount
            // 
            this.label_AreaCount.Location = new System.Drawing.Point(97, 21);
            this.label_AreaCount.Name = "label_AreaCount";
            this.label_AreaCount.Size = new System.Drawing.Size(61, 20);
            this.label_AreaCount.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.Text = "Area Count:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_RW
            // 
            this.groupBox_RW.Controls.Add(this.textBox_WriteData);
            this.groupBox_RW.Controls.Add(this.button_Write);
            this.groupBox_RW.Controls.Add(this.textBox_RWOffset);
            this.groupBox_RW.Controls.Add(this.button_Read);
            this.groupBox_RW.Controls.Add(this.label1);
            this.groupBox_RW.Controls.Add(this.label3);
            this.groupBox_RW.Controls.Add(this.textBox_ReadData);
            this.groupBox_RW.Controls.Add(this.label2);
            this.groupBox_RW.Location = new System.Drawing.Point(13, 101);
            this.groupBox_RW.Name = "groupBox_RW";
            this.groupBox_RW.oblique = 3;
            this.groupBox_RW.Size = new System.Drawing.Size(466, 93);
            this.groupBox_RW.TabIndex = 6;
            this.groupBox_RW.Text = "Read/Write";
            // 
            // textBox_WriteData
            // 
            this.textBox_WriteData.Location = new System.Drawing.Point(240, 20);
            this.textBox_WriteData.Name = "textBox_WriteData";
            this.textBox_WriteData.Size = new System.Drawing.Size(44, 23);
            this.textBox_WriteData.TabIndex = 1;
            this.textBox_WriteData.Text = "0x00";
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(380, 61);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(72, 20);
            this.button_Write.TabIndex = 3;
            this.button_Write.Text = "Write";
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // textBox_RWOffset
            // 
            this.textBox_RWOffset.Location = new System.Drawing.Point(78, 20);
            this.textBox_RWOffset.Name = "textBox_RWOffset";
            this.textBox_RWOffset.Size = new System.Drawing.Size(44, 23);
            this.textBox_RWOffset.TabIndex = 1;
            this.textBox_RWOffset.Text = "0x00";
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(302, 61);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(72, 20);
            this.button_Read.TabIndex = 3;
            this.button_Read.Text = "Read";
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Offset:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(327, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.Text = "Read Data:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_ReadData
            // 
            this.textBox_ReadData.Location = new System.Drawing.Point(408, 20);
            this.textBox_ReadData.Name = "textBox_ReadData";
            this.textBox_ReadData.ReadOnly = true;
            this.textBox_ReadData.Size = new System.Drawing.Size(44, 23);
            this.textBox_ReadData.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(159, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.Text = "Write Data:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Page_SA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_Lock);
            this.Controls.Add(this.groupBox_RWString);
            this.Controls.Add(this.groupBox_Info);
            this.Controls.Add(this.groupBox_RW);
            this.Name = "Page_SA";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_Lock.ResumeLayout(false);
            this.groupBox_RWString.ResumeLayout(false);
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_RW.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
