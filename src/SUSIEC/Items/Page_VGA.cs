/*
 * A user-control page that shows and adjusts display devices through the SUSI_VGA calls, using the
 * handle taken from Program.SUSI. The constructor runs Init_VGA, which counts the devices, caches
 * one SUSIVGAINFO per device in gdwaInfo, lists them in the device combo and disables every action
 * group. Picking a device stores its 0-based index in gdwIndex, shows the cached info, loads the
 * backlight level into the trackbar and enables the action groups. Each button and trackbar
 * handler then passes hSUSI and gdwIndex to one SUSI_VGA call, treats a zero return as failure and
 * logs failures and exceptions to the shared message form.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using Demo;
using Advantech.Windows.Forms;
using SUSIEC.Library;
#endregion

namespace SUSIEC.Items
{
    public partial class Page_VGA : System.Windows.Forms.UserControl
    {
        #region Variables
        private Msg_Form SusiMessage = Program.SusiMessage;
        private UInt32 hSUSI = Program.SUSI.m_hSusi;
        /// <summary>
        /// Sentinel for "no device selected". A combo SelectedIndex of -1 cast to UInt32 also
        /// becomes 0xffffffff, so a cleared selection maps back to this value.
        /// </summary>
        private UInt32 gdwIndex = 0xffffffff;
        private UInt32 gdwCount;
        /// <summary>
        /// Holds one entry per device, filled once in Init_VGA and indexed by the same 0-based
        /// value as the device combo.
        /// </summary>
        private SUSI_VGA.SUSIVGAINFO[] gdwaInfo;
        #endregion

        #region Constructor
        public Page_VGA()
        {
            InitializeComponent();
            Init_VGA();
            button_PolaritySet.Enabled = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the backlight as a percentage for the selected device. If the call fails, the text
        /// box is reset to "0" so it does not keep a stale reading.
        /// </summary>
        private void button_GetBrightness_Click(object sender, EventArgs e)
        {
            try
            {
                UInt32 dwPercent = 0;
                if (SUSI_VGA.SusiVgaGetBacklight(hSUSI, gdwIndex,
                    ref dwPercent) == 0)
                {
                    SusiMessage.Append("SUSI EC VGA: SusiVgaGetBacklight() failed");
                    textBox_BrightnessValue.Text = "0";
                    return;
                }
                textBox_BrightnessValue.Text = dwPercent.ToString();
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] button_GetBrightness_Click() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void button_SetBrightness_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToUInt32 throws on empty, non-numeric or negative text, and that
                // exception is caught and logged below.
                UInt32 dwPercent = Convert.ToUInt32(textBox_BrightnessValue.Text);
                // Values are clamped to the 0–100 range shown beside the box. For example, "150"
                // is sent as 100 and the box is rewritten to "100".
                if (dwPercent > 100)
                {
                    dwPercent = 100;
                    textBox_BrightnessValue.Text = "100";
                }
                if (SUSI_VGA.SusiVgaSetBacklight(hSUSI, gdwIndex,
                    dwPercent) == 0)
                {
                    SusiMessage.Append("SUSI EC VGA: SusiVgaSetBacklight() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] button_SetBrightness_Click() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void button_PolaritySet_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo index is used directly as the polarity code: 0 for "no-invert" and 1
                // for "invert". The button is enabled only after a selection exists, so -1 is not
                // sent from here.
                UInt32 dwPolarity = (uint)comboBox_Polarity.SelectedIndex;
                if (SUSI_VGA.SusiVgaSetPolarity(hSUSI, gdwIndex, dwPolarity) == 0)
                {
                    SusiMessage.Append("[button_PolaritySet_Click] SusiVgaSetPolarity() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] button_PolaritySet_Click() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void button_FreqSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is taken as hertz with no range check. Text above UInt32.MaxValue
                // throws OverflowException, which is caught below.
                UInt32 dwFrequency = Convert.ToUInt32(textBox_Freq.Text);
                if (SUSI_VGA.SusiVgaSetFrequency(hSUSI, gdwIndex, dwFrequency) == 0)
                {
                    SusiMessage.Append("[button_FreqSet_Click] SusiVgaSetFrequency() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] button_FreqSet_Click() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void comboBox_Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            UInt32 dwBL = 0;
            // Stored before the try, so later handlers use this index even if the steps below
            // fail.
            gdwIndex = (uint)comboBox_Device.SelectedIndex;

            try
            {
                if (gdwIndex != 0xffffffff)
                {
                    ShowInformation();
                    if (SUSI_VGA.SusiVgaGetBacklightLevel(hSUSI, gdwIndex, ref dwBL) != 0)
                    {
                        // Assigning Value raises trackBar_BL_ValueChanged when the value differs,
                        // so the level just read is written back to the device. A level above the
                        // trackbar Maximum of 9 throws, and the catch then leaves the action
                        // groups disabled.
                        trackBar_BL.Value = (int)dwBL;
                    }
                    else
                    {
                        SusiMessage.Append("[comboBox_Device_SelectedIndexChanged] SusiVgaGetBacklightLevel() failed");
                    }
                    // The action groups are enabled only once a device is chosen. Until then the
                    // handlers cannot run with the sentinel index.
                    groupBox_Brightness.Enabled = true;
                    groupBox_BacklightLevel.Enabled = true;
                    groupBox_Polarity.Enabled = true;
                    groupBox_Freq.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] comboBox_Device_SelectedIndexChanged() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void trackBar_BL_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The trackbar range 0–9 is sent as the raw level. The label shows the level even
                // if the set call fails.
                UInt32 dwBL = (uint)trackBar_BL.Value;
                label_BLValue.Text = dwBL.ToString();
                if (SUSI_VGA.SusiVgaSetBacklightLevel(hSUSI, gdwIndex, dwBL) == 0)
                {
                    SusiMessage.Append("[trackBar_BL_ValueChanged] SusiVgaSetBacklightLevel() failed");
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] trackBar_BL_ValueChanged() error\r\n" +
                    ex.ToString() + "\r\n");
            }
        }

        private void comboBox_Polarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Polarity.SelectedIndex!= -1)
            {
                button_PolaritySet.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the device list and must run before any handler uses gdwaInfo.
        /// </summary>
        private void Init_VGA()
        {
            try
            {
                gdwCount = SUSI_VGA.SusiVgaCount(hSUSI);
                label_Count.Text = gdwCount.ToString();

                if(gdwCount != 0)
                {
                    gdwaInfo = new SUSI_VGA.SUSIVGAINFO[gdwCount];
                    for (uint i = 0; i < gdwCount; i++)
                    {
                        // dwSize is set to the marshalled size of the struct before each
                        // SusiVgaGetInfo call fills that entry.
                        gdwaInfo[i].dwSize = (uint)System.Runtime.InteropServices.
                            Marshal.SizeOf(typeof(SUSI_VGA.SUSIVGAINFO));
                        SUSI_VGA.SusiVgaGetInfo(hSUSI, i, ref gdwaInfo[i]);
 
                        // Entries are shown 1-based, so device index 0 appears as "1". The combo
                        // position then equals the gdwaInfo index.
                        comboBox_Device.Items.Add(Convert.ToString(i + 1));
                    }
                }
                else   //gdwCount == 0
                {
                    // With no devices there is nothing to select, so the device and info groups
                    // are disabled as well.
                    groupBox_Device.Enabled = false;
                    groupBox_Info.Enabled = false;
                }

                // Runs in both branches, so the action groups stay off until
                // comboBox_Device_SelectedIndexChanged enables them.
                groupBox_Brightness.Enabled = false;
                groupBox_BacklightLevel.Enabled = false;
                groupBox_Polarity.Enabled = false;
                groupBox_Freq.Enabled = false;
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] Init_VGA() error\r\n" + ex.ToString() + "\r\n"); 
            }
        }

        /// <summary>
        /// Shows values from the gdwaInfo snapshot taken in Init_VGA and does not query the device
        /// again.
        /// </summary>
        private void ShowInformation()
        {
            try
            {
                if (gdwIndex != 0xffffffff)
                {
                    label_Type.Text =
                        TypeToString(gdwaInfo[gdwIndex].dwType);
                    label_Flags.Text =
                        gdwaInfo[gdwIndex].dwFlags.ToString();
                    label_NativeWidth.Text =
                        gdwaInfo[gdwIndex].dwNativeWidth.ToString();
                    label_NativeHeight.Text =
                        gdwaInfo[gdwIndex].dwNativeHeight.ToString();
                    label_RequestedWidth.Text =
                        gdwaInfo[gdwIndex].dwRequestedWidth.ToString();
                    label_RequestedHeight.Text =
                        gdwaInfo[gdwIndex].dwRequestedHeight.ToString();
                    label_RequestedBpp.Text =
                        gdwaInfo[gdwIndex].dwRequestedBpp.ToString();
                    label_MaxBacklight.Text =
                        gdwaInfo[gdwIndex].dwMaxBacklight.ToString();
                    label_MaxContrast.Text =
                        gdwaInfo[gdwIndex].dwMaxContrast.ToString();
                }
            }
            catch (Exception ex)
            {
                SusiMessage.Append("[Page_VGA.cs] ShowInformation() error\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Type codes that match no listed constant return an empty string, so the Type label goes
        /// blank.
        /// </summary>
        private string TypeToString(UInt32 type)
        {
            string string_type = "";

            switch (type)
            {
                case SUSI_VGA.SUSI_VGA_TYPE_UNKNOWN:
                    string_type = "UNKNOWN";
                    break;
                case SUSI_VGA.SUSI_VGA_TYPE_CRT:
                    string_type = "CRT";
                    break;
                case SUSI_VGA.SUSI_VGA_TYPE_LCD:
                    string_type = "LCD";
                    break;
                case SUSI_VGA.SUSI_VGA_TYPE_LCD_DVO:
                    string_type = "LCD DVO";
                    break;
                case SUSI_VGA.SUSI_VGA_TYPE_LCD_LVDS:
                    string_type = "LCD LVDS";
                    break;
                case SUSI_VGA.SUSI_VGA_TYPE_TV:
                    string_type = "TV";
                    break;
                default:
                    break;
            }

            return string_type;
        }
        #endregion
    }
}
