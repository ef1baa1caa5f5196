using BranoVio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BranoVio
{
    /// <summary>
    /// 液冷信息: the cooling signals of every unit, one table per signal list (MBMU cooling, SBMU cooling, DCDC,
    /// cooling alarms). Rows are the visible signals of unit 0, columns the units, as on the monitoring page.
    /// </summary>
    public partial class XtraForm1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One signal list array (one list per unit) and the grid that shows it; the PCS page uses it too.
        /// </summary>
        internal class CoolingTable
        {
            public List<CanSigModel>[] Lists;
            public DataGridView Grid;
            public DataTable Table = new DataTable();
            /// <summary>Index in the unit lists of the signal shown on each row.</summary>
            public List<int> Rows = new List<int>();
            /// <summary>Row labels: [0] Chinese, [1] English, each with its unit.</summary>
            public List<string[]> ItemsStr = new List<string[]>();

            /// <summary>The shown value of each signal of each unit, in the language of PClassAll.Language.</summary>
            public void Show()
            {
                for (int j = 0; j < Rows.Count; j++)
                {
                    for (int i = 0; i < Lists.Length; i++)
                    {
                        CanSigModel model = Lists[i][Rows[j]];
                        Table.Rows[j][i + 1] = PClassAll.Language == 0 ? model.ShowValue : model.ShowValue_EN;
                    }
                }
            }

            public void Label(bool english)
            {
                for (int j = 0; j < Rows.Count; j++)
                {
                    Table.Rows[j][0] = ItemsStr[j][english ? 1 : 0];
                }
            }
        }

        private CoolingTable[] coolingTables;

        public XtraForm1()
        {
            InitializeComponent();
            coolingTables = new CoolingTable[]
            {
                InitDisplayDataTable(PClassMCAN_MBMS.CoolingModelList_MBMU, "MBMU", dataGridViewMBMU),
                InitDisplayDataTable(PClassMCAN_SBMS.CoolingModelList_SBMU, "SBMU", dataGridViewSBMU),
                InitDisplayDataTable(PClassMCAN_SBMS.CoolingModelList_DCDC, "SBMU", dataGridViewDCDC),
                InitDisplayDataTable(PClassMCAN_SBMS.CoolingModelList_Alarm, "SBMU", dataGridViewAlarm)
            };
            ChangeLanguageShow();
        }

        /// <summary>
        /// 显示数据表格: "Items" plus one column per unit ("SBMU01", ...); no rows if unit 0 has no list (no
        /// signal table file in the project).
        /// </summary>
        internal static CoolingTable InitDisplayDataTable(List<CanSigModel>[] lists, string unitName, DataGridView grid)
        {
            CoolingTable t = new CoolingTable { Lists = lists, Grid = grid };
            t.Table.Columns.Add(new DataColumn("Items", typeof(String)));
            for (int i = 0; i < lists.Length; i++)
            {
                t.Table.Columns.Add(new DataColumn(unitName + (i + 1).ToString("00"), typeof(String)));
            }
            if (lists.Length > 0 && lists[0] != null)
            {
                for (int k = 0; k < lists[0].Count; k++)
                {
                    CanSigModel model = lists[0][k];
                    if (model.Visible == true)
                    {
                        string unit = string.IsNullOrEmpty(model.Unit.Trim()) ? "" : "(" + model.Unit + ")";
                        t.Rows.Add(k);
                        t.ItemsStr.Add(new string[] { model.Comment + unit, model.Comment_EN + unit });
                        t.Table.Rows.Add(t.Table.NewRow());
                    }
                }
            }
            grid.DataSource = t.Table;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].Width = i == 0 ? 200 : 80;
                grid.Columns[i].DefaultCellStyle.Alignment = i == 0 ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            return t;
        }

        /// <summary>
        /// 线程显示数据: the shown value of each signal of each unit, in the language of PClassAll.Language.
        /// </summary>
        public void DisplayData()
        {
            foreach (CoolingTable t in coolingTables)
            {
                t.Show();
            }
        }

        /// <summary>
        /// 中英文切换: page captions and row labels follow the UI culture (en-US English, else Chinese).
        /// </summary>
        public void ChangeLanguageShow()
        {
            bool english = System.Globalization.CultureInfo.CurrentUICulture.Name.Equals("en-US");
            tabNavigationPageMBMU.Caption = english ? "MBMU Cooling" : "MBMU液冷";
            tabNavigationPageSBMU.Caption = english ? "SBMU Cooling" : "SBMU液冷";
            tabNavigationPageDCDC.Caption = "DCDC";
            tabNavigationPageAlarm.Caption = english ? "Cooling Alarm" : "液冷告警";
            foreach (CoolingTable t in coolingTables)
            {
                t.Label(english);
            }
        }
    }
}
