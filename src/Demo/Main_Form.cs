/*
 * Sets up the main window: the constructor shows the shared message window, then brings up the
 * SUSI library, its driver and the Program.SUSI wrapper in that order, and then fills each tab
 * page with its SUSIEC.Items control. The Closed handler releases the three in reverse order.
 * Failures at each step are appended as text to the shared message window rather than thrown. A
 * zero status from library or driver setup, or a false Init, skips page setup and arranges for the
 * form to close once it loads. The hSUSI handle is read by the watchdog check, so it must be
 * refreshed before the pages are filled.
 */
#region File Reference
using System;
using System.Windows.Forms;
using SUSIEC.Library;
#endregion

namespace Demo
{
    public partial class Main_Form : Form
    {
        #region Define Variable
        /// <summary>
        /// Shared message window taken from Program; every failure in this class is written here as
        /// text, tagged with the method name.
        /// </summary>
        Msg_Form SusiMessage = Program.SusiMessage;
        /// <summary>
        /// Set by the field initializer, which runs before the constructor body and so before Init;
        /// it holds whatever handle Program.SUSI had at that moment until Initialize_SUSI
        /// overwrites it.
        /// </summary>
        uint hSUSI = Program.SUSI.m_hSusi;
        #endregion

        public Main_Form()
        {
            InitializeComponent();

            // Shown first so that messages written during initialization are visible even if the
            // main form closes straight away.
            SusiMessage.Show();

            try
            {
                Initialize_SUSI();

                // Centers on the primary screen by integer division. For example, a screen 1920
                // wide and a form 654 wide give Left = (1920 - 654) / 2 = 633; Top is derived the
                // same way from the heights.
                this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Form.cs] Main_Form() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Releases resources in reverse of Initialize_SUSI: first the wrapper's UnInit, then the
        /// driver through SusiDllInstall(0) (setup passes 1), then the library. An exception is
        /// logged, not rethrown, so closing continues.
        /// </summary>
        private void Main_Form_Closed(object sender, EventArgs e)
        {
            try
            {
                //---------------------------------------------
                // UnInitialize
                //---------------------------------------------
                Program.SUSI.UnInit();

                //---------------------------------------------
                // UnInitialize SUSI Library
                //---------------------------------------------
                SUSI_DLL.SusiDllInstall(0);
                SUSI_DLL.SusiDllUninitialize();
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Form.cs] Main_Form_Closed() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        #region Write Your Code Here
        /// <summary>
        /// Each setup step returns on failure before the tab pages are filled, so a failed start
        /// leaves every page without its control.
        /// </summary>
        private void Initialize_SUSI()
        {
            try
            {
                uint ReturnStatus;

                //---------------------------------------------
                // Initialize SUSI Library
                //---------------------------------------------
                ReturnStatus = SUSI_DLL.SusiDllInitialize();

                // For both library calls here a status of zero means failure; the message is
                // logged and closing is deferred.
                if (ReturnStatus == 0)
                {
                    SusiMessage.Append("SusiDllInitialize() failed");

                    // The constructor is still running at this point, so the close is hooked to
                    // Load. It happens when the form is about to be shown for the first time.
                    Load += delegate { Close(); };

                    return;
                }

                //---------------------------------------------
                // Install SUSI Driver
                //---------------------------------------------
                ReturnStatus = SUSI_DLL.SusiDllInstall(1);

                if (ReturnStatus == 0)
                {
                    SusiMessage.Append("SusiDllInstall() failed");

                    Load += delegate { Close(); };

                    return;
                }

                //---------------------------------------------
                // Initialize
                //---------------------------------------------
                if (Program.SUSI.Init() == false)
                {
                    // No message is appended on this path; Init's boolean result alone decides
                    // whether the form closes.
                    Load += delegate { Close(); };

                    return;
                }
                // Re-read because the field was captured before Init ran, and the watchdog check
                // below passes this handle to SUSI_WDT.
                hSUSI = Program.SUSI.m_hSusi;
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Initialize_SUSI() error\r\n"
                    + Exc.ToString() + "\r\n");
            }

            
            //---------------------------------------------
            // Check Tab Page Items
            //---------------------------------------------
            Init_Page_WDT();
            // Of all these calls, only the watchdog page queries the hardware with hSUSI. The
            // others add their control unless their tab has already been removed.
            Init_Page_GPIO();
            Init_Page_Volt();
            Init_Page_Temp();
            Init_Page_Fan();
            Init_Page_SMBus();
            Init_Page_I2C();
            Init_Page_VGA();
            Init_Page_StorageArea();
            Init_Page_BoardInfo();
            Init_Page_About();
        }

        #region Check Items
        /// <summary>
        /// The watchdog page is the only one that probes availability first. The uint status is
        /// cast to int, so values with the top bit set count as errors: 0xFFFFFFFF becomes -1, the
        /// tab is removed and the last DLL error is logged. A status of 1 adds the page, and any
        /// other value, such as 0 or 2, removes the tab without a message.
        /// </summary>
        private void Init_Page_WDT()
        {
            uint IsWDTAvailable = 1;

            try
            {
                // IndexOf returns -1 once the page is no longer in the tab control, so a removed
                // tab is never filled.
                if (tabControl.TabPages.IndexOf(tabPage_WDT) < 0) { return; }

                IsWDTAvailable = SUSI_WDT.SusiWDogIsAvailable(hSUSI, 0);

                if ((int)IsWDTAvailable < 0)
                {
                    tabControl.Controls.Remove(tabPage_WDT);

                    SusiMessage.Append("SusiWDAvailable() failed ("
                        + SUSI_DLL.SusiDllGetLastError().ToString() + ")");
                }
                else
                {
                    if (IsWDTAvailable == 1)
                    {
                        tabPage_WDT.Controls.Add(new SUSIEC.Items.Page_WDT());
                    }
                    else
                    {
                        if (IsWDTAvailable != 1)
                        {
                            tabControl.Controls.Remove(tabPage_WDT);
                        }
                    }
                }
            }
            catch (Exception Exc)
            {
                // On an exception the tab is removed as well, so a page left without its control
                // is not shown.
                tabControl.Controls.Remove(tabPage_WDT);

                SusiMessage.Append("[Main_Init.cs] Init_Page_WDT() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Follows the same pattern as the remaining pages: return if the tab is gone, otherwise
        /// add its control. An exception is logged, but unlike the watchdog page the tab stays in
        /// place.
        /// </summary>
        private void Init_Page_Volt()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_Volt) < 0) { return; }

                tabPage_Volt.Controls.Add(new SUSIEC.Items.Page_Volt());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_Volt() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_Temp()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_Temp) < 0) { return; }

