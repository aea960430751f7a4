/*
 * Provides the base class the page tests share and checks the main window's start state, its About
 * page and its board info page. The form is built lazily the first time MainForm is read, the
 * message window text is captured right after it is shown, and the form is never rebuilt. Open or
 * a direct assignment sets Page, after which Get, Type, Text, Select and Click find controls by
 * name inside it, while CloseBoard and ReopenBoard call the board library directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Demo.Tests
{
    // One Main_Form for the run, created and shown as Program.cs does;
    // each page is found inside its tab and driven through its own controls.
    public abstract class PageTest
    {
        /// <summary>
        /// Static, so every fixture deriving from PageTest shares this one form.
        /// </summary>
        private static Main_Form gMainForm;
        /// <summary>
        /// Message window text as it stood right after the form was shown, before any test clicked
        /// anything.
        /// </summary>
        protected static string gsStartMessages;

        protected static Main_Form MainForm
        {
            get
            {
                if (gMainForm == null)
                {
                    gMainForm = new Main_Form();
                    gMainForm.Show();
                    gsStartMessages = AllMessages();
                }
                return gMainForm;
            }
        }

        protected static TabControl Tabs
        {
            get { return (TabControl)MainForm.Controls["tabControl"]; }
        }

        /// <summary>
        /// The control the lookup helpers search; set by Open or assigned a page built outside any
        /// tab.
        /// </summary>
        protected Control Page;

        protected void Open(string sTab)
        {
            TabPage tab = Tabs.TabPages[sTab];
            Assert.IsNotNull(tab, sTab + " is missing");
            Tabs.SelectedTab = tab;
            // Each tab is expected to hold exactly one control, the page itself.
            Page = tab.Controls[0];
        }

        protected T Get<T>(string sName) where T : Control
        {
            // Searches nested controls too; Single throws, failing the test, if the name matches
            // none or more than one.
            return (T)Page.Controls.Find(sName, true).Single();
        }

        protected void Type(string sName, string sText)
        {
            Get<Control>(sName).Text = sText;
        }

        protected string Text(string sName)
        {
            return Get<Control>(sName).Text;
        }

        protected void Select(string sName, int iIndex)
        {
            Get<ComboBox>(sName).SelectedIndex = iIndex;
        }

        // Clicks the button and returns what the message window got meanwhile.
        protected string Click(string sName)
        {
            TextBox messages = (TextBox)Application.OpenForms["Msg_Form"].Controls["textBox_Message"];
            // Only text appended after this length is returned, so earlier messages are ignored
            // and an empty result means the click logged nothing.
            int iBefore = messages.Text.Length;
            Get<Button>(sName).PerformClick();
            return messages.Text.Substring(iBefore);
        }

        // The board stops answering the program's handle until it is opened again.
        protected static void CloseBoard()
        {
            // Opens the board to get a handle and closes that handle straight away.
            uint hSusi = 0;
            SUSIEC.Library.SUSI_GB.SusiBoardOpen(0, 0, 0, ref hSusi);
            SUSIEC.Library.SUSI_GB.SusiBoardClose(hSusi);
        }

        protected static void ReopenBoard()
        {
            uint hSusi = 0;
            // Opens the board again the same way; the returned handle is not stored.
            SUSIEC.Library.SUSI_GB.SusiBoardOpen(0, 0, 0, ref hSusi);
        }

        protected static string AllMessages()
        {
            return Application.OpenForms["Msg_Form"].Controls["textBox_Message"].Text;
        }
    }

    [TestFixture]
    public class MainFormTests : PageTest
    {
        [Test]
        public void StartsWithAnOpenBoardAndEveryTab()
        {
            string[] saTabs = { "WDT", "GPIO", "Volt.", "Temp.", "Fan", "SMBus", "I2C", "VGA", "S.A.", "B.I.", "About" };
            // Reading Tabs creates the form if needed, so gsStartMessages is filled before it is
            // checked below; the captions must appear in exactly this order.
            CollectionAssert.AreEqual(saTabs, Tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            foreach (TabPage tab in Tabs.TabPages)
            {
                Assert.AreEqual(1, tab.Controls.Count, tab.Text + " has no page");
            }
            StringAssert.DoesNotContain("failed", gsStartMessages);
            StringAssert.DoesNotContain("error", gsStartMessages);

            Open("tabPage_WDT");
            // The watchdog page must show the values it read from the board when the form started.
            Assert.AreEqual("1", Text("label_Amount"));
            Assert.AreEqual("3", Text("label_MaxStageCount"));
            Assert.AreEqual("0x0000001F", Text("label_Event"));
        }

        [Test]
        public void AboutShowsTheLibraryAndDriverVersions()
        {
            Open("tabPage_About");
            Assert.AreEqual("2.4.1.0", Text("label_DllVersion"));
            Assert.AreEqual("1.0.3.0", Text("label_DriverVersion"));
        }

        [Test]
        public void BoardInfoShowsVersionsBootsAndHours()
        {
            Open("tabPage_BoardInfo");
            Assert.AreEqual("1.12", Text("label_BIOSVer"));
            Assert.AreEqual("2.3", Text("label_FirmwareVer"));
            Assert.AreEqual("37", Text("label_BootTimes"));
            Assert.AreEqual("1520", Text("label_RunningHr"));
        }
    }
}
