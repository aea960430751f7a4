/*
 * Shows the SUSI DLL and driver versions on an about page. The constructor builds the controls
 * first and then fills the two version labels. Each version is a 64-bit value split into four
 * 16-bit fields, highest first, and printed with dots between them. If either call throws, that
 * label keeps its designer text "NA" and the exception goes to the shared message window.
 */
namespace SUSIEC.Items
{
    using Demo;
    using SUSIEC.Library;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Page_About : UserControl
    {
        private IContainer components;
        private Label label_DllVersion;
        private Label label_DriverVersion;
        private Label label_Tital;
        private Label label_CopyRight;        
        private PictureBox pictureBox_RensarixLogo;
        private Label About_label1;
        private Label About_label2;
        private Msg_Form SusiMessage = Program.SusiMessage;
        /// <summary>
        /// The handle is a uint, so it is copied once when the page is built and does not follow
        /// later changes to Program.SUSI.
        /// </summary>
        private uint hSUSI = Program.SUSI.m_hSusi;

        public Page_About()
        {
            // InitializeComponent must run first, since both version methods write into labels it
            // creates.
            this.InitializeComponent();
            this.GetDllVersion();
            this.GetDrvVersion();            
        }

        private void GetDllVersion()
        {
            try
            {
                ulong dllVersion = SUSI_DLL.SusiDllGetVersion();
                ushort A = (ushort)(dllVersion >> 0x30);
                ushort B = (ushort)(dllVersion >> 0x20);
                ushort C = (ushort)(dllVersion >> 0x10);
                this.label_DllVersion.Text = A.ToString() + "." + B.ToString() + "." + C.ToString() + "." + ((ushort)dllVersion).ToString();
            }
            catch (Exception exception)
            {
                // The error is logged instead of rethrown, so the page still loads.
                this.SusiMessage.Append("[Page_About.cs] GetDLLVersion() error\r\n" + exception.ToString() + "\r\n" + exception.StackTrace + "\r\n");
            }
        }

        private void GetDrvVersion()
        {
            try
            {
                ulong drvVersion = SUSI_DLL.SusiDllGetDrvVersion();
                // Same 16-bit split as GetDllVersion, applied to the driver version.
                ushort A = (ushort)(drvVersion >> 0x30);
                ushort B = (ushort)(drvVersion >> 0x20);
                ushort C = (ushort)(drvVersion >> 0x10);
                this.label_DriverVersion.Text = A.ToString() + "." + B.ToString() + "." + C.ToString() + "." + ((ushort)drvVersion).ToString();
            }
            catch (Exception exception)
            {
                this.SusiMessage.Append("[Page_About.cs] GetDrvVersion() error\r\n" + exception.ToString() + "\r\n" + exception.StackTrace + "\r\n");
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Page_About));
            this.label_Tital = new System.Windows.Forms.Label();
            this.label_CopyRight = new System.Windows.Forms.Label();
            this.pictureBox_RensarixLogo = new System.Windows.Forms.PictureBox();
            this.About_label1 = new System.Windows.Forms.Label();
            this.About_label2 = new System.Windows.Forms.Label();
            this.label_DllVersion = new System.Windows.Forms.Label();
            this.label_DriverVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Tital
            // 
            this.label_Tital.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label_Tital.Location = new System.Drawing.Point(35, 29);
            this.label_Tital.Name = "label_Tital";
            this.label_Tital.Size = new System.Drawing.Size(224, 20);
            this.label_Tital.Text = "iManager Utility V1.0";
            // 
            // label_CopyRight
            // 
            this.label_CopyRight.Location = new System.Drawing.Point(35, 49);
            this.label_CopyRight.Name = "label_CopyRight";
            this.label_CopyRight.Size = new System.Drawing.Size(314, 20);
            this.label_CopyRight.Text = "(c) 2009 Advantech Corporation All right reserved.";
            // 
            // pictureBox_RensarixLogo
            // 
            this.pictureBox_RensarixLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_RensarixLogo.Image")));
            this.pictureBox_RensarixLogo.Location = new System.Drawing.Point(35, 174);
            this.pictureBox_RensarixLogo.Name = "pictureBox_RensarixLogo";
            this.pictureBox_RensarixLogo.Size = new System.Drawing.Size(181, 51);
            this.pictureBox_RensarixLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // About_label1
            // 
            this.About_label1.Location = new System.Drawing.Point(35, 94);
            this.About_label1.Name = "About_label1";
            this.About_label1.Size = new System.Drawing.Size(135, 20);
            this.About_label1.Text = "SUSI Dll Version:";
            this.About_label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // About_label2
            // 
            this.About_label2.Location = new System.Drawing.Point(35, 114);
            this.About_label2.Name = "About_label2";
            this.About_label2.Size = new System.Drawing.Size(135, 20);
            this.About_label2.Text = "SUSI Driver Version:";
            this.About_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_DllVersion
            // 
            this.label_DllVersion.Location = new System.Drawing.Point(176, 94);
            this.label_DllVersion.Name = "label_DllVersion";
            this.label_DllVersion.Size = new System.Drawing.Size(135, 20);
            this.label_DllVersion.Text = "NA";
            // 
            // label_DriverVersion
            // 
            this.label_DriverVersion.Location = new System.Drawing.Point(176, 114);
            this.label_DriverVersion.Name = "label_DriverVersion";
            this.label_DriverVersion.Size = new System.Drawing.Size(135, 20);
            this.label_DriverVersion.Text = "NA";
            // 
            // Page_About            
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBox_RensarixLogo);
            this.Controls.Add(this.label_DriverVersion);
            this.Controls.Add(this.About_label2);
            this.Controls.Add(this.label_DllVersion);
            this.Controls.Add(this.About_label1);
            this.Controls.Add(this.label_CopyRight);
            this.Controls.Add(this.label_Tital);
            this.Name = "Page_About";
            this.Size = new System.Drawing.Size(624, 420);
            this.ResumeLayout(false);
        }
    }
}
