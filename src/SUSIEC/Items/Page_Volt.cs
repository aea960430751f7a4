/*
 * Lists each voltage sensor that the SUSI library reports in a combo box, polls the selected one
 * once a second, and lets the user read and write its alarm and hysteresis limits. Init_Volt fills
 * a cache of per-sensor info structs at construction. The combo box index becomes gdwVoltIndex,
 * which both the button handlers and ShowInformation use as the array index and as the sensor id
 * passed to the library. Selecting an item displays the cached entry and starts polling; Get
 * refreshes that entry from the library, and Set writes the edited text boxes into it and sends it
 * back. Each method catches its own exceptions and appends them to the shared message form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Demo;
using SUSIEC.Library;

namespace SUSIEC.Items
{
    public partial class Page_Volt : UserControl
    {
        /// <summary>
        /// Shared message sink; every catch block in this control appends its exception text here.
        /// </summary>
        private Msg_Form SusiMessage = Program.SusiMessage;

        /// <summary>
        /// Handle taken from Program.SUSI when the field initializers run, before the constructor
        /// body; it is passed to every library call below.
        /// </summary>
        private uint hSUSI = Program.SUSI.m_hSusi;

        /// <summary>
        /// Marshalled size of the info struct, stamped into each entry's dwSize before that entry
        /// is requested from the library.
        /// </summary>
        private uint gdwVoltInfoSize;
        private uint gdwVoltCount;
        /// <summary>
        /// 0xFFFFFFFF marks "no sensor selected"; it is what a SelectedIndex of -1 becomes after
        /// the unchecked cast to uint.
        /// </summary>
        private uint gdwVoltIndex = 0xFFFFFFFF;

        /// <summary>
        /// One cached info struct per sensor, where array position i is also sensor id i; it stays
        /// null when the library reports zero sensors.
        /// </summary>
        private SUSI_Volt.SUSIVOLTAGEINFO[] gdwaVoltInfo;

        /*****************************************************************************
         * Function	: <Function>
         * Abstract	: constructor
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        public Page_Volt()
        {
            InitializeComponent();
            groupBox_Info.Visible = false;
            label_VoltStatus.Visible = false;
            label4.Visible = false;
            // Must run before Init_Volt, which copies this size into each struct it requests.
            gdwVoltInfoSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(new SUSI_Volt.SUSIVOLTAGEINFO());
            Init_Volt();
        }

        /*****************************************************************************
         * Function	: <Volt Type Select>
         * Abstract	: Volt Type change select 
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void comboBox_VoltType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 2 stays 2, while a cleared selection (-1) wraps to 0xFFFFFFFF and hits
            // the else branch below.
            gdwVoltIndex = unchecked((uint)this.comboBox_VoltType.SelectedIndex);
            try
            {
                if (gdwVoltIndex != 0xFFFFFFFF)
                {
                    ShowInformation();
                    // Calling the tick handler directly fills the voltage label at once instead of
                    // leaving "--" for up to the 1000 ms interval.
                    timer_volt_Tick(null, null);
                    timer_volt.Enabled = true;
                }
                else
                {
                    // With no selection there is no valid sensor id to poll, so the timer is
                    // stopped.
                    timer_volt.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] comboBox_VoltType_SelectedIndexChanged() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: timer_volt_Tick(object sender, EventArgs e)
         * Abstract	: Callback Function of timer_volt
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void timer_volt_Tick(object sender, EventArgs e)
        {
            try
            {
                UInt32 dwActual = 0;
                UInt32 dwStatus = 0;
                // A zero return is treated as failure; both labels revert to "--" and nothing is
                // formatted.
                if (SUSI_Volt.SusiVoltageGetCurrent(hSUSI, gdwVoltIndex, ref dwActual, ref dwStatus) == 0)
                {
                    SusiMessage.Append("SUSI EC Volt: SusiVoltageGetCurrent() failed");
                    label_VoltValue.Text = label_VoltStatus.Text = "--";
                    return;
                }
                // The raw reading is shown with two decimal places by inserting a point two digits
                // from the right: 1234 gives "12.34" and 123 gives "1.23".
                string temp_num = dwActual.ToString();
                if (temp_num.Length <= 2)
                {
                    // Short readings need a leading "0." and zero padding: 7 gives "0.07", 42
                    // gives "0.42" and 0 gives "0.00".
                    label_VoltValue.Text = "0." + temp_num.PadLeft(2, '0');
                }
                else
                {
                    label_VoltValue.Text = temp_num.Insert(temp_num.Length - 2, ".");
                }
                
                // The status is shown as its raw number, without decoding.
                label_VoltStatus.Text = dwStatus.ToString();
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] timer_volt_Tick() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: button_SetInfo_Click(object sender, EventArgs e)
         * Abstract	: SET VoltageInfo button
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void button_SetInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToUInt32 throws on empty, non-numeric, negative or too-large text, and
                // that is caught below. Because fields are assigned one at a time, any earlier
                // assignments remain in the cache while the library call is skipped.
                gdwaVoltInfo[gdwVoltIndex].dwAlarmHi = Convert.ToUInt32(this.textBox_AlarmHi.Text);
                gdwaVoltInfo[gdwVoltIndex].dwAlarmLo = Convert.ToUInt32(this.textBox_AlarmLo.Text);
                gdwaVoltInfo[gdwVoltIndex].dwHystHi = Convert.ToUInt32(this.textBox_HysHi.Text);
                gdwaVoltInfo[gdwVoltIndex].dwHystLo = Convert.ToUInt32(this.textBox_HysLo.Text);

                // The whole cached struct is sent, so fields not edited here carry whatever the
                // last GetInfo returned.
                SUSI_Volt.SusiVoltageSetLimits(hSUSI, gdwVoltIndex, ref gdwaVoltInfo[gdwVoltIndex]);
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] button_SetInfo_Click() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: button_GetInfo_Click(object sender, EventArgs e)
         * Abstract	: GET VoltageInfo button
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void button_GetInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the cached entry with the library's current values, then redisplays
                // them, so the text boxes lose any unsent edits.
                SUSI_Volt.SusiVoltageGetInfo(hSUSI, gdwVoltIndex, ref gdwaVoltInfo[gdwVoltIndex]);
                ShowInformation();
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] button_GetInfo_Click() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: Init_Volt()
         * Abstract	: Initialize Voltage ComboBox
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void Init_Volt()
        {
            try
            {
                // Sensor ids run from 0 to count-1, and the cache array is sized to match.
                gdwVoltCount = SUSI_Volt.SusiVoltageCount(hSUSI);
                if (gdwVoltCount != 0)
                {
                    gdwaVoltInfo = new SUSI_Volt.SUSIVOLTAGEINFO[gdwVoltCount];
                    for (int i = 0; i < gdwVoltCount; i++)
                    {
                        // dwSize is filled before each GetInfo call so that the library receives
                        // the marshalled struct size.
                        gdwaVoltInfo[i].dwSize = gdwVoltInfoSize;
                        SUSI_Volt.SusiVoltageGetInfo(hSUSI, (uint)i, ref gdwaVoltInfo[i]);
                        // Items are added in id order, so combo index i lines up with cache entry
                        // i and sensor id i.
                        comboBox_VoltType.Items.Add(TypeToString(gdwaVoltInfo[i].dwType));
                    }
                }
                else
                {
                    // With no sensors, both groups are disabled, so no selection or button click
                    // can index the null cache.
                    groupBox_Info.Enabled = false;
                    groupBox_Voltage.Enabled = false;
                } 
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] Init_Volt() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: ShowInformation()
         * Abstract	: Show Voltage information to form TextBox
         * Input	: <none>
         * Output	: <none>
         * Reference: C# programming
        *****************************************************************************/
        private void ShowInformation()
        {
            try
            {
                // Returns silently when nothing is selected, because 0xFFFFFFFF is not a valid
                // cache index.
                if (gdwVoltIndex != 0xFFFFFFFF)
                {
                    label_NormalVolt.Text = gdwaVoltInfo[gdwVoltIndex].dwNom.ToString();
                    label_Res.Text = gdwaVoltInfo[gdwVoltIndex].dwRes.ToString();
                    label_Vmax.Text = gdwaVoltInfo[gdwVoltIndex].dwMax.ToString();
                    label_Vmin.Text = gdwaVoltInfo[gdwVoltIndex].dwMin.ToString();
                    label_Flags.Text = gdwaVoltInfo[gdwVoltIndex].dwFlags.ToString();
                    label_Alarm.Text = gdwaVoltInfo[gdwVoltIndex].dwAlarm.ToString();
                    // These text boxes are the only source that the Set handler reads back from.
                    textBox_AlarmHi.Text = gdwaVoltInfo[gdwVoltIndex].dwAlarmHi.ToString();
                    textBox_AlarmLo.Text = gdwaVoltInfo[gdwVoltIndex].dwAlarmLo.ToString();
                    textBox_HysHi.Text = gdwaVoltInfo[gdwVoltIndex].dwHystHi.ToString();
                    textBox_HysLo.Text = gdwaVoltInfo[gdwVoltIndex].dwHystLo.ToString();
                }
            }
            catch (Exception Ex)
            {
                SusiMessage.Append("[Page_Volt.cs] ShowInformation() error\r\n" + Ex.ToString() + "\r\n");
            }
        }

        /*****************************************************************************
         * Function	: string TypeToString(uint type)
         * Abstract	: Convert Voltage type to display name
         * Input	: uint type
         * Output	: string type
         * Reference: C# programming
        *****************************************************************************/
        private string TypeToString(uint type)
        {
            // An unrecognised type returns this empty string; the combo item is still added, so
            // the indices stay aligned.
            string strType = "";
            switch (type)
            {
                case SUSI_Volt.SUSI_VOLTAGE_CPU:
                    strType = "CPU";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_DC:
                    strType = "DC";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_DC_STANDBY:
                    strType = "DC STANDBY";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_BAT_CMOS:
                    strType = "BAT CMOS";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_BAT_POWER:
                    strType = "BAT POWER";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_AC:
                    strType = "AC";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_OTHER:
                    strType = "OTHER";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_5V_S0:
                    strType = "5V S0";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_5V_S5:
                    strType = "5V S5";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_33V_S0:
                    strType = "33V S0";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_33V_S5:
                    strType = "33V S5";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_VCOREA:
                    strType = "VCOREA";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_VCOREB:
                    strType = "VCOREB";
                    break;
                case SUSI_Volt.SUSI_VOLTAGE_12V_S0:
                    strType = "12V S0";
                    break;
                default:
                    break;
            }
            return strType;
        }
    }
}
