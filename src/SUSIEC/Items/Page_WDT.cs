/*
 * Builds a user control that shows and edits the configuration of watchdog 0 through the SUSI_WDT
 * native wrappers, using the shared handle and message log taken from Demo.Program. The
 * constructor reads the watchdog's capabilities into the information labels first, because the
 * mode and stage-count lists are filled from gdw_StageCount and the event lists are parsed back
 * out of label_Event's text. Off WinCE it registers a native interrupt callback. On WinCE it
 * removes the shutdown mode and starts a background thread that waits on a named event. The mode
 * and stage-count handlers share isStageMode and gdw_ModeSelect, which Set Config and Quick Set
 * later read. Every failure is appended to the shared message log rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using SUSIEC.Library;

namespace SUSIEC.Items
{
    public class Page_WDT : System.Windows.Forms.UserControl
    {
        #region User Defined
        [DllImport("coredll.dll")]
        private static extern IntPtr CreateEvent
        (
            int dwReserved1,   // unused; must be 0
	        bool bManualReset, // reset type
	        bool bInitialState,    // initial state
	        string Name     // object name
        );


        [DllImport("coredll.dll")]
        private static extern int WaitForSingleObject
        (
            IntPtr hHandle,          		// handle to event
            Int32 dwMilliseconds     	// time-out interval
        );
        #endregion

        #region WinCE Event Test



        private const int INFINITE = -1;
        private const int WAIT_OBJECT_0 = (0);
        private const int EVENT_SET = 3;



        /// <summary>
        /// Runs on the background thread started by the constructor on WinCE. The named event is
        /// auto-reset and created already signalled, so the first wait returns at once and shows
        /// one message box straight away. After that, each later signal shows one more box. The
        /// loop has no exit; the thread ends only with the process, because it is a background
        /// thread. Any exception ends the thread silently.
        /// </summary>
        public void WinCE_PowerFailEvent()
        {
            try
            {
                // Auto-reset, initially signalled, named so that another component that opens the
                // same name can signal it.
                IntPtr hPwrfailEvent = CreateEvent(0, false, true, "PwrfailEvent");
                while (true)
                {
                    // INFINITE (-1, passed as 0xFFFFFFFF) blocks until signalled; any result other
                    // than WAIT_OBJECT_0 just loops back and waits again.
                    if (WaitForSingleObject(hPwrfailEvent, INFINITE) == WAIT_OBJECT_0)
                    {
                        MessageBox.Show("WinCE IRQ event");
                    }
                }

            }
            catch
            {
                return;
            }
        }
        #endregion
        /// <summary>
        /// Created and started only on WinCE; stays null on other platforms.
        /// </summary>
        System.Threading.Thread PowerFailEventThread;

        /// <summary>
        /// Both fields are copied from Demo.Program statics when the control is constructed, so
        /// Program.SUSI must already be initialised. The handle is a value copy and does not follow
        /// later changes.
        /// </summary>
        Demo.Msg_Form SusiMessage = Demo.Program.SusiMessage;
        UInt32 hSUSI = Demo.Program.SUSI.m_hSusi;

        /// <summary>
        /// Starts at the library maximum; GetWDTInformation replaces it with the device's reported
        /// dwMaxStageCount when GetInfo succeeds. Init_WDT_UI uses it to fill the stage-count list.
        /// </summary>
        UInt32 gdw_StageCount = SUSI_WDT.SUSI_WDOG_EVENT_MAX_STAGES;
        /// <summary>
        /// Set only by comboBox_Mode_SelectedIndexChanged; 0 when the selected text matches no
        /// known mode.
        /// </summary>
        UInt32 gdw_ModeSelect;
        UInt32 gdw_WDTCount;
        /// <summary>
        /// True only while "STAGED" is selected; it gates which inputs are enabled and whether Set
        /// Config sends stages or a single timeout.
        /// </summary>
        bool isStageMode;
        /// <summary>
        /// Static reference that keeps the delegate reachable while native code holds the function
        /// pointer made from it. A later Page_WDT replaces it.
        /// </summary>
        static SUSI_WDT.SUSI_WDOG_CALLBACK_EVENT_INT fn_callback;

        /// <summary>
        /// An event code is used directly as an index into this array, so codes from the device or
        /// the SUSI_WDT constants must lie in 0..4. WDT_Event_Decode performs the reverse lookup.
        /// </summary>
        string[] gsaEventName = new string[] { "IRQ", "SMI/SCI", "Reset", "Power Button", "NMI" };

        public Page_WDT()
        {
            InitializeComponent();

            // Quick Set starts hidden, so its handler runs only if something makes the button
            // visible.
            button_QuickSet.Visible = false;

            // Order matters here. Init_WDT_UI needs gdw_StageCount from GetWDTInformation, and
            // Init_WDT_EventList parses label_Event, which GetWDTInformation fills. Init_WDT_UI
            // also fires the mode and stage-count handlers through the event wiring made in
            // InitializeComponent.
            GetWDTInformation();
            Init_WDT_UI();
            Init_WDT_EventList();


            try
            {
                if (Environment.OSVersion.Platform != PlatformID.WinCE)
                {
                    fn_callback = new SUSI_WDT.SUSI_WDOG_CALLBACK_EVENT_INT(IntCallback);
                    IntPtr callbackAddr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(fn_callback);
                    // Registers the callback for watchdog 0; a return of 0 is treated as failure.
                    UInt32 ret = SUSI_WDT.SusiWDogSetIntCallBack(hSUSI, 0, callbackAddr);

                    if (ret == 0)
                    {
                        SusiMessage.Append("Watchdog Set Call Back failed!");
                    }
                }

                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    // Runs after Init_WDT_UI has selected index 0 ("REBOOT PC"), so removing this
                    // later item leaves that selection in place.
                    comboBox_Mode.Items.Remove("SHUTDOWN OS");

                    PowerFailEventThread = new Thread(new ThreadStart(WinCE_PowerFailEvent));
                    PowerFailEventThread.IsBackground = true;
                    PowerFailEventThread.Start();      
                }
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] Page_WDT() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /**
         * WDT call back function
         */
        public static void IntCallback()
        {
            MessageBox.Show("Callback success!");
        }

        private void button_Disable_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Acts on watchdog 0 only, and the return value is not checked.
                SUSI_WDT.SusiWDogDisable(hSUSI, 0);
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] button_Disable_Click() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        private void button_Trigger_Click(object sender, System.EventArgs e)
        {
            try
            {
                SUSI_WDT.SusiWDogTrigger(hSUSI, 0);
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] button_Trigger_Click() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Reads the live configuration of watchdog 0 back into the inputs. The stage count is set
        /// before the mode, and setting the mode fires comboBox_Mode_SelectedIndexChanged, which
        /// re-applies the stage enables using the new isStageMode. A dwOpMode or stage count
        /// outside the lists, or an event code of 5 or more, throws and is logged.
        /// </summary>
        private void button_GetCoifg_Click(object sender, System.EventArgs e)
        {
            try
            {
                SUSI_WDT.SUSIWDCONFIG config = new SUSI_WDT.SUSIWDCONFIG();
                // dwSize must hold the marshalled struct size before the native call.
                config.dwSize = (UInt32)Marshal.SizeOf(config);

                if (SUSI_WDT.SusiWDogGetConfigStruct(hSUSI, 0, ref config) != 0)
                {
                    textBox_Timeout.Text = config.dwTimeout.ToString();
                    textBox_Delay.Text = config.dwDelay.ToString();

                    comboBox_OpMode.SelectedIndex = (int)config.dwOpMode;
                    // The cast happens before the subtraction, so a stage count of 0 gives -1 and
                    // clears the selection; 3 selects the third item, "3".
                    comboBox_StageCount.SelectedIndex = (int)config.dwStageCount - 1;

                    // There is no RESTART_OS case, so that mode falls to the default branch and
                    // only logs an error.
                    switch (config.dwMode)
                    {
                        #region Reboot
                        case SUSI_WDT.SUSI_WDOG_MODE_REBOOT_PC:
                            comboBox_Mode.SelectedIndex = comboBox_Mode.Items.IndexOf("REBOOT PC");
                            break;
                        #endregion

                        #region ShutDown
                        case SUSI_WDT.SUSI_WDOG_MODE_SHUTDOWN_OS:
                            comboBox_Mode.SelectedIndex = comboBox_Mode.Items.IndexOf("SHUTDOWN OS");
                            break;
                        #endregion

                        #region STAGED
                        case SUSI_WDT.SUSI_WDOG_MODE_STAGED:
                            comboBox_Mode.SelectedIndex = comboBox_Mode.Items.IndexOf("STAGED");

                            // Event code to name to list position: IndexOf returns -1 when the
                            // name was not added by Init_WDT_EventList, which leaves the box
                            // unselected. For example, code 2 gives "Reset".
                            comboBox_S1Event.SelectedIndex = ((config.dwStageCount >= 1) ? comboBox_S1Event.Items.IndexOf(gsaEventName[config.stStages[0].dwEvent]) : -1);
                            comboBox_S2Event.SelectedIndex = ((config.dwStageCount >= 2) ? comboBox_S2Event.Items.IndexOf(gsaEventName[config.stStages[1].dwEvent]) : -1);
                            comboBox_S3Event.SelectedIndex = ((config.dwStageCount >= 3) ? comboBox_S3Event.Items.IndexOf(gsaEventName[config.stStages[2].dwEvent]) : -1);

                            textBox_S1Timeout.Text = ((config.dwStageCount >= 1) ? config.stStages[0].dwTimeout.ToString() : "");
                            textBox_S2Timeout.Text = ((config.dwStageCount >= 2) ? config.stStages[1].dwTimeout.ToString() : "");
                            textBox_S3Timeout.Text = ((config.dwStageCount >= 3) ? config.stStages[2].dwTimeout.ToString() : "");

                            break;
                        #endregion

                        default:
                            SusiMessage.Append("SUSI EC WDT: Get wrong mode!\r\n");
                            break;
                    }
                }
                else
                {
                    SusiMessage.Append("SUSI EC WDT: Get config struct failed!\r\n");
                }
                return;
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] button_GetCoifg_Click() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Builds a full configuration from the inputs and sends it for watchdog 0. An empty or
        /// non-numeric text box makes Convert.ToUInt32 throw, so nothing is sent and the error is
        /// logged. Staged mode leaves dwTimeout at 0, and non-staged mode leaves all stage entries
        /// zeroed.
        /// </summary>
        private void button_SetConfig_Click(object sender, System.EventArgs e)
        {
            try
            {
                SUSI_WDT.SUSIWDCONFIG config = new SUSI_WDT.SUSIWDCONFIG();

                // Always allocated at the library maximum length, whatever stage count is chosen.
                config.stStages = new SUSI_WDT.SUSIWDSTAGE[SUSI_WDT.SUSI_WDOG_EVENT_MAX_STAGES];
                config.dwSize = (UInt32)Marshal.SizeOf(config);
                config.dwDelay = Convert.ToUInt32(textBox_Delay.Text);
                config.dwOpMode = (UInt32)comboBox_OpMode.SelectedIndex;
                config.dwMode = gdw_ModeSelect;

                if (isStageMode)
                {
                    // The stage list holds "1".."N", so index i means i+1 stages. Index 1 gives 2,
                    // which fills stStages[0] and [1]. No selection (-1) gives 0, and no stage is
                    // filled.
                    config.dwStageCount = (UInt32)(comboBox_StageCount.SelectedIndex+1);
                    if(config.dwStageCount > SUSI_WDT.SUSI_WDOG_EVENT_MAX_STAGES)
                    {
                        // A count above the library maximum is replaced with 1 rather than clamped
                        // to the maximum.
                        config.dwStageCount = 1;
                    }


                    if (config.dwStageCount > 0)
                    {
                        // An event box with no matching name decodes to 0, the index of the first
                        // entry in gsaEventName.
                        config.stStages[0].dwEvent = WDT_Event_Decode(comboBox_S1Event.Text);
                        config.stStages[0].dwTimeout = Convert.ToUInt32(textBox_S1Timeout.Text);
                    }
                    if (config.dwStageCount > 1)
                    {
                        config.stStages[1].dwEvent = WDT_Event_Decode(comboBox_S2Event.Text);
                        config.stStages[1].dwTimeout = Convert.ToUInt32(textBox_S2Timeout.Text);
                    }
                    if (config.dwStageCount > 2)
                    {
                        config.stStages[2].dwEvent = WDT_Event_Decode(comboBox_S3Event.Text);
                        config.stStages[2].dwTimeout = Convert.ToUInt32(textBox_S3Timeout.Text);                   
                    }
                }
                else
                {
                    config.dwTimeout = Convert.ToUInt32(textBox_Timeout.Text);
                    config.dwStageCount = 0;
                }

                // A return of 0 is treated as failure, the same convention as the getter's
                // non-zero success test.
                if (SUSI_WDT.SusiWDogSetConfigStruct(hSUSI, 0, ref config) == 0)
                {
                    SusiMessage.Append("SUSI EC WDT: SusiWDogSetConfigStruct failed!");
                }
                return;
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] button_SetConfig_Click() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Uses the simple setter with timeout, delay and the selected mode only; no stages, no op
        /// mode and no check of the result.
        /// </summary>
        private void button_QuickSet_Click(object sender, System.EventArgs e)
        {
            try
            {
                UInt32 dwTimeout = Convert.ToUInt32(textBox_Timeout.Text);
                UInt32 dwDelay = Convert.ToUInt32(textBox_Delay.Text);
                UInt32 dwMode = gdw_ModeSelect;
                SUSI_WDT.SusiWDogSetConfig(hSUSI, 0, dwTimeout, dwDelay, dwMode);
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] button_QuickSet_Click() error\r\n" + excep.ToString() + "\r\n");
            }
        }



        /// <summary>
        /// Maps the selected text, not the index, to a mode. This keeps working after the WinCE
        /// removal shifts the item indices. The handler then enables either the single timeout or
        /// the stage controls.
        /// </summary>
        private void comboBox_Mode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                switch (comboBox_Mode.Text)
                {
                    #region REBOOT PC
                    case "REBOOT PC":
                        isStageMode = false;
                        gdw_ModeSelect = SUSI_WDT.SUSI_WDOG_MODE_REBOOT_PC;
                        break;
                    #endregion

                    #region RESTART OS
                    case "RESTART OS":
                        isStageMode = false;
                        gdw_ModeSelect = SUSI_WDT.SUSI_WDOG_MODE_RESTART_OS;
                        break;
                    #endregion

                    #region SHUTDOWN OS
                    case "SHUTDOWN OS":
                        isStageMode = false;
                        gdw_ModeSelect = SUSI_WDT.SUSI_WDOG_MODE_SHUTDOWN_OS;
                        break;
                    #endregion

                    #region STAGED
                    case "STAGED":
                        isStageMode = true;
                        gdw_ModeSelect = SUSI_WDT.SUSI_WDOG_MODE_STAGED;
                        break;
                   
                    #endregion

                    #region Default
                    // Reached when no item is selected (empty text) or the text matches no case.
                    default:
                        isStageMode = false;
                        gdw_ModeSelect = 0;
                        SusiMessage.Append("SUSI EC WDT: Wrong mode!");
                        break;
                    #endregion
                }



                textBox_Timeout.Enabled = !isStageMode;
                button_QuickSet.Enabled = !isStageMode;
                comboBox_StageCount.Enabled = isStageMode;

                // The stage handler reads isStageMode, so it is re-run here to apply the new mode
                // to the stage rows. It is called with null arguments because the sender and event
                // arguments are not used.
                comboBox_StageCount_SelectedIndexChanged(null, null);

                return;
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] comboBox_Mode_SelectedIndexChanged() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Enables the first n stage rows for stage-count index n-1, and only while isStageMode is
        /// true. Index -1, or any index beyond 2, disables all three rows. This handler has no try
        /// block of its own.
        /// </summary>
        private void comboBox_StageCount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (comboBox_StageCount.SelectedIndex)
            {
                #region 1 Stage
                case 0:
                    textBox_S1Timeout.Enabled = isStageMode;
                    textBox_S2Timeout.Enabled = false;
                    textBox_S3Timeout.Enabled = false;

                    comboBox_S1Event.Enabled = isStageMode;
                    comboBox_S2Event.Enabled = false;
                    comboBox_S3Event.Enabled = false;
                    break;
                #endregion

                #region 2 Stages
                case 1:
                    textBox_S1Timeout.Enabled = isStageMode;
                    textBox_S2Timeout.Enabled = isStageMode;
                    textBox_S3Timeout.Enabled = false;

                    comboBox_S1Event.Enabled = isStageMode;
                    comboBox_S2Event.Enabled = isStageMode;
                    comboBox_S3Event.Enabled = false;
                    break;
                #endregion

                #region 3 Stages
                case 2:
                    textBox_S1Timeout.Enabled = isStageMode;
                    textBox_S2Timeout.Enabled = isStageMode;
                    textBox_S3Timeout.Enabled = isStageMode;

                    comboBox_S1Event.Enabled = isStageMode;
                    comboBox_S2Event.Enabled = isStageMode;
                    comboBox_S3Event.Enabled = isStageMode;
                    break;
                #endregion

                #region NULL, disable all
                default:
                    textBox_S1Timeout.Enabled = false;
                    textBox_S2Timeout.Enabled = false;
                    textBox_S3Timeout.Enabled = false;

                    comboBox_S1Event.Enabled = false;
                    comboBox_S2Event.Enabled = false;
                    comboBox_S3Event.Enabled = false;
                    break;
                #endregion
            }
        }

        #region WDT User Defined


        /// <summary>
        /// Marked unsafe because the struct is passed to SusiWDogGetInfo by address. It logs
        /// availability for indices 0, 1 and 2 whatever the count is, but fills the labels only for
        /// watchdog 0. When GetInfo fails or the count is 0, the labels keep "--" and
        /// gdw_StageCount keeps the library maximum.
        /// </summary>
        private unsafe void GetWDTInformation()
        {
            SUSI_WDT.SUSIWDINFO info = new SUSI_WDT.SUSIWDINFO();
            info.dwSize = (UInt32)Marshal.SizeOf(info);

            try
            {
                gdw_WDTCount = SUSI_WDT.SusiWDogCount(hSUSI);
                label_Amount.Text = gdw_WDTCount.ToString();

                UInt32 dwReturn = SUSI_WDT.SusiWDogIsAvailable(hSUSI, 0);
                SusiMessage.Append("SUSI EC WDT: WDT0: " + dwReturn.ToString());

                dwReturn = SUSI_WDT.SusiWDogIsAvailable(hSUSI, 1);
                SusiMessage.Append("SUSI EC WDT: WDT1: " + dwReturn.ToString());

                dwReturn = SUSI_WDT.SusiWDogIsAvailable(hSUSI, 2);
                SusiMessage.Append("SUSI EC WDT: WDT2: " + dwReturn.ToString());


                if (gdw_WDTCount > 0)
                {
                    // A non-zero return means success; the early return skips the failure log.
                    if (SUSI_WDT.SusiWDogGetInfo(hSUSI, 0, &info) != 0)
                    {
                        gdw_StageCount = info.dwMaxStageCount;
                        // Formatted as "0x" plus 8 hex digits; Init_WDT_EventList parses this text
                        // of label_Event back into a bit mask.
                        label_Type.Text = "0x" + info.dwType.ToString("X8");
                        label_OpMode.Text = "0x" + info.dwOpModes.ToString("X8");
                        label_MaxStageCount.Text = gdw_StageCount.ToString();
                        label_Event.Text = "0x" + info.dwEvents.ToString("X8");
                        label_MaxTimeout.Text = info.dwMaxTimeout.ToString();
                        label_MinTimeout.Text = info.dwMinTimeout.ToString();
                        label_MaxDelay.Text = info.dwMaxDelay.ToString();
                        label_MinDelay.Text = info.dwMinDelay.ToString();
                        return;
                    }
                    else
                    {
                        SusiMessage.Append("SUSI EC WDT: Cannot get watchdog information!!\r\n");
                    }
                }
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] GetWDTInformation() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        private void Init_WDT_UI()
        {
            try
            {
                // Setting the mode index fires comboBox_Mode_SelectedIndexChanged. At that point
                // the stage list has no selection, so the stage rows are all disabled. The later
                // SelectedIndex = 0 on the stage list fires its handler again, with isStageMode
                // false.
                comboBox_Mode.SelectedIndex = 0;
                comboBox_StageCount.Items.Clear();
                for (UInt32 i = 0; i < gdw_StageCount; ++i)
                {
                    // Items are the strings "1" to gdw_StageCount. When the count is 0 the list
                    // stays empty, and the next line throws, which is caught and logged.
                    comboBox_StageCount.Items.Add(Convert.ToString(i + 1));
                }
                comboBox_StageCount.SelectedIndex = 0;
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] Init_WDT_UI() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        private void Init_WDT_EventList()
        {
            try
            {
                // Convert.ToUInt32 with base 16 accepts the "0x" prefix written by
                // GetWDTInformation. The label's default "--" throws, so the event lists stay
                // empty. Example: "0x00000005" sets bits 0 and 2, which adds the IRQ and RST
                // events in that order.
                UInt32 dwEvents = Convert.ToUInt32(label_Event.Text, 16);
                // Items are added in the order IRQ, NMI, SCI, RST, BTN, not in bit order, so list
                // positions need not match event codes.
                if ((dwEvents & 0x00000001) != 0) { WDT_EventList_Add(SUSI_WDT.SUSI_WDOG_EVENT_IRQ); }
                if ((dwEvents & 0x00000010) != 0) { WDT_EventList_Add(SUSI_WDT.SUSI_WDOG_EVENT_NMI); }
                if ((dwEvents & 0x00000002) != 0) { WDT_EventList_Add(SUSI_WDT.SUSI_WDOG_EVENT_SCI); }
                if ((dwEvents & 0x00000004) != 0) { WDT_EventList_Add(SUSI_WDT.SUSI_WDOG_EVENT_RST); }
                if ((dwEvents & 0x00000008) != 0) { WDT_EventList_Add(SUSI_WDT.SUSI_WDOG_EVENT_BTN); }
            }
            catch (Exception excep)
            {
                SusiMessage.Append("[Page_WDT.cs] Init_WDT_EventList() error\r\n" + excep.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Adds the same name to all three stage event boxes so that they always offer identical
        /// choices. Item must be a valid gsaEventName index.
        /// </summary>
        private void WDT_EventList_Add(UInt32 Item)
        {
            comboBox_S1Event.Items.Add(gsaEventName[Item]);
            comboBox_S2Event.Items.Add(gsaEventName[Item]);
            comboBox_S3Event.Items.Add(gsaEventName[Item]);
        }

        /// <summary>
        /// Linear search for the first exact, case-sensitive match. Its index is the event code. An
        /// unknown or empty name returns 0, the same as the first entry.
        /// </summary>
        private UInt32 WDT_Event_Decode(string ItemName)
        {
            for (UInt32 i = 0; i < gsaEventName.Length; ++i)
            {
                if (gsaEventName[i] == ItemName)
                {
                    return i;
                }
            }
            return 0;
        }

        #endregion




        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_WDTControl = new Advantech.Windows.Forms.GroupBox(components);
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.button_Trigger = new System.Windows.Forms.Button();
            this.button_Disable = new System.Windows.Forms.Button();
            this.groupBox_Config = new Advantech.Windows.Forms.GroupBox(components);
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_S3Event = new System.Windows.Forms.ComboBox();
            this.button_QuickSet = new System.Windows.Forms.Button();
            this.comboBox_S2Event = new System.Windows.Forms.ComboBox();
            this.comboBox_S1Event = new System.Windows.Forms.ComboBox();
            this.comboBox_StageCount = new System.Windows.Forms.ComboBox();
            this.button_SetConfig = new System.Windows.Forms.Button();
            this.comboBox_OpMode = new System.Windows.Forms.ComboBox();
            this.button_GetCoifg = new System.Windows.Forms.Button();
            this.comboBox_Mode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_S3Timeout = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_S2Timeout = new System.Windows.Forms.TextBox();
            this.textBox_S1Timeout = new System.Windows.Forms.TextBox();
            this.textBox_Delay = new System.Windows.Forms.TextBox();
            this.textBox_Timeout = new System.Windows.Forms.TextBox();
            this.groupBox_Info = new Advantech.Windows.Forms.GroupBox(components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_MinDelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_Amount = new System.Windows.Forms.Label();
            this.label_MaxDelay = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_Type = new System.Windows.Forms.Label();
            this.label_MinTimeout = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_OpMode = new System.Windows.Forms.Label();
            this.label_MaxTimeout = new System.Windows.Forms.Label();
            this.label_MaxStageCount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_Event = new System.Windows.Forms.Label();
            this.groupBox_WDTControl.SuspendLayout();
            this.groupBox_Config.SuspendLayout();
            this.groupBox_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_WDTControl
            // 
            this.groupBox_WDTControl.Controls.Add(this.label28);
            this.groupBox_WDTControl.Controls.Add(this.label27);
            this.groupBox_WDTControl.Controls.Add(this.button_Trigger);
            this.groupBox_WDTControl.Controls.Add(this.button_Disable);
            this.groupBox_WDTControl.Location = new System.Drawing.Point(12, 252);
            this.groupBox_WDTControl.Name = "groupBox_WDTControl";
            this.groupBox_WDTControl.oblique = 3;
            this.groupBox_WDTControl.Size = new System.Drawing.Size(200, 132);
            this.groupBox_WDTControl.TabIndex = 21;
            this.groupBox_WDTControl.Text = "Control";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(13, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(145, 20);
            this.label28.Text = "Disable : Disable WDT";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(13, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(184, 20);
            this.label27.Text = "Trigger: Refresh WDT Setting";
            // 
            // button_Trigger
            // 
            this.button_Trigger.Location = new System.Drawing.Point(13, 102);
            this.button_Trigger.Name = "button_Trigger";
            this.button_Trigger.Size = new System.Drawing.Size(72, 20);
            this.button_Trigger.TabIndex = 19;
            this.button_Trigger.Text = "Trigger";
            this.button_Trigger.Click += new System.EventHandler(this.button_Trigger_Click);
            // 
            // button_Disable
            // 
            this.button_Disable.Location = new System.Drawing.Point(115, 102);
            this.button_Disable.Name = "button_Disable";
            this.button_Disable.Size = new System.Drawing.Size(72, 20);
            this.button_Disable.TabIndex = 19;
            this.button_Disable.Text = "Disable";
            this.button_Disable.Click += new System.EventHandler(this.button_Disable_Click);
            // 
            // groupBox_Config
            // 
            this.groupBox_Config.Controls.Add(this.label13);
            this.groupBox_Config.Controls.Add(this.comboBox_S3Event);
            this.groupBox_Config.Controls.Add(this.button_QuickSet);
            this.groupBox_Config.Controls.Add(this.comboBox_S2Event);
            this.groupBox_Config.Controls.Add(this.comboBox_S1Event);
            this.groupBox_Config.Controls.Add(this.comboBox_StageCount);
            this.groupBox_Config.Controls.Add(this.button_SetConfig);
            this.groupBox_Config.Controls.Add(this.comboBox_OpMode);
            this.groupBox_Config.Controls.Add(this.button_GetCoifg);
            this.groupBox_Config.Controls.Add(this.comboBox_Mode);
            this.groupBox_Config.Controls.Add(this.label21);
            this.groupBox_Config.Controls.Add(this.label20);
            this.groupBox_Config.Controls.Add(this.label19);
            this.groupBox_Config.Controls.Add(this.label17);
            this.groupBox_Config.Controls.Add(this.label18);
            this.groupBox_Config.Controls.Add(this.label16);
            this.groupBox_Config.Controls.Add(this.label11);
            this.groupBox_Config.Controls.Add(this.label26);
            this.groupBox_Config.Controls.Add(this.label25);
            this.groupBox_Config.Controls.Add(this.label24);
            this.groupBox_Config.Controls.Add(this.label23);
            this.groupBox_Config.Controls.Add(this.label22);
            this.groupBox_Config.Controls.Add(this.label14);
            this.groupBox_Config.Controls.Add(this.label12);
            this.groupBox_Config.Controls.Add(this.textBox_S3Timeout);
            this.groupBox_Config.Controls.Add(this.label10);
            this.groupBox_Config.Controls.Add(this.textBox_S2Timeout);
            this.groupBox_Config.Controls.Add(this.textBox_S1Timeout);
            this.groupBox_Config.Controls.Add(this.textBox_Delay);
            this.groupBox_Config.Controls.Add(this.textBox_Timeout);
            this.groupBox_Config.Location = new System.Drawing.Point(227, 12);
            this.groupBox_Config.Name = "groupBox_Config";
            this.groupBox_Config.oblique = 3;
            this.groupBox_Config.Size = new System.Drawing.Size(277, 372);
            this.groupBox_Config.TabIndex = 20;
            this.groupBox_Config.Text = "Configure";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.Text = "OpMode:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox_S3Event
            // 
            this.comboBox_S3Event.Location = new System.Drawing.Point(124, 307);
            this.comboBox_S3Event.Name = "comboBox_S3Event";
            this.comboBox_S3Event.Size = new System.Drawing.Size(100, 23);
            this.comboBox_S3Event.TabIndex = 6;
            // 
            // button_QuickSet
            // 
            this.button_QuickSet.Location = new System.Drawing.Point(196, 342);
            this.button_QuickSet.Name = "button_QuickSet";
            this.button_QuickSet.Size = new System.Drawing.Size(72, 20);
            this.button_QuickSet.TabIndex = 19;
            this.button_QuickSet.Text = "Quick Set";
            this.button_QuickSet.Click += new System.EventHandler(this.button_QuickSet_Click);
            // 
            // comboBox_S2Event
            // 
            this.comboBox_S2Event.Location = new System.Drawing.Point(124, 249);
            this.comboBox_S2Event.Name = "comboBox_S2Event";
            this.comboBox_S2Event.Size = new System.Drawing.Size(100, 23);
            this.comboBox_S2Event.TabIndex = 6;
            // 
            // comboBox_S1Event
            // 
            this.comboBox_S1Event.Location = new System.Drawing.Point(124, 191);
            this.comboBox_S1Event.Name = "comboBox_S1Event";
            this.comboBox_S1Event.Size = new System.Drawing.Size(100, 23);
            this.comboBox_S1Event.TabIndex = 6;
            // 
            // comboBox_StageCount
            // 
            this.comboBox_StageCount.Location = new System.Drawing.Point(96, 133);
            this.comboBox_StageCount.Name = "comboBox_StageCount";
            this.comboBox_StageCount.Size = new System.Drawing.Size(128, 23);
            this.comboBox_StageCount.TabIndex = 6;
            this.comboBox_StageCount.SelectedIndexChanged += new System.EventHandler(this.comboBox_StageCount_SelectedIndexChanged);
            // 
            // button_SetConfig
            // 
            this.button_SetConfig.Location = new System.Drawing.Point(88, 342);
            this.button_SetConfig.Name = "button_SetConfig";
            this.button_SetConfig.Size = new System.Drawing.Size(72, 20);
            this.button_SetConfig.TabIndex = 19;
            this.button_SetConfig.Text = "Set Config";
            this.button_SetConfig.Click += new System.EventHandler(this.button_SetConfig_Click);
            // 
            // comboBox_OpMode
            // 
            this.comboBox_OpMode.Items.Add("DISABLED");
            this.comboBox_OpMode.Items.Add("ONETIME TRIG");
            this.comboBox_OpMode.Location = new System.Drawing.Point(96, 46);
            this.comboBox_OpMode.Name = "comboBox_OpMode";
            this.comboBox_OpMode.Size = new System.Drawing.Size(128, 23);
            this.comboBox_OpMode.TabIndex = 6;
            // 
            // button_GetCoifg
            // 
            this.button_GetCoifg.Location = new System.Drawing.Point(10, 342);
            this.button_GetCoifg.Name = "button_GetCoifg";
            this.button_GetCoifg.Size = new System.Drawing.Size(72, 20);
            this.button_GetCoifg.TabIndex = 19;
            this.button_GetCoifg.Text = "Get Config";
            this.button_GetCoifg.Click += new System.EventHandler(this.button_GetCoifg_Click);
            // 
            // comboBox_Mode
            // 
            this.comboBox_Mode.Items.Add("REBOOT PC");
            this.comboBox_Mode.Items.Add("SHUTDOWN OS");
            this.comboBox_Mode.Items.Add("STAGED");
            this.comboBox_Mode.Location = new System.Drawing.Point(96, 104);
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.Size = new System.Drawing.Size(128, 23);
            this.comboBox_Mode.TabIndex = 6;
            this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 310);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 20);
            this.label21.Text = "Event:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 281);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 20);
            this.label20.Text = "Stage3 Timeout:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 252);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 20);
            this.label19.Text = "Event:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 223);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(108, 20);
            this.label17.Text = "Stage2 Timeout:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 194);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 20);
            this.label18.Text = "Event:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 165);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(108, 20);
            this.label16.Text = "Stage1 Timeout:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "StageCount:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(230, 281);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 20);
            this.label26.Text = "(ms)";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(230, 223);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 20);
            this.label25.Text = "(ms)";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(230, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 20);
            this.label24.Text = "(ms)";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(230, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 20);
            this.label23.Text = "(ms)";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(230, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 20);
            this.label22.Text = "(ms)";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.Text = "Event:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Text = "Delay:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_S3Timeout
            // 
            this.textBox_S3Timeout.Location = new System.Drawing.Point(124, 278);
            this.textBox_S3Timeout.Name = "textBox_S3Timeout";
            this.textBox_S3Timeout.Size = new System.Drawing.Size(100, 23);
            this.textBox_S3Timeout.TabIndex = 0;
            this.textBox_S3Timeout.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "Timeout:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_S2Timeout
            // 
            this.textBox_S2Timeout.Location = new System.Drawing.Point(124, 220);
            this.textBox_S2Timeout.Name = "textBox_S2Timeout";
            this.textBox_S2Timeout.Size = new System.Drawing.Size(100, 23);
            this.textBox_S2Timeout.TabIndex = 0;
            this.textBox_S2Timeout.Text = "0";
            // 
            // textBox_S1Timeout
            // 
            this.textBox_S1Timeout.Location = new System.Drawing.Point(124, 162);
            this.textBox_S1Timeout.Name = "textBox_S1Timeout";
            this.textBox_S1Timeout.Size = new System.Drawing.Size(100, 23);
            this.textBox_S1Timeout.TabIndex = 0;
            this.textBox_S1Timeout.Text = "0";
            // 
            // textBox_Delay
            // 
            this.textBox_Delay.Location = new System.Drawing.Point(96, 17);
            this.textBox_Delay.Name = "textBox_Delay";
            this.textBox_Delay.Size = new System.Drawing.Size(128, 23);
            this.textBox_Delay.TabIndex = 0;
            this.textBox_Delay.Text = "0";
            // 
            // textBox_Timeout
            // 
            this.textBox_Timeout.Location = new System.Drawing.Point(96, 75);
            this.textBox_Timeout.Name = "textBox_Timeout";
            this.textBox_Timeout.Size = new System.Drawing.Size(128, 23);
            this.textBox_Timeout.TabIndex = 0;
            this.textBox_Timeout.Text = "0";
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.label1);
            this.groupBox_Info.Controls.Add(this.label_MinDelay);
            this.groupBox_Info.Controls.Add(this.label2);
            this.groupBox_Info.Controls.Add(this.label15);
            this.groupBox_Info.Controls.Add(this.label9);
            this.groupBox_Info.Controls.Add(this.label_Amount);
            this.groupBox_Info.Controls.Add(this.label_MaxDelay);
            this.groupBox_Info.Controls.Add(this.label3);
            this.groupBox_Info.Controls.Add(this.label8);
            this.groupBox_Info.Controls.Add(this.label_Type);
            this.groupBox_Info.Controls.Add(this.label_MinTimeout);
            this.groupBox_Info.Controls.Add(this.label4);
            this.groupBox_Info.Controls.Add(this.label7);
            this.groupBox_Info.Controls.Add(this.label_OpMode);
            this.groupBox_Info.Controls.Add(this.label_MaxTimeout);
            this.groupBox_Info.Controls.Add(this.label_MaxStageCount);
            this.groupBox_Info.Controls.Add(this.label6);
            this.groupBox_Info.Controls.Add(this.label5);
            this.groupBox_Info.Controls.Add(this.label_Event);
            this.groupBox_Info.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.oblique = 3;
            this.groupBox_Info.Size = new System.Drawing.Size(200, 234);
            this.groupBox_Info.TabIndex = 18;
            this.groupBox_Info.Text = "Information";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.Text = "Amount:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MinDelay
            // 
            this.label_MinDelay.Location = new System.Drawing.Point(118, 180);
            this.label_MinDelay.Name = "label_MinDelay";
            this.label_MinDelay.Size = new System.Drawing.Size(69, 20);
            this.label_MinDelay.Text = "--";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 20);
            this.label2.Text = "Type:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(42, 204);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 20);
            this.label15.Text = "(Time unit: ms)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 20);
            this.label9.Text = "Min. Delay:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Amount
            // 
            this.label_Amount.Location = new System.Drawing.Point(118, 20);
            this.label_Amount.Name = "label_Amount";
            this.label_Amount.Size = new System.Drawing.Size(69, 20);
            this.label_Amount.Text = "--";
            // 
            // label_MaxDelay
            // 
            this.label_MaxDelay.Location = new System.Drawing.Point(118, 160);
            this.label_MaxDelay.Name = "label_MaxDelay";
            this.label_MaxDelay.Size = new System.Drawing.Size(69, 20);
            this.label_MaxDelay.Text = "--";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 20);
            this.label3.Text = "OpMode:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 20);
            this.label8.Text = "Max. Delay:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Type
            // 
            this.label_Type.Location = new System.Drawing.Point(118, 40);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(69, 20);
            this.label_Type.Text = "--";
            // 
            // label_MinTimeout
            // 
            this.label_MinTimeout.Location = new System.Drawing.Point(118, 140);
            this.label_MinTimeout.Name = "label_MinTimeout";
            this.label_MinTimeout.Size = new System.Drawing.Size(69, 20);
            this.label_MinTimeout.Text = "--";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 20);
            this.label4.Text = "MaxStageCount:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 20);
            this.label7.Text = "Min.Timeout:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_OpMode
            // 
            this.label_OpMode.Location = new System.Drawing.Point(118, 60);
            this.label_OpMode.Name = "label_OpMode";
            this.label_OpMode.Size = new System.Drawing.Size(69, 20);
            this.label_OpMode.Text = "--";
            // 
            // label_MaxTimeout
            // 
            this.label_MaxTimeout.Location = new System.Drawing.Point(118, 120);
            this.label_MaxTimeout.Name = "label_MaxTimeout";
            this.label_MaxTimeout.Size = new System.Drawing.Size(69, 20);
            this.label_MaxTimeout.Text = "--";
            // 
            // label_MaxStageCount
            // 
            this.label_MaxStageCount.Location = new System.Drawing.Point(118, 80);
            this.label_MaxStageCount.Name = "label_MaxStageCount";
            this.label_MaxStageCount.Size = new System.Drawing.Size(69, 20);
            this.label_MaxStageCount.Text = "--";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 20);
            this.label6.Text = "Max.Timeout:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 20);
            this.label5.Text = "Event:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Event
            // 
            this.label_Event.Location = new System.Drawing.Point(118, 100);
            this.label_Event.Name = "label_Event";
            this.label_Event.Size = new System.Drawing.Size(69, 20);
            this.label_Event.Text = "--";
            // 
            // Page_WDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox_WDTControl);
            this.Controls.Add(this.groupBox_Config);
            this.Controls.Add(this.groupBox_Info);
            this.Name = "Page_WDT";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox_WDTControl.ResumeLayout(false);
            this.groupBox_Config.ResumeLayout(false);
            this.groupBox_Info.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container passed to the three group boxes in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_Amount;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.Label label_OpMode;
        private System.Windows.Forms.Label label_MaxStageCount;
        /// <summary>
        /// Its text is both displayed and parsed as hex by Init_WDT_EventList, so its format must
        /// stay "0x" plus hex digits.
        /// </summary>
        private System.Windows.Forms.Label label_Event;
        private System.Windows.Forms.Label label_MaxTimeout;
        private System.Windows.Forms.Label label_MinTimeout;
        private System.Windows.Forms.Label label_MaxDelay;
        private System.Windows.Forms.Label label_MinDelay;
        private Advantech.Windows.Forms.GroupBox groupBox_Info;
        private System.Windows.Forms.Button button_Trigger;
        private System.Windows.Forms.Button button_Disable;
        private Advantech.Windows.Forms.GroupBox groupBox_Config;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_Timeout;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_Delay;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Item texts must match the case labels in comboBox_Mode_SelectedIndexChanged and the
        /// IndexOf strings in button_GetCoifg_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Mode;
        private System.Windows.Forms.TextBox textBox_S1Timeout;
        private System.Windows.Forms.ComboBox comboBox_S3Event;
        private System.Windows.Forms.ComboBox comboBox_S2Event;
        private System.Windows.Forms.ComboBox comboBox_S1Event;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_S3Timeout;
        private System.Windows.Forms.TextBox textBox_S2Timeout;
        private System.Windows.Forms.Button button_GetCoifg;
        private System.Windows.Forms.Button button_SetConfig;
        private System.Windows.Forms.Button button_QuickSet;
        /// <summary>
        /// Index i stands for i+1 stages; it is filled by Init_WDT_UI and read by Set Config and
        /// the stage enable logic.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_StageCount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_OpMode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private Advantech.Windows.Forms.GroupBox groupBox_WDTControl;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
    }
}
