namespace Demo
{
    partial class Main_Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所須的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_WDT = new System.Windows.Forms.TabPage();
            this.tabPage_GPIO = new System.Windows.Forms.TabPage();
            this.tabPage_Volt = new System.Windows.Forms.TabPage();
            this.tabPage_Temp = new System.Windows.Forms.TabPage();
            this.tabPage_Fan = new System.Windows.Forms.TabPage();
            this.tabPage_SMBus = new System.Windows.Forms.TabPage();
            this.tabPage_I2C = new System.Windows.Forms.TabPage();
            this.tabPage_VGA = new System.Windows.Forms.TabPage();
            this.tabPage_StorageArea = new System.Windows.Forms.TabPage();
            this.tabPage_BoardInfo = new System.Windows.Forms.TabPage();
            this.tabPage_About = new System.Windows.Forms.TabPage();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_WDT);
            this.tabControl.Controls.Add(this.tabPage_GPIO);
            this.tabControl.Controls.Add(this.tabPage_Volt);
            this.tabControl.Controls.Add(this.tabPage_Temp);
            this.tabControl.Controls.Add(this.tabPage_Fan);
            this.tabControl.Controls.Add(this.tabPage_SMBus);
            this.tabControl.Controls.Add(this.tabPage_I2C);
            this.tabControl.Controls.Add(this.tabPage_VGA);
            this.tabControl.Controls.Add(this.tabPage_StorageArea);
            this.tabControl.Controls.Add(this.tabPage_BoardInfo);
            this.tabControl.Controls.Add(this.tabPage_About);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(632, 449);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage_WDT
            // 
            this.tabPage_WDT.Location = new System.Drawing.Point(4, 25);
            this.tabPage_WDT.Name = "tabPage_WDT";
            this.tabPage_WDT.Size = new System.Drawing.Size(624, 420);
            this.tabPage_WDT.Text = "WDT";
            // 
            // tabPage_GPIO
            // 
            this.tabPage_GPIO.Location = new System.Drawing.Point(4, 25);
            this.tabPage_GPIO.Name = "tabPage_GPIO";
            this.tabPage_GPIO.Size = new System.Drawing.Size(624, 420);
            this.tabPage_GPIO.Text = "GPIO";
            // 
            // tabPage_Volt
            // 
            this.tabPage_Volt.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Volt.Name = "tabPage_Volt";
            this.tabPage_Volt.Size = new System.Drawing.Size(624, 420);
            this.tabPage_Volt.Text = "Volt.";
            // 
            // tabPage_Temp
            // 
            this.tabPage_Temp.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Temp.Name = "tabPage_Temp";
            this.tabPage_Temp.Size = new System.Drawing.Size(624, 420);
            this.tabPage_Temp.Text = "Temp.";
            // 
            // tabPage_Fan
            // 
            this.tabPage_Fan.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Fan.Name = "tabPage_Fan";
            this.tabPage_Fan.Size = new System.Drawing.Size(624, 420);
            this.tabPage_Fan.Text = "Fan";
            // 
            // tabPage_SMBus
            // 
            this.tabPage_SMBus.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SMBus.Name = "tabPage_SMBus";
            this.tabPage_SMBus.Size = new System.Drawing.Size(624, 420);
            this.tabPage_SMBus.Text = "SMBus";
            // 
            // tabPage_I2C
            // 
            this.tabPage_I2C.Location = new System.Drawing.Point(4, 25);
            this.tabPage_I2C.Name = "tabPage_I2C";
            this.tabPage_I2C.Size = new System.Drawing.Size(624, 420);
            this.tabPage_I2C.Text = "I2C";
            // 
            // tabPage_VGA
            // 
            this.tabPage_VGA.Location = new System.Drawing.Point(4, 25);
            this.tabPage_VGA.Name = "tabPage_VGA";
            this.tabPage_VGA.Size = new System.Drawing.Size(624, 420);
            this.tabPage_VGA.Text = "VGA";
            // 
            // tabPage_StorageArea
            // 
            this.tabPage_StorageArea.Location = new System.Drawing.Point(4, 25);
            this.tabPage_StorageArea.Name = "tabPage_StorageArea";
            this.tabPage_StorageArea.Size = new System.Drawing.Size(624, 420);
            this.tabPage_StorageArea.Text = "S.A.";
            // 
            // tabPage_BoardInfo
            // 
            this.tabPage_BoardInfo.Location = new System.Drawing.Point(4, 25);
            this.tabPage_BoardInfo.Name = "tabPage_BoardInfo";
            this.tabPage_BoardInfo.Size = new System.Drawing.Size(624, 420);
            this.tabPage_BoardInfo.Text = "B.I.";
            // 
            // tabPage_About
            // 
            this.tabPage_About.Location = new System.Drawing.Point(4, 25);
            this.tabPage_About.Name = "tabPage_About";
            this.tabPage_About.Size = new System.Drawing.Size(624, 420);
            this.tabPage_About.Text = "About";
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main_Form";
            this.Text = "iManager Utility";
            this.Closed += new System.EventHandler(this.Main_Form_Closed);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Volt;
        private System.Windows.Forms.TabPage tabPage_WDT;
        private System.Windows.Forms.TabPage tabPage_BoardInfo;
        private System.Windows.Forms.TabPage tabPage_StorageArea;
        private System.Windows.Forms.TabPage tabPage_About;
        private System.Windows.Forms.TabPage tabPage_SMBus;
        private System.Windows.Forms.TabPage tabPage_I2C;
        private System.Windows.Forms.TabPage tabPage_VGA;
        private System.Windows.Forms.TabPage tabPage_Temp;
        private System.Windows.Forms.TabPage tabPage_Fan;
        private System.Windows.Forms.TabPage tabPage_GPIO;
    }
}
