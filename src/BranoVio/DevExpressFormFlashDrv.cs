/*
 * Lets the user pick a firmware file, chooses one of four external flash tools from the file's
 * first line and name, prepares that tool's settings files and then starts its executable.
 * btGo_Click routes to openMBMUorETH or openCSCorSBMU. Each of those writes the chosen path and
 * log path, then calls getDeviceMessage to fill the three gDevice fields from the database before
 * writing them out for the tool. The Flash button stays disabled until the file picker returns a
 * non-blank path.
 */
namespace BranoVio
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Text;
    using System.Diagnostics;
    using System.Data;
    using ALDETOR_BMx_Monitor_RS485__TORTAVIA_;

    public class DevExpressFormFlashDrv : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Button btGo;
        private DevExpress.XtraEditors.LabelControl labelControlFilePath;
        private DevExpress.XtraEditors.ButtonEdit textEditFilePath;
        /// <summary>
        /// First line of the chosen file, read in btGo_Click and matched against the tool keywords.
        /// </summary>
        string fileText = "";
        /// <summary>
        /// gDeviceType, gDeviceNo and gDeviceIndex start as "0" and keep their last values whenever
        /// getDeviceMessage cannot overwrite them.
        /// </summary>
        string gDeviceType = "0";
        string gDeviceNo = "0";
        string gDeviceIndex = "0";
        private System.ComponentModel.IContainer components = null;

        public DevExpressFormFlashDrv()
        {
            InitializeComponent();
        }
        // 升级操作
        private void btGo_Click(object sender, EventArgs e)
        {
            string filePath = textEditFilePath.Text;
            
            if (!File.Exists(filePath))
            {
                MessageBox.Show("The file does not exist!");
                return;
            }
            // 读取文件第一行,检查文件是什么型号的文件 根据文件中的内容源判断
            StreamReader fs = new StreamReader(filePath, Encoding.UTF8);
            // ReadLine returns null for an empty file, so "" is used instead to keep the ToUpper
            // calls below from failing.
            fileText = fs.ReadLine() ?? "";
            fs.Close();
            // 截取出文件的名称 从文本框出来
            int index = filePath.LastIndexOf('\\');
            string fileName = filePath.Substring((index + 1));

            // 最后根据文件的类型分别打开不同的升级工具(分4种情况)
            if (fileText.ToUpper().Contains("MBMU") || fileName.ToUpper().Contains("MBMU"))        // MBMU
            {
                // The tests run in order MBMU, ETH, SBMU or IMM, then CSC, and the first match
                // wins, so a file naming both MBMU and CSC goes to the MBMU tool; with no match
                // nothing happens.
                openMBMUorETH(Application.StartupPath + "\\FlashTool\\MBMU\\Configuration\\MBMU\\XML\\",   Application.StartupPath + "\\FlashTool\\MBMU\\");
            }
            else if (fileText.ToUpper().Contains("ETH") || fileName.ToUpper().Contains("ETH"))     // ETH 
            {
                openMBMUorETH(Application.StartupPath + "\\FlashTool\\ETH\\Configuration\\ETH\\XML\\",     Application.StartupPath + "\\FlashTool\\ETH\\");
            }
            else if (fileText.ToUpper().Contains("SBMU") || fileName.ToUpper().Contains("SBMU") || fileText.ToUpper().Contains("IMM") || fileName.ToUpper().Contains("IMM"))    // SBMU          
            {
                openCSCorSBMU(Application.StartupPath + "\\FlashTool\\SBMU\\");
            }
            else if (fileText.ToUpper().Contains("CSC") || fileName.ToUpper().Contains("CSC"))      // CSC 
            {
                openCSCorSBMU(Application.StartupPath + "\\FlashTool\\CSC\\");
            }
        }

        // 打开MBMU，ETH的升级工具
        private void openMBMUorETH(string filePath, string exePath)
        {      
             // 修改ParaGroup.ini
            IniFiles.IniWriteValue("Data1", "downenable", "1", filePath + "ParaGroup.ini");
            // filePath is the tool's XML configuration folder, which holds ParaGroup.ini, while
            // exePath is the tool folder holding Setting.ini and the executable.
            IniFiles.IniWriteValue("Data1", "file_path", textEditFilePath.Text, filePath + "ParaGroup.ini");
            // 修改Setting.ini
            IniFiles.IniWriteValue("Project", "DownLoadAuto", "1", exePath + "Setting.ini");
            IniFiles.IniWriteValue("FlashLog", "logPath", PClassAll.FilePath, exePath + "Setting.ini");
            // DB
            getDeviceMessage("MBMU");
            // "MBMU" makes getDeviceMessage map ValueCAN to "1"-less codes: ValueCAN becomes "0"
            // and USBCAN1 or USBCAN2 becomes "1".
            IniFiles.IniWriteValue("UsbCan", "CANDevice", this.gDeviceType, exePath + "Setting.ini");
            IniFiles.IniWriteValue("UsbCan", "Baudrate", this.gDeviceNo, exePath + "Setting.ini");
            IniFiles.IniWriteValue("UsbCan", "CanIndex", this.gDeviceIndex, exePath + "Setting.ini");
            // 调用exe文件
            Process process = new Process();
            // The settings above must be written before Start, since the tool is launched with
            // DownLoadAuto set.
            process.StartInfo.FileName = exePath + "ALDETOR BMS Flash Tool.exe";
            process.StartInfo.Verb = "Open";
            process.StartInfo.CreateNoWindow = true;
            process.Start();
        }
        // 打开CSC, SBMU升级工具
        private void openCSCorSBMU(string exePath)
        {     
              // 修改ParaGroup.ini
            IniFiles.IniWriteValue("Data", "file_path", textEditFilePath.Text, exePath + "ParaGroup.ini");
            // 修改Setting.ini
            IniFiles.IniWriteValue("Project", "DownLoadAuto", "1", exePath + "Setting.ini");
            IniFiles.IniWriteValue("FlashLog", "logPath", PClassAll.FilePath, exePath + "Setting.ini");
            // DB
            getDeviceMessage("SBMU");  
            // These tools take the CAN settings as three lines in this file, in the order type,
            // number, index; append is false, so earlier contents are replaced.
            StreamWriter sw = new StreamWriter(exePath + "SYSSetupCAN1", false, Encoding.UTF8);
            sw.WriteLine(gDeviceType);
            sw.WriteLine(gDeviceNo);
            sw.WriteLine(gDeviceIndex);
            sw.Close();
            // 调用exe文件
            Process process = new Process();
            process.StartInfo.FileName = exePath + "BMx_IAP.exe";
            process.StartInfo.Verb = "Open";
            process.StartInfo.CreateNoWindow = true;
            process.Start();
        }

        // 选择文件
        private void textEditFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A cancelled dialog leaves FileName empty, which disables the Flash button below.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Filter = "All Files|*.*";
            fileDialog.ShowDialog();
            this.textEditFilePath.Text = fileDialog.FileName;
            if (this.textEditFilePath.Text.Trim() != "")
                btGo.Enabled = true;
            else
                btGo.Enabled = false;
        }

        /// <summary>
        /// Reads the CANSetup row with gID=1 and maps its adapter name to the numbering the target
        /// tool expects. Only the exact string "SBMU" selects the SBMU codes (ValueCAN "1",
        /// USBCAN1/2 "2"); any other str uses the other codes. An unknown adapter name leaves
        /// gDeviceType unchanged. Any exception, such as a missing row, is caught, and fields not
        /// yet assigned keep their earlier values.
        /// </summary>
        private void getDeviceMessage(string str)
        {
            try
            {
                String sSource;
                sSource = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;           // 数据库位置
                DataBaseClass DB = new DataBaseClass();
                DB.OpenDBConnect(sSource, PClassAll.DataBasePassword);
                DB.sql = "SELECT * FROM CANSetup Where gID=1";
                DataTable recordSource = DB.SelectDB();
                // Rows[0] throws when the query returns no row; the catch below absorbs it.
                string tmp = Convert.ToString(recordSource.Rows[0]["gDeviceType"]);
                switch (tmp)
                {
                    case "ValueCAN":
                        if (str == "SBMU")
                        {
                            gDeviceType = "1";
                        }
                        else
                        {
                            gDeviceType = "0";
                        }
                        break;
                    case "USBCAN1":
                    case "USBCAN2":
                        if (str == "SBMU")
                        {
                            gDeviceType = "2";
                        }
                        else
                        {
                            gDeviceType = "1";
                        }
                        break;
                    default:
                        break;
                }
                gDeviceNo = Convert.ToString(recordSource.Rows[0]["gDeviceNo"]);
                gDeviceIndex = Convert.ToString(recordSource.Rows[0]["gDeviceIndex"]);
                DB.CloseDBConnect();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Builds the form layout; btGo starts disabled and is enabled only by
        /// textEditFilePath_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormFlashDrv));
            this.btGo = new System.Windows.Forms.Button();
            this.labelControlFilePath = new DevExpress.XtraEditors.LabelControl();
            this.textEditFilePath = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btGo
            // 
            this.btGo.Enabled = false;
            this.btGo.Location = new System.Drawing.Point(426, 62);
            this.btGo.Name = "btGo";
            this.btGo.Size = new System.Drawing.Size(49, 27);
            this.btGo.TabIndex = 1;
            this.btGo.Text = "Flash";
            this.btGo.UseVisualStyleBackColor = true;
            this.btGo.Click += new System.EventHandler(this.btGo_Click);
            // 
            // labelControlFilePath
            // 
            this.labelControlFilePath.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.labelControlFilePath.Appearance.Options.UseFont = true;
            this.labelControlFilePath.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControlFilePath.AppearanceDisabled.Options.UseFont = true;
            this.labelControlFilePath.AppearanceHovered.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControlFilePath.AppearanceHovered.Options.UseFont = true;
            this.labelControlFilePath.AppearancePressed.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControlFilePath.AppearancePressed.Options.UseFont = true;
            this.labelControlFilePath.Location = new System.Drawing.Point(14, 68);
            this.labelControlFilePath.Name = "labelControlFilePath";
            this.labelControlFilePath.Size = new System.Drawing.Size(51, 15);
            this.labelControlFilePath.TabIndex = 22;
            this.labelControlFilePath.Text = "File Path:";
            // 
            // textEditFilePath
            // 
            this.textEditFilePath.Location = new System.Drawing.Point(76, 65);
            this.textEditFilePath.Name = "textEditFilePath";
            this.textEditFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditFilePath.Size = new System.Drawing.Size(336, 20);
            this.textEditFilePath.TabIndex = 24;
            this.textEditFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEditFilePath_ButtonClick);
            // 
            // DevExpressFormFlashDrv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 124);
            this.Controls.Add(this.textEditFilePath);
            this.Controls.Add(this.labelControlFilePath);
            this.Controls.Add(this.btGo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevExpressFormFlashDrv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALDETOR BMS FLASH TOOL";
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
