/*
 * Lets the user pick a project folder and edit that project's CAN adapter row and system settings
 * row. Each time the dialog is shown, the project list is rebuilt from the Configuration
 * subfolders and the saved choice is read from the ini file. ReadProject then loads both rows into
 * the editors, and it runs again whenever the project changes. OK converts and writes both rows
 * back with parameterized updates, records the project name in the ini, and only then returns
 * DialogResult.OK. Any exception is shown in a message box and leaves the dialog open.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using ALDETOR_BMx_Monitor_RS485__TORTAVIA_;

namespace BranoVio
{
    /// <summary>
    /// 系统设置: the project (SystemConfig.ini [Login] comboxItemSelect), the CAN adapter (CANSetup gID=1) and the
    /// main system settings (SysSetupInfo CurrentDefultItem=1) of the chosen project. The main window reloads the
    /// project after the dialog closes, so what is saved here is used from then on.
    /// </summary>
    public partial class DevExpressFormSysConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The ini file sits next to the executable and holds only the project choice; the settings
        /// themselves live in each project's database.
        /// </summary>
        string iniFile = System.Windows.Forms.Application.StartupPath + "\\SystemConfig.ini";

        public DevExpressFormSysConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog is kept and shown again by the main window, so the values are read anew each time it opens.
        /// </summary>
        private void DevExpressFormSysConfig_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            // The handler is detached while the list is rebuilt and the saved name is set, so
            // ReadProject runs once, at the end, rather than in response to those changes.
            comboProject.SelectedIndexChanged -= comboProject_SelectedIndexChanged;
            comboProject.Properties.Items.Clear();
            foreach (string dir in Directory.GetDirectories(PClassAll.DataBaseDirectory + "Configuration"))
            {
                // GetFileName on a directory path yields its last segment, so
                // "...\Configuration\ProjA" is listed as "ProjA".
                comboProject.Properties.Items.Add(Path.GetFileName(dir));
            }
            comboProject.Text = IniFiles.IniReadValue("Login", "comboxItemSelect", "", iniFile);
            comboProject.SelectedIndexChanged += comboProject_SelectedIndexChanged;
            ReadProject();
        }

        private void comboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadProject();
        }

        private string ConfigFile()
        {
            // The path is built from the combo text on every call, so reading and saving always
            // use the project shown at that moment.
            return PClassAll.DataBaseDirectory + "Configuration\\" + comboProject.Text + "\\" + PClassAll.DataBase_SysSetupInfo;
        }

        /// <summary>
        /// 读取所选项目的设置
        /// </summary>
        private void ReadProject()
        {
            DataBaseClass db = new DataBaseClass();
            try
            {
                db.OpenDBConnect(ConfigFile(), PClassAll.DataBasePassword);
                db.sql = "SELECT * FROM CANSetup Where gID=1";
                // Rows[0] throws when no row matches; the catch reports it, and editors not yet
                // filled keep the values of the previously shown project.
                DataRow can = db.SelectDB().Rows[0];
                comboDeviceType.Text = Convert.ToString(can["gDeviceType"]);
                txtDeviceNo.Text = Convert.ToString(can["gDeviceNo"]);
                txtDeviceIndex.Text = Convert.ToString(can["gDeviceIndex"]);
                txtAccCode.Text = Convert.ToString(can["gAccCode"]);
                txtAccMask.Text = Convert.ToString(can["gAccMask"]);
                txtFilter.Text = Convert.ToString(can["gFilter"]);
                txtMode.Text = Convert.ToString(can["gMode"]);
                txtTiming0.Text = Convert.ToString(can["gTiming0"]);
                txtTiming1.Text = Convert.ToString(can["gTiming1"]);
                db.sql = "SELECT * From SysSetupInfo Where CurrentDefultItem = 1";
                DataRow sys = db.SelectDB().Rows[0];
                txtStorePath.Text = Convert.ToString(sys["StoreDataPath"]);
                txtStoreInterval.Text = Convert.ToString(sys["StoreDataInterval"]);
                checkStore.Checked = Convert.ToBoolean(sys["StoreDataYesNo"]);
                checkLanServer.Checked = Convert.ToBoolean(sys["LANServerYesNo"]);
                comboLanType.Text = Convert.ToString(sys["LanType"]);
                txtLanIP.Text = Convert.ToString(sys["LANServerIPAddress"]);
                txtLanPort.Text = Convert.ToString(sys["LANServerPort"]);
                // A stored 0 selects item 0 (中文); any other value selects item 1 (English).
                comboLanguage.SelectedIndex = Convert.ToUInt16(sys["Language"]) == 0 ? 0 : 1;
                db.CloseDBConnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ConfigFile());
            }
        }

        /// <summary>
        /// 保存设置: the project choice goes to SystemConfig.ini, the rest into the chosen project's database.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With FailIfMissing=false a missing file is created rather than refused, so the
                // failure then comes from the update statement and is reported by the catch.
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigFile() + ";Pooling=true;FailIfMissing=false"))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand("update CANSetup set gDeviceType=@gDeviceType, gDeviceNo=@gDeviceNo, gDeviceIndex=@gDeviceIndex, gAccCode=@gAccCode, gAccMask=@gAccMask, gFilter=@gFilter, gMode=@gMode, gTiming0=@gTiming0, gTiming1=@gTiming1 where gID=1", conn);
                    cmd.Parameters.AddWithValue("@gDeviceType", comboDeviceType.Text);
                    cmd.Parameters.AddWithValue("@gDeviceNo", Convert.ToByte(txtDeviceNo.Text));
                    cmd.Parameters.AddWithValue("@gDeviceIndex", Convert.ToByte(txtDeviceIndex.Text));
                    // UInt32 would be bound as a 32-bit signed value (0xFFFFFFFF stored as -1); as Int64 it stays.
                    cmd.Parameters.AddWithValue("@gAccCode", (long)Convert.ToUInt32(txtAccCode.Text));
                    cmd.Parameters.AddWithValue("@gAccMask", (long)Convert.ToUInt32(txtAccMask.Text));
                    cmd.Parameters.AddWithValue("@gFilter", Convert.ToByte(txtFilter.Text));
                    cmd.Parameters.AddWithValue("@gMode", Convert.ToByte(txtMode.Text));
                    cmd.Parameters.AddWithValue("@gTiming0", Convert.ToByte(txtTiming0.Text));
                    cmd.Parameters.AddWithValue("@gTiming1", Convert.ToByte(txtTiming1.Text));
                    cmd.ExecuteNonQuery();
                    cmd = new SQLiteCommand("update SysSetupInfo set StoreDataPath=@StoreDataPath, StoreDataInterval=@StoreDataInterval, StoreDataYesNo=@StoreDataYesNo, LANServerYesNo=@LANServerYesNo, LanType=@LanType, LANServerIPAddress=@LANServerIPAddress, LANServerPort=@LANServerPort, Language=@Language where CurrentDefultItem=1", conn);
                    cmd.Parameters.AddWithValue("@StoreDataPath", txtStorePath.Text);
                    // An Int16 failure (outside -32768..32767 or non-numeric) happens after the
                    // CANSetup update has already been executed, so the CAN row is saved while the
                    // system row and the ini are not.
                    cmd.Parameters.AddWithValue("@StoreDataInterval", Convert.ToInt16(txtStoreInterval.Text));
                    cmd.Parameters.AddWithValue("@StoreDataYesNo", checkStore.Checked ? 1 : 0);
                    cmd.Parameters.AddWithValue("@LANServerYesNo", checkLanServer.Checked ? 1 : 0);
                    cmd.Parameters.AddWithValue("@LanType", comboLanType.Text);
                    cmd.Parameters.AddWithValue("@LANServerIPAddress", txtLanIP.Text);
                    // The port is stored as typed, with no numeric check.
                    cmd.Parameters.AddWithValue("@LANServerPort", txtLanPort.Text);
                    // Only index 1 (English) stores 1; index 0, or no selection (-1), stores 0.
                    cmd.Parameters.AddWithValue("@Language", comboLanguage.SelectedIndex == 1 ? 1 : 0);
                    cmd.ExecuteNonQuery();
                }
                // Written only after both updates succeed, so a failed save leaves the previous
                // project choice in place.
                IniFiles.IniWriteValue("Login", "comboxItemSelect", comboProject.Text, iniFile);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written; unsaved edits are discarded and the values are read again the
            // next time the dialog is shown.
            DialogResult = DialogResult.Cancel;
        }
    }
}
