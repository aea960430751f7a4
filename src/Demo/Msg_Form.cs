/*
 * Shows status messages in a read-only multiline text window and, on each Append, also adds the
 * message to a log file next to the executable, prefixed with the local date and time.
 */
#region File Reference
using System;
using System.IO;
using System.Windows.Forms;
#endregion

namespace Demo
{
    public class Msg_Form : Form
    {
        #region Define Variable
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox_Message;
        private string gsLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SusiMessage.log");
        #endregion

        public Msg_Form()
        {
            InitializeComponent();
        }

        public void Append(string sMessage)
        {
            textBox_Message.AppendText(sMessage + "\r\n");
            // Only the file line gets the timestamp; AppendAllText creates the log file if it does
            // not exist yet.
            File.AppendAllText(gsLogFile, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + sMessage + "\r\n");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_Message = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Message
            // 
            this.textBox_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Message.Multiline = true;
            this.textBox_Message.Name = "textBox_Message";
            this.textBox_Message.ReadOnly = true;
            this.textBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Message.TabIndex = 0;
            // 
            // Msg_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 455);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Message);
            this.Name = "Msg_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Message";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
