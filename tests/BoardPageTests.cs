/*
 * Drives the board pages of the shared main window (watchdog, GPIO, voltage, temperature, fan,
 * backlight and storage area) by filling their controls, clicking their buttons and checking what
 * the controls and the message window show afterwards. Each test either opens a tab with Open or
 * builds a page itself and assigns it to Page, after which Get, Type, Text, Select and Click all
 * act on that page. The form and board are shared for the whole run, so tests that close the
 * board, stage the watchdog or lock a storage area undo that in a finally block.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace Demo.Tests
{
    [TestFixture]
    public class BoardPageTests : PageTest
    {
        /// <summary>
        /// Picks a combo item by its text rather than its position; if the text is not in the list,
        /// IndexOf gives -1, which clears the selection instead of throwing.
        /// </summary>
        private void SelectItem(string sName, string sItem)
        {
            ComboBox comboBox = Get<ComboBox>(sName);
            comboBox.SelectedIndex = comboBox.Items.IndexOf(sItem);
        }

        [Test]
        public void WatchdogStagedConfigReadsBack()
        {
            Open("tabPage_WDT");
            try
            {
                // An empty string from Click means the button added nothing to the message window,
                // which these tests treat as success.
                SelectItem("comboBox_Mode", "STAGED");
                SelectItem("comboBox_OpMode", "ONETIME TRIG");
                SelectItem("comboBox_StageCount", "2");
                Type("textBox_Delay", "1000");
                SelectItem("comboBox_S1Event", "Reset");
                Type("textBox_S1Timeout", "60000");
                SelectItem("comboBox_S2Event", "NMI");
                Type("textBox_S2Timeout", "30000");
                Assert.AreEqual("", Click("button_SetConfig"));

                // The mode, events and timeouts are changed before reading back, so the asserts
                // below can only pass if button_GetCoifg refills them from the board.
                SelectItem("comboBox_Mode", "REBOOT PC");
                Select("comboBox_S1Event", -1);
                Select("comboBox_S2Event", -1);
                Type("textBox_S1Timeout", "0");
                Type("textBox_S2Timeout", "0");
                Assert.AreEqual("", Click("button_GetCoifg"));
                Assert.AreEqual("STAGED", Text("comboBox_Mode"));
                Assert.AreEqual("ONETIME TRIG", Text("comboBox_OpMode"));
                Assert.AreEqual("2", Text("comboBox_StageCount"));
                Assert.AreEqual("1000", Text("textBox_Delay"));
                Assert.AreEqual("Reset", Text("comboBox_S1Event"));
                Assert.AreEqual("60000", Text("textBox_S1Timeout"));
                Assert.AreEqual("NMI", Text("comboBox_S2Event"));
                Assert.AreEqual("30000", Text("textBox_S2Timeout"));
            }
            finally
            {
                // Runs even when an assert fails, so the staged watchdog set above does not stay
                // configured for later tests.
                Click("button_Disable");
            }
        }

        [Test]
        public void WatchdogRefusesAnUnselectedOpMode()
        {
            Open("tabPage_WDT");
            SelectItem("comboBox_Mode", "REBOOT PC");
            // With the op mode cleared to index -1, the set call is expected to fail and report it
            // in the message window.
            Select("comboBox_OpMode", -1);
            StringAssert.Contains("SUSI EC WDT: SusiWDogSetConfigStruct failed!", Click("button_SetConfig"));
        }

        [Test]
        public void WatchdogPageOpensWhenTheBoardDoesNotAnswer()
        {
            Open("tabPage_WDT");
            // The new Page_WDT is built while the board does not answer, and the board is reopened
            // before any assert so a failing check cannot leave it closed for other tests.
            CloseBoard();
            try
            {
                Page = new SUSIEC.Items.Page_WDT();
            }
            finally
            {
                ReopenBoard();
            }
            // These checks read the fresh page, not the one in the tab: it shows a count of 0 and
            // no stage events because nothing could be read.
            Assert.AreEqual("0", Text("label_Amount"));
            Assert.AreEqual(0, Get<ComboBox>("comboBox_S1Event").Items.Count);
        }

        [Test]
        public void GpioOutputKeepsTheLevelWritten()
        {
            Open("tabPage_GPIO");
            Select("comboBox_Device", 0);
            // The status box is zeroed before Read, so the final 1 must come back from the board.
            Type("textBox_Direction", "0");
            Assert.AreEqual("", Click("button_SetDirection"));
            Type("textBox_Status", "1");
            Assert.AreEqual("", Click("button_Write"));
            Type("textBox_Status", "0");
            Assert.AreEqual("", Click("button_Read"));
            Assert.AreEqual("1", Text("textBox_Status"));

            // Switching to device 1 and back makes the page reload device 0, so the direction and
            // level asserted must survive that reload.
            Select("comboBox_Device", 1);
            Select("comboBox_Device", 0);
            Assert.AreEqual("0", Text("textBox_Direction"));
            Assert.AreEqual("1", Text("textBox_Status"));
        }

        [Test]
        public void GpioInputOnlyPinRefusesOutput()
        {
            Open("tabPage_GPIO");
            // Pin 4 reports input only, so both writing a level and setting direction 0 are
            // expected to be refused.
            Select("comboBox_Device", 4);
            Assert.AreEqual("Yes", Text("label_InputEn"));
            Assert.AreEqual("No", Text("label_OutputEn"));
            Type("textBox_Status", "1");
            StringAssert.Contains("SUSI EC GPIO: SusiIOWrite() failed", Click("button_Write"));
            Type("textBox_Direction", "0");
            StringAssert.Contains("not support this direction", Click("button_SetDirection"));
        }

        [Test]
        public void SensorsShowTheirReadings()
        {
            Open("tabPage_Volt");
            // Selecting a sensor shows its reading straight away; the asserted numbers are what
            // the board reports for these sensors.
            Select("comboBox_VoltType", 3);
            Assert.AreEqual("12V S0", Text("comboBox_VoltType"));
            Assert.AreEqual("12.06", Text("label_VoltValue"));

            Open("tabPage_Temp");
            Select("comboBox_TempType", 0);
            Assert.AreEqual("CPU", Text("comboBox_TempType"));
            Assert.AreEqual("48", Text("label_TempValue"));
        }

        [Test]
        public void SensorsShowNoReadingWhenTheBoardDoesNotAnswer()
        {
            // With the board closed, each sensor page must show -- instead of a reading; the board
            // is reopened in finally whatever the asserts do.
            CloseBoard();
            try
            {
                Open("tabPage_Volt");
                Select("comboBox_VoltType", 0);
                Assert.AreEqual("--", Text("label_VoltValue"));
                Open("tabPage_Temp");
                Select("comboBox_TempType", 1);
                Assert.AreEqual("--", Text("label_TempValue"));
                Open("tabPage_Fan");
                Select("comboBox_Type", 1);
                Assert.AreEqual("--", Text("label_Value"));
            }
            finally
            {
                ReopenBoard();
            }
        }

        [Test]
        public void SensorPagesStopReadingOnceDisposed()
        {
            // Reading MainForm makes sure the shared form and its message window exist before
            // pages are built outside any tab.
            Assert.IsNotNull(MainForm);
            Control[] caPages = { new SUSIEC.Items.Page_Volt(), new SUSIEC.Items.Page_Temp(), new SUSIEC.Items.Page_Fan() };
            string[] saTypes = { "comboBox_VoltType", "comboBox_TempType", "comboBox_Type" };
            string[] saValues = { "label_VoltValue", "label_TempValue", "label_Value" };
            Label[] laValues = new Label[caPages.Length];
            // Each standalone page gets a sensor selected and its value label kept, then the page
            // is disposed and the label reset, so a later change can only come from the disposed
            // page.
            for (int i = 0; i < caPages.Length; i++)
            {
                Page = caPages[i];
                Select(saTypes[i], 0);
                laValues[i] = Get<Label>(saValues[i]);
                Page.Dispose();
                laValues[i].Text = "--";
            }
            // A timer left running would write a fresh reading over the "--".
            DateTime dtEnd = DateTime.Now.AddMilliseconds(1500);
            // Windows Forms timers only tick through the message loop, so pumping it with DoEvents
            // for 1.5 s gives any leftover timer the chance to fire.
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            foreach (Label label in laValues)
            {
                Assert.AreEqual("--", label.Text);
            }
        }

        [Test]
        public void FanAtHalfPwmRunsAtHalfItsMaximum()
        {
            Open("tabPage_Fan");
            // Fan 0 is set to manual at PWM 50; deselecting and reselecting it refreshes its
            // readings.
            Select("comboBox_Type", 0);
            SelectItem("comboBox_Mode", "Manual");
            Type("textBox_PWM", "50");
            Click("button_SetConfig");

            Select("comboBox_Type", -1);
            Select("comboBox_Type", 0);
            // Integer division: a maximum of 4801 would expect a speed of 2400.
            Assert.AreEqual(int.Parse(Text("label_Vmax")) / 2, int.Parse(Text("label_Value")));
            // Clearing the box first means the 50 asserted next comes from button_GetConfig.
            Type("textBox_PWM", "");
            Click("button_GetConfig");
            Assert.AreEqual("50", Text("textBox_PWM"));
        }

        [Test]
        public void BacklightIsClampedAndKept()
        {
            Open("tabPage_VGA");
            Select("comboBox_Device", 0);
            // 120 is accepted without a message but shown as 100 afterwards; reading back after
            // typing 0 confirms 100 is what is stored.
            Type("textBox_BrightnessValue", "120");
            Assert.AreEqual("", Click("button_SetBrightness"));
            Assert.AreEqual("100", Text("textBox_BrightnessValue"));
            Type("textBox_BrightnessValue", "0");
            Click("button_GetBrightness");
            Assert.AreEqual("100", Text("textBox_BrightnessValue"));

            // A fresh Page_VGA that selects device 0 must show trackbar level 4, so the level
            // outlives the page that set it.
            Get<TrackBar>("trackBar_BL").Value = 4;
            Page = new SUSIEC.Items.Page_VGA();
            Select("comboBox_Device", 0);
            Assert.AreEqual(4, Get<TrackBar>("trackBar_BL").Value);
        }

        [Test]
        public void StorageAreaWritesReadsAndErases()
        {
            Open("tabPage_StorageArea");
            Select("comboBox_Area", 0);
            Type("textBox_RWOffset", "0x10");
            Type("textBox_WriteData", "0x5A");
            Assert.AreEqual("", Click("button_Write"));
            Click("button_Read");
            Assert.AreEqual("0x5A", Text("textBox_ReadData"));

            // The string goes to the same offset 0x10, over the byte written above, and only 3 of
            // its 5 bytes are read, giving Hel.
            Type("textBox_RWStringOffset", "0x10");
            Type("textBox_ReadStringLength", "5");
            Type("textBox_WriteStringData", "Hello");
            Assert.AreEqual("", Click("button_WriteString"));
            Type("textBox_ReadStringLength", "3");
            Click("button_ReadString");
            Assert.AreEqual("Hel", Text("textBox_ReadStringData"));

            // After Erase, offset 0x10 is expected to read 0xFF.
            Assert.AreEqual("", Click("button_Erase"));
            Click("button_Read");
            Assert.AreEqual("0xFF", Text("textBox_ReadData"));
        }

        [Test]
        public void LockedStorageAreaOpensOnlyToItsSecret()
        {
            Open("tabPage_StorageArea");
            Select("comboBox_Area", 1);
            // Once area 1 is locked with abc, a write must fail and unlocking with abd must fail
            // too.
            Type("textBox_LockSecret", "abc");
            StringAssert.Contains("Lock Success", Click("button_Lock"));
            try
            {
                StringAssert.Contains("SUSI EC SA: SusiStorageAreaWrite() failed", Click("button_Write"));
                Type("textBox_LockSecret", "abd");
                StringAssert.Contains("SUSI EC SA: SusiStorageAreaUnlock() failed", Click("button_Unlock"));
            }
            finally
            {
                // Unlocks with the right secret even if an assert failed, so area 1 is not left
                // locked; the final write proves it is writable again.
                Type("textBox_LockSecret", "abc");
                StringAssert.Contains("Unlock Success", Click("button_Unlock"));
            }
            Assert.AreEqual("", Click("button_Write"));
        }
    }
}
