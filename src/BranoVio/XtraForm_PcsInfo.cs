using System.Windows.Forms;

namespace BranoVio
{
    /// <summary>
    /// PCS信息: the PCS signals reported by each MBMU (PcsInfo_MBMU signal table), one column per MBMU. Its
    /// navigation item is hidden; the main window embeds the page and refreshes it with DisplayData.
    /// </summary>
    public class XtraForm_PcsInfo : DevExpress.XtraEditors.XtraForm
    {
        private DataGridView dataGridView1 = new DataGridView();
        private XtraForm1.CoolingTable table;

        public XtraForm_PcsInfo()
        {
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            Controls.Add(dataGridView1);
            Text = PClassAll.Language == 0 ? "PCS信息" : "PCS Info";
            // 显示数据表格: rows are the visible signals of MBMU 1, with their unit, in the current language.
            table = XtraForm1.InitDisplayDataTable(PClassMCAN_MBMS.PcsInfoModelList_MBMU, "MBMU", dataGridView1);
            table.Label(PClassAll.Language != 0);
        }

        /// <summary>
        /// 线程显示数据
        /// </summary>
        public void DisplayData()
        {
            table.Show();
        }
    }
}