                tabPage_Temp.Controls.Add(new SUSIEC.Items.Page_Temp());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_Temp() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_Fan()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_Fan) < 0) { return; }

                tabPage_Fan.Controls.Add(new SUSIEC.Items.Page_Fan());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_Fan() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_SMBus()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_SMBus) < 0) { return; }

                tabPage_SMBus.Controls.Add(new SUSIEC.Items.Page_SMBus());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_SMBus() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_I2C()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_I2C) < 0) { return; }

                tabPage_I2C.Controls.Add(new SUSIEC.Items.Page_I2C());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_I2C() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_VGA()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_VGA) < 0) { return; }

                tabPage_VGA.Controls.Add(new SUSIEC.Items.Page_VGA());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_VGA() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_GPIO()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_GPIO) < 0) { return; }

                tabPage_GPIO.Controls.Add(new SUSIEC.Items.Page_GPIO());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_GPIO() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_StorageArea()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_StorageArea) < 0) { return; }

                // The storage-area tab takes the Page_SA control; it is skipped in the same way if
                // its tab was removed.
                tabPage_StorageArea.Controls.Add(new SUSIEC.Items.Page_SA());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_StorageArea() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_BoardInfo()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_BoardInfo) < 0) { return; }

                tabPage_BoardInfo.Controls.Add(new SUSIEC.Items.Page_BoardInfo());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_BoardInfo() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }

        private void Init_Page_About()
        {
            try
            {
                if (tabControl.TabPages.IndexOf(tabPage_About) < 0) { return; }

                // This is the last step of Initialize_SUSI. Once it returns, the constructor goes
                // on to center the form.
                tabPage_About.Controls.Add(new SUSIEC.Items.Page_About());
            }
            catch (Exception Exc)
            {
                SusiMessage.Append("[Main_Init.cs] Init_Page_About() error\r\n"
                    + Exc.ToString() + "\r\n");
            }
        }
        #endregion
        #endregion
    }
}
