/*
 * Builds two rows of vertical battery bars, one in panelControl1 and one in panelControl2, each
 * starting at zero. Clicking the inner progress bar of a second-row bar reads its index back from
 * the control's name, stores it in PClassMCAN_SBMS, and opens a reused detail form as a modal
 * dialog with IsActive cleared while it is open.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_PACK : DevExpress.XtraEditors.XtraForm
    {
        #region DEV初始化
        /// <summary>
        /// 初始化电池组
        /// </summary>
        private void InitDEV__BatteryGroupSBMS()
        {
            //主索包电池垛       
            for (int i = 0; i < MBMUBatteryVertical.Length; i++)
            {
                MBMUBatteryVertical[i] = new BatteryVertical();
                MBMUBatteryVertical[i].Name = "batteryVertical" + i.ToString("00");
                // The two-digit suffix is what DisplayBatteryDetailData parses later; index 7
                // gives "progressBar07".
                MBMUBatteryVertical[i].Controls[0].Name = "progressBar" + i.ToString("00");
                // Bars sit 60 pixels apart starting at x = 160, so index 3 lands at x = 340.
                MBMUBatteryVertical[i].Location = new System.Drawing.Point(160 + i * 60, 10);
                MBMUBatteryVertical[i].SetBatteryValue(0);
                MBMUBatteryVertical[i].Parent = panelControl1;                
            }

            //从索包电池垛       
            for (int i = 0; i < SBMUBatteryVertical.Length; i++)
            {
                SBMUBatteryVertical[i] = new BatteryVertical();
                SBMUBatteryVertical[i].Name = "batteryVertical" + i.ToString("00");
                SBMUBatteryVertical[i].Controls[0].Name = "progressBar" + i.ToString("00");
                SBMUBatteryVertical[i].Location = new System.Drawing.Point(160 + i * 60, 10);
                SBMUBatteryVertical[i].SetBatteryValue(0);
                SBMUBatteryVertical[i].Parent = panelControl2;
                // Only second-row bars get this handler, so clicking a first-row bar opens
                // nothing.
                SBMUBatteryVertical[i].Controls[0].Click += new EventHandler(DisplayBatteryDetailData);
            }             
        }
        #endregion

        private void DisplayBatteryDetailData(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ProgressBarControl aa = sender as DevExpress.XtraEditors.ProgressBarControl;
            // Takes the last two characters of the name, so "progressBar07" yields "07", converted
            // to 7.
            PClassMCAN_SBMS.CurrentSelectSBMSNo = Convert.ToInt16(aa.Name.Substring(aa.Name.Length - 2, 2));
            // Reuses the form unless it was never created or has been disposed after closing.
            if (devExpressFormMonitorDetailData == null || devExpressFormMonitorDetailData.IsDisposed)
            {
                devExpressFormMonitorDetailData = new DevExpressFormMonitorDetailData();
            }

            IsActive = false;
            // ShowDialog blocks until the form closes, so IsActive stays false for the whole
            // dialog.
            devExpressFormMonitorDetailData.ShowDialog();
            IsActive = true;
        }        

        /// <summary>
        /// 显示主索数据
        /// </summary>
        private void DilplayMBMUData()
        {
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
