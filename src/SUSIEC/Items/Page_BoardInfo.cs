/*
 * Shows board identity and usage data read through the SUSI_GB calls in a WinForms page. The
 * constructor sizes the BoardInfo struct, hides most rows, and makes three reads: board info, boot
 * count and running hours. FillInformation then formats the struct and the two counters into the
 * labels. The refresh handler re-reads only the two counters, so board info is fetched once per
 * page. Each step logs exceptions to the shared message form instead of throwing, and the labels
 * are filled even after a failed read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SUSIEC.Library;
using Demo;

namespace SUSIEC.Items {
    public class Page_BoardInfo : System.Windows.Forms.UserControl {
        /// <summary>
        /// Shared message form; every catch block in this page appends its error text here rather
        /// than showing a dialog.
        /// </summary>
        private Msg_Form SusiMessage = Program.SusiMessage;
        /// <summary>
        /// The handle is copied once, when the page is created, so SusiAPI.Init must already have
        /// stored a handle by then; a later change to m_hSusi is not seen by this page.
        /// </summary>
        uint hSUSI = Demo.Program.SUSI.m_hSusi;        
        /// <summary>
        /// Filled by reference in the constructor and the refresh handler, and shown by
        /// FillInformation under "Boot Up Times".
        /// </summary>
        uint dwBootCounter;
        /// <summary>
        /// Filled by reference like the boot counter and shown under "Running Hours".
        /// </summary>
        uint dwRunningHour;

        //---------------------------------------------------------------
        #region Windows Control member

        private System.Windows.Forms.Button button_Refresh;
        private Advantech.Windows.Forms.GroupBox groupBox_BoardInfo;
        private System.Windows.Forms.Label label_RepairCounter;
        private System.Windows.Forms.Label BI_label5;
        private System.Windows.Forms.Label label_PrimaryClass;
        private System.Windows.Forms.Label BI_label1;
        private System.Windows.Forms.Label label_Classes;
        private System.Windows.Forms.Label label_BIOSVer;
        private System.Windows.Forms.Label label_RunningHr;
        private System.Windows.Forms.Label BI_label2;
        private System.Windows.Forms.Label BI_label16;
        private System.Windows.Forms.Label label_OEMBIOSVer;
        private System.Windows.Forms.Label BI_label15;
        private System.Windows.Forms.Label BI_label14;
        private System.Windows.Forms.Label BI_label13;
        private System.Windows.Forms.Label BI_label4;
        private System.Windows.Forms.Label label_BootTimes;
        private System.Windows.Forms.Label label_FirmwareVer;
        private System.Windows.Forms.Label BI_label12;
        private System.Windows.Forms.Label label_BaordName;
        private System.Windows.Forms.Label label_RMADay;
        private System.Windows.Forms.Label BI_label6;
        private System.Windows.Forms.Label BI_label11;
        private System.Windows.Forms.Label label_BoardSub;
        private System.Windows.Forms.Label label_Manufactuer;
        private System.Windows.Forms.Label BI_label7;
        private System.Windows.Forms.Label label_ManuDate;
        private System.Windows.Forms.Label label_BoardVer;
        private System.Windows.Forms.Label BI_label17;
        private System.Windows.Forms.Label BI_label8;
        private System.Windows.Forms.Label BI_label10;
        private System.Windows.Forms.Label label_PartNum;
        private System.Windows.Forms.Label label_BarCode;
        private System.Windows.Forms.Label BI_label9;
        private Advantech.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_SN;
        private System.Windows.Forms.Label label1; 


        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼
        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.groupBox1 = new Advantech.Windows.Forms.GroupBox(this.components);
            this.BI_label12 = new System.Windows.Forms.Label();
            this.label_RunningHr = new System.Windows.Forms.Label();
            this.BI_label13 = new System.Windows.Forms.Label();
            this.label_BootTimes = new System.Windows.Forms.Label();
            this.groupBox_BoardInfo = new Advantech.Windows.Forms.GroupBox(this.components);
            this.label_RepairCounter = new System.Windows.Forms.Label();
            this.BI_label5 = new System.Windows.Forms.Label();
            this.label_PrimaryClass = new System.Windows.Forms.Label();
            this.BI_label1 = new System.Windows.Forms.Label();
            this.label_Classes = new System.Windows.Forms.Label();
            this.label_BIOSVer = new System.Windows.Forms.Label();
            this.BI_label2 = new System.Windows.Forms.Label();
            this.BI_label16 = new System.Windows.Forms.Label();
            this.label_OEMBIOSVer = new System.Windows.Forms.Label();
            this.BI_label15 = new System.Windows.Forms.Label();
            this.BI_label14 = new System.Windows.Forms.Label();
            this.BI_label4 = new System.Windows.Forms.Label();
            this.label_FirmwareVer = new System.Windows.Forms.Label();
            this.label_BaordName = new System.Windows.Forms.Label();
            this.label_RMADay = new System.Windows.Forms.Label();
            this.BI_label6 = new System.Windows.Forms.Label();
            this.BI_label11 = new System.Windows.Forms.Label();
            this.label_BoardSub = new System.Windows.Forms.Label();
            this.label_Manufactuer = new System.Windows.Forms.Label();
            this.BI_label7 = new System.Windows.Forms.Label();
            this.label_ManuDate = new System.Windows.Forms.Label();
            this.label_BoardVer = new System.Windows.Forms.Label();
            this.BI_label17 = new System.Windows.Forms.Label();
            this.BI_label8 = new System.Windows.Forms.Label();
            this.BI_label10 = new System.Windows.Forms.Label();
            this.label_PartNum = new System.Windows.Forms.Label();
            this.label_BarCode = new System.Windows.Forms.Label();
            this.BI_label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_SN = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox_BoardInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Refresh
            // 
            this.button_Refresh.Location = new System.Drawing.Point(332, 397);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(72, 20);
            this.button_Refresh.TabIndex = 1;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BI_label12);
            this.groupBox1.Controls.Add(this.label_RunningHr);
            this.groupBox1.Controls.Add(this.BI_label13);
            this.groupBox1.Controls.Add(this.label_BootTimes);
            this.groupBox1.Location = new System.Drawing.Point(15, 353);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.oblique = 3;
            this.groupBox1.Size = new System.Drawing.Size(311, 64);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.Text = "Board State";
            // 
            // BI_label12
            // 
            this.BI_label12.Location = new System.Drawing.Point(3, 18);
            this.BI_label12.Name = "BI_label12";
            this.BI_label12.Size = new System.Drawing.Size(122, 19);
            this.BI_label12.Text = "Boot Up Times:";
            this.BI_label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_RunningHr
            // 
            this.label_RunningHr.Location = new System.Drawing.Point(131, 37);
            this.label_RunningHr.Name = "label_RunningHr";
            this.label_RunningHr.Size = new System.Drawing.Size(170, 19);
            this.label_RunningHr.Text = "--";
            // 
            // BI_label13
            // 
            this.BI_label13.Location = new System.Drawing.Point(3, 37);
            this.BI_label13.Name = "BI_label13";
            this.BI_label13.Size = new System.Drawing.Size(122, 19);
            this.BI_label13.Text = "Running Hours:";
            this.BI_label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_BootTimes
            // 
            this.label_BootTimes.Location = new System.Drawing.Point(131, 18);
            this.label_BootTimes.Name = "label_BootTimes";
            this.label_BootTimes.Size = new System.Drawing.Size(170, 19);
            this.label_BootTimes.Text = "--";
            // 
            // groupBox_BoardInfo
            // 
            this.groupBox_BoardInfo.Controls.Add(this.label_SN);
            this.groupBox_BoardInfo.Controls.Add(this.label_RepairCounter);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label5);
            this.groupBox_BoardInfo.Controls.Add(this.label_PrimaryClass);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label1);
            this.groupBox_BoardInfo.Controls.Add(this.label_Classes);
            this.groupBox_BoardInfo.Controls.Add(this.label_BIOSVer);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label2);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label16);
            this.groupBox_BoardInfo.Controls.Add(this.label_OEMBIOSVer);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label15);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label14);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label4);
            this.groupBox_BoardInfo.Controls.Add(this.label_FirmwareVer);
            this.groupBox_BoardInfo.Controls.Add(this.label_BaordName);
            this.groupBox_BoardInfo.Controls.Add(this.label_RMADay);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label6);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label11);
            this.groupBox_BoardInfo.Controls.Add(this.label_BoardSub);
            this.groupBox_BoardInfo.Controls.Add(this.label_Manufactuer);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label7);
            this.groupBox_BoardInfo.Controls.Add(this.label_ManuDate);
            this.groupBox_BoardInfo.Controls.Add(this.label_BoardVer);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label17);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label8);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label10);
            this.groupBox_BoardInfo.Controls.Add(this.label_PartNum);
            this.groupBox_BoardInfo.Controls.Add(this.label_BarCode);
            this.groupBox_BoardInfo.Controls.Add(this.label1);
            this.groupBox_BoardInfo.Controls.Add(this.BI_label9);
            this.groupBox_BoardInfo.Location = new System.Drawing.Point(15, 13);
            this.groupBox_BoardInfo.Name = "groupBox_BoardInfo";
            this.groupBox_BoardInfo.oblique = 3;
            this.groupBox_BoardInfo.Size = new System.Drawing.Size(311, 325);
            this.groupBox_BoardInfo.TabIndex = 2;
            this.groupBox_BoardInfo.Text = "Board Information";
            // 
            // label_RepairCounter
            // 
            this.label_RepairCounter.Location = new System.Drawing.Point(131, 294);
            this.label_RepairCounter.Name = "label_RepairCounter";
            this.label_RepairCounter.Size = new System.Drawing.Size(170, 19);
            this.label_RepairCounter.Text = "--";
            // 
            // BI_label5
            // 
            this.BI_label5.Location = new System.Drawing.Point(3, 78);
            this.BI_label5.Name = "BI_label5";
            this.BI_label5.Size = new System.Drawing.Size(122, 20);
            this.BI_label5.Text = "Board Name:";
            this.BI_label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PrimaryClass
            // 
            this.label_PrimaryClass.Location = new System.Drawing.Point(131, 275);
            this.label_PrimaryClass.Name = "label_PrimaryClass";
            this.label_PrimaryClass.Size = new System.Drawing.Size(170, 19);
            this.label_PrimaryClass.Text = "--";
            // 
            // BI_label1
            // 
            this.BI_label1.Location = new System.Drawing.Point(3, 18);
            this.BI_label1.Name = "BI_label1";
            this.BI_label1.Size = new System.Drawing.Size(122, 20);
            this.BI_label1.Text = "BIOS Version:";
            this.BI_label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Classes
            // 
            this.label_Classes.Location = new System.Drawing.Point(131, 256);
            this.label_Classes.Name = "label_Classes";
            this.label_Classes.Size = new System.Drawing.Size(170, 19);
            this.label_Classes.Text = "--";
            // 
            // label_BIOSVer
            // 
            this.label_BIOSVer.Location = new System.Drawing.Point(131, 18);
            this.label_BIOSVer.Name = "label_BIOSVer";
            this.label_BIOSVer.Size = new System.Drawing.Size(170, 20);
            this.label_BIOSVer.Text = "--";
            // 
            // BI_label2
            // 
            this.BI_label2.Location = new System.Drawing.Point(3, 38);
            this.BI_label2.Name = "BI_label2";
            this.BI_label2.Size = new System.Drawing.Size(122, 20);
            this.BI_label2.Text = "OEM BIOS Version:";
            this.BI_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label16
            // 
            this.BI_label16.Location = new System.Drawing.Point(3, 294);
            this.BI_label16.Name = "BI_label16";
            this.BI_label16.Size = new System.Drawing.Size(122, 19);
            this.BI_label16.Text = "Repair Counter:";
            this.BI_label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_OEMBIOSVer
            // 
            this.label_OEMBIOSVer.Location = new System.Drawing.Point(131, 38);
            this.label_OEMBIOSVer.Name = "label_OEMBIOSVer";
            this.label_OEMBIOSVer.Size = new System.Drawing.Size(170, 20);
            this.label_OEMBIOSVer.Text = "--";
            // 
            // BI_label15
            // 
            this.BI_label15.Location = new System.Drawing.Point(3, 275);
            this.BI_label15.Name = "BI_label15";
            this.BI_label15.Size = new System.Drawing.Size(122, 19);
            this.BI_label15.Text = "Primary Class:";
            this.BI_label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label14
            // 
            this.BI_label14.Location = new System.Drawing.Point(3, 256);
            this.BI_label14.Name = "BI_label14";
            this.BI_label14.Size = new System.Drawing.Size(122, 19);
            this.BI_label14.Text = "Classes:";
            this.BI_label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label4
            // 
            this.BI_label4.Location = new System.Drawing.Point(3, 58);
            this.BI_label4.Name = "BI_label4";
            this.BI_label4.Size = new System.Drawing.Size(122, 20);
            this.BI_label4.Text = "Firmware Version:";
            this.BI_label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_FirmwareVer
            // 
            this.label_FirmwareVer.Location = new System.Drawing.Point(131, 58);
            this.label_FirmwareVer.Name = "label_FirmwareVer";
            this.label_FirmwareVer.Size = new System.Drawing.Size(170, 20);
            this.label_FirmwareVer.Text = "--";
            // 
            // label_BaordName
            // 
            this.label_BaordName.Location = new System.Drawing.Point(131, 78);
            this.label_BaordName.Name = "label_BaordName";
            this.label_BaordName.Size = new System.Drawing.Size(170, 20);
            this.label_BaordName.Text = "--";
            // 
            // label_RMADay
            // 
            this.label_RMADay.Location = new System.Drawing.Point(131, 237);
            this.label_RMADay.Name = "label_RMADay";
            this.label_RMADay.Size = new System.Drawing.Size(170, 19);
            this.label_RMADay.Text = "--";
            // 
            // BI_label6
            // 
            this.BI_label6.Location = new System.Drawing.Point(3, 98);
            this.BI_label6.Name = "BI_label6";
            this.BI_label6.Size = new System.Drawing.Size(122, 20);
            this.BI_label6.Text = "Board Sub:";
            this.BI_label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label11
            // 
            this.BI_label11.Location = new System.Drawing.Point(3, 237);
            this.BI_label11.Name = "BI_label11";
            this.BI_label11.Size = new System.Drawing.Size(122, 19);
            this.BI_label11.Text = "Last RMA Day:";
            this.BI_label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_BoardSub
            // 
            this.label_BoardSub.Location = new System.Drawing.Point(131, 98);
            this.label_BoardSub.Name = "label_BoardSub";
            this.label_BoardSub.Size = new System.Drawing.Size(170, 20);
            this.label_BoardSub.Text = "--";
            // 
            // label_Manufactuer
            // 
            this.label_Manufactuer.Location = new System.Drawing.Point(131, 198);
            this.label_Manufactuer.Name = "label_Manufactuer";
            this.label_Manufactuer.Size = new System.Drawing.Size(170, 20);
            this.label_Manufactuer.Text = "--";
            // 
            // BI_label7
            // 
            this.BI_label7.Location = new System.Drawing.Point(3, 118);
            this.BI_label7.Name = "BI_label7";
            this.BI_label7.Size = new System.Drawing.Size(122, 20);
            this.BI_label7.Text = "Board Version:";
            this.BI_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_ManuDate
            // 
            this.label_ManuDate.Location = new System.Drawing.Point(131, 218);
            this.label_ManuDate.Name = "label_ManuDate";
            this.label_ManuDate.Size = new System.Drawing.Size(170, 19);
            this.label_ManuDate.Text = "--";
            // 
            // label_BoardVer
            // 
            this.label_BoardVer.Location = new System.Drawing.Point(131, 118);
            this.label_BoardVer.Name = "label_BoardVer";
            this.label_BoardVer.Size = new System.Drawing.Size(170, 20);
            this.label_BoardVer.Text = "--";
            // 
            // BI_label17
            // 
            this.BI_label17.Location = new System.Drawing.Point(3, 198);
            this.BI_label17.Name = "BI_label17";
            this.BI_label17.Size = new System.Drawing.Size(122, 20);
            this.BI_label17.Text = "Manufacturer:";
            this.BI_label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label8
            // 
            this.BI_label8.Location = new System.Drawing.Point(3, 138);
            this.BI_label8.Name = "BI_label8";
            this.BI_label8.Size = new System.Drawing.Size(122, 20);
            this.BI_label8.Text = "Part Number:";
            this.BI_label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BI_label10
            // 
            this.BI_label10.Location = new System.Drawing.Point(3, 218);
            this.BI_label10.Name = "BI_label10";
            this.BI_label10.Size = new System.Drawing.Size(122, 19);
            this.BI_label10.Text = "Manufacture Date:";
            this.BI_label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PartNum
            // 
            this.label_PartNum.Location = new System.Drawing.Point(131, 138);
            this.label_PartNum.Name = "label_PartNum";
            this.label_PartNum.Size = new System.Drawing.Size(170, 20);
            this.label_PartNum.Text = "--";
            // 
            // label_BarCode
            // 
            this.label_BarCode.Location = new System.Drawing.Point(131, 178);
            this.label_BarCode.Name = "label_BarCode";
            this.label_BarCode.Size = new System.Drawing.Size(170, 20);
            this.label_BarCode.Text = "--";
            // 
            // BI_label9
            // 
            this.BI_label9.Location = new System.Drawing.Point(3, 178);
            this.BI_label9.Name = "BI_label9";
            this.BI_label9.Size = new System.Drawing.Size(122, 20);
            this.BI_label9.Text = "BarCode:";
            this.BI_label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 20);
            this.label1.Text = "Serial Number:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_SN
            // 
            this.label_SN.Location = new System.Drawing.Point(131, 158);
            this.label_SN.Name = "label_SN";
            this.label_SN.Size = new System.Drawing.Size(170, 19);
            this.label_SN.Text = "--";
            // 
            // Page_BoardInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_BoardInfo);
            this.Controls.Add(this.button_Refresh);
            this.Name = "Page_BoardInfo";
            this.Size = new System.Drawing.Size(624, 420);
            this.groupBox1.ResumeLayout(false);
            this.groupBox_BoardInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Filled only in the constructor; the refresh handler does not read it again, so its
        /// labels keep their first values.
        /// </summary>
        SUSI_GB.SUSIBOARDINFOA BoardInfo;


        /// <summary>
        /// The order matters: the struct must be sized and its arrays allocated before
        /// SusiBoardGetInfoA receives it by reference.
        /// </summary>
        public Page_BoardInfo() {
            InitializeComponent();
            Initial_BoardInformation();
            // Hides every Board Information row except BIOS and firmware version, and also hides
            // the refresh button; the two Board State rows stay visible.
            BI_label2.Visible                   = false;
            label_OEMBIOSVer.Visible            = false;
            BI_label5.Visible                   = false;
            label_BaordName.Visible             = false;
            BI_label6.Visible                   = false;
            label_BoardSub.Visible              = false;
            BI_label7.Visible                   = false;
            label_BoardVer.Visible              = false;
            BI_label8.Visible                   = false;
            label_PartNum.Visible               = false;
            label1.Visible                      = false;
            label_SN.Visible                    = false;
            BI_label9.Visible                   = false;
            label_BarCode.Visible               = false;
            BI_label17.Visible                  = false;
            label_Manufactuer.Visible           = false;
            BI_label10.Visible                  = false;
            label_ManuDate.Visible              = false;
            BI_label11.Visible                  = false;
            label_RMADay.Visible                = false;
            BI_label14.Visible                  = false;
            label_Classes.Visible               = false;
            BI_label15.Visible                  = false;
            label_PrimaryClass.Visible          = false;
            BI_label16.Visible                  = false;
            label_RepairCounter.Visible         = false;
            button_Refresh.Visible              = false;

            // One try block covers all three reads, so if the first call throws, the counters are
            // not read and keep their previous values.
            try {
                SUSI_GB.SusiBoardGetInfoA( hSUSI, ref BoardInfo);     
                SUSI_GB.SusiBoardGetBootCounter( hSUSI, ref dwBootCounter);
                SUSI_GB.SusiBoardGetRunningTimeMeter( hSUSI, ref dwRunningHour);
            }
            catch(Exception ex) {
                SusiMessage.Append("[Page_BoardInfo.cs] Item_BoardInfo() error\r\n"+ex.ToString()+"\r\n");
            }
            // Runs even when a read failed, so the labels show whatever the struct and counters
            // held; the arrays allocated earlier keep the string decoding from hitting null.
            FillInformation();
        }


        /// <summary>
        /// Re-reads only the boot counter and running hours, then reformats every label from the
        /// BoardInfo read earlier.
        /// </summary>
        private void button_Refresh_Click(object sender, System.EventArgs e) {
            try {
                SUSI_GB.SusiBoardGetBootCounter( hSUSI, ref dwBootCounter);
                SUSI_GB.SusiBoardGetRunningTimeMeter( hSUSI, ref dwRunningHour);
            }
            catch (Exception ex) {
                SusiMessage.Append("[Page_BoardInfo.cs] button_Refresh_Click() error\r\n"+ex.ToString()+"\r\n");
            }
            FillInformation();
        }

        /// <summary>
        /// Formats the struct and counters into label text; any exception stops the remaining
        /// assignments, so the labels after the failing one keep their earlier text.
        /// </summary>
        private void FillInformation() {
            ASCIIEncoding ASCIIEnc = new ASCIIEncoding( );

            try {
                // The high byte becomes unpadded hex and the low byte two-digit hex, so 0x0112
                // gives "1.12" and 0x0105 gives "1.05".
                label_BIOSVer.Text      = Convert.ToString( (BoardInfo.wBiosRevision>>8)&0xFF, 16)+".";
                byte temp               = (byte)(BoardInfo.wBiosRevision&0xFF);
                label_BIOSVer.Text     += temp.ToString("X2");
                label_OEMBIOSVer.Text   = BoardInfo.wOemBiosRevision.ToString("X");
                // Both bytes here are unpadded hex, so 0x0105 gives "1.5", unlike the BIOS
                // version.
                label_FirmwareVer.Text  = Convert.ToString( (BoardInfo.wFirmwareRevision>>8)&0xFF, 16)+".";
                label_FirmwareVer.Text += Convert.ToString( (BoardInfo.wFirmwareRevision)&0xFF, 16);
                // Decodes the whole buffer length, so any unused bytes after the text are carried
                // into the label as characters.
                label_BaordName.Text    = ASCIIEnc.GetString(BoardInfo.szBoard, 0, BoardInfo.szBoard.Length);
                label_BoardSub.Text     = ASCIIEnc.GetString(BoardInfo.szBoardSub, 0, BoardInfo.szBoardSub.Length);
                // Each byte of the revision is shown as one character, high byte first; 0x4131
                // gives "A1".
                label_BoardVer.Text     = new string((char)( (BoardInfo.wBoardRevision>>8)&0xFF),1);
                label_BoardVer.Text    += new string((char)( (BoardInfo.wBoardRevision)&0xFF),1);
                label_PartNum.Text      = ASCIIEnc.GetString(BoardInfo.szPartNumber, 0, BoardInfo.szPartNumber.Length);
                label_SN.Text           = ASCIIEnc.GetString(BoardInfo.szSerialNumber, 0, BoardInfo.szSerialNumber.Length);
                label_Manufactuer.Text  = ASCIIEnc.GetString(BoardInfo.szManufacturer, 0, BoardInfo.szManufacturer.Length);
                // Year, month and day are joined with "/" and are not zero-padded.
                label_ManuDate.Text     = BoardInfo.stManufacturingDate.wYear.ToString()+"/";
                label_ManuDate.Text    += BoardInfo.stManufacturingDate.wMonth.ToString()+"/";
                label_ManuDate.Text    += BoardInfo.stManufacturingDate.wDay.ToString();
                label_RMADay.Text       = BoardInfo.stLastRepairDate.wYear.ToString()+"/";
                label_RMADay.Text    += BoardInfo.stLastRepairDate.wMonth.ToString()+"/";
                label_RMADay.Text    += BoardInfo.stLastRepairDate.wDay.ToString();
                // Classes, primary class and repair counter are shown as uppercase hex, while the
                // boot count and running hours are shown in decimal.
                label_Classes.Text      = BoardInfo.dwClasses.ToString("X");
                label_PrimaryClass.Text = BoardInfo.dwPrimaryClass.ToString("X");
                label_RepairCounter.Text= BoardInfo.dwRepairCounter.ToString("X");
                label_BootTimes.Text    = dwBootCounter.ToString();
                label_RunningHr.Text    = dwRunningHour.ToString();
            }
            catch (Exception ex) {
                SusiMessage.Append("[Page_BoardInfo.cs] FillInformation() error\r\n"+ex.ToString()+"\r\n");
            }
        }

        /// <summary>
        /// Sets dwSize from the marshalled struct size and gives every byte array its fixed length,
        /// so the struct matches what the native call fills.
        /// </summary>
        private void Initial_BoardInformation() {
            BoardInfo.dwSize                = (uint)System.Runtime.InteropServices.Marshal.SizeOf(BoardInfo);
            BoardInfo.szReserved            = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_ID_STRING];
            BoardInfo.szBoard               = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_ID_STRING];
            BoardInfo.szBoardSub            = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_ID_STRING];
            BoardInfo.szManufacturer        = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_ID_STRING];
            BoardInfo.szSerialNumber        = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_ID_STRING];
            BoardInfo.szPartNumber          = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_PART_STRING];
            BoardInfo.szEAN                 = new byte[SUSI_GB.SUSI_BOARD_MAX_SIZE_EAN_STRING];
        }    

    }
}
