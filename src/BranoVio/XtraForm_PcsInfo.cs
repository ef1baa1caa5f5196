using BranoVio.Model;
using System;
using System.Data;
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
        private DataTable PcsInfoDataTable = new DataTable();
        /// <summary>Index in the MBMU lists of the signal shown on each row.</summary>
        private int[] rowIndex = new int[0];

        public XtraForm_PcsInfo()
        {
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            Controls.Add(dataGridView1);
            Text = PClassAll.Language == 0 ? "PCS信息" : "PCS Info";
            InitDisplayDataTable();
        }

        /// <summary>
        /// 显示数据表格: rows are the visible signals of MBMU 1, with their unit, in the current language.
        /// </summary>
        private void InitDisplayDataTable()
        {
            PcsInfoDataTable.Columns.Add(new DataColumn("Items", typeof(String)));
            for (int i = 0; i < PClassMCAN_MBMS.PcsInfoModelList_MBMU.Length; i++)
            {
                PcsInfoDataTable.Columns.Add(new DataColumn("MBMU" + (i + 1).ToString("00"), typeof(String)));
            }
            if (PClassMCAN_MBMS.PcsInfoModelList_MBMU.Length > 0 && PClassMCAN_MBMS.PcsInfoModelList_MBMU[0] != null)
            {
                System.Collections.Generic.List<int> rows = new System.Collections.Generic.List<int>();
                for (int k = 0; k < PClassMCAN_MBMS.PcsInfoModelList_MBMU[0].Count; k++)
                {
                    CanSigModel model = PClassMCAN_MBMS.PcsInfoModelList_MBMU[0][k];
                    if (model.Visible == true)
                    {
                        string unit = string.IsNullOrEmpty(model.Unit.Trim()) ? "" : "(" + model.Unit + ")";
                        DataRow row = PcsInfoDataTable.NewRow();
                        row["Items"] = (PClassAll.Language == 0 ? model.Comment : model.Comment_EN) + unit;
                        PcsInfoDataTable.Rows.Add(row);
                        rows.Add(k);
                    }
                }
                rowIndex = rows.ToArray();
            }
            dataGridView1.DataSource = PcsInfoDataTable;
        }

        /// <summary>
        /// 线程显示数据
        /// </summary>
        public void DisplayData()
        {
            for (int j = 0; j < rowIndex.Length; j++)
            {
                for (int i = 0; i < PClassMCAN_MBMS.PcsInfoModelList_MBMU.Length; i++)
                {
                    CanSigModel model = PClassMCAN_MBMS.PcsInfoModelList_MBMU[i][rowIndex[j]];
                    PcsInfoDataTable.Rows[j][i + 1] = PClassAll.Language == 0 ? model.ShowValue : model.ShowValue_EN;
                }
            }
        }
    }
}
