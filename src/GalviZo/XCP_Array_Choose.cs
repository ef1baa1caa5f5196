using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ExcelValue = BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue;

namespace GalviZo
{
    /// <summary>
    /// Table view of one map chosen on the control page (FormPublicValue.XCP_Array_*): columns are
    /// the X axis points, rows the Y axis points, headed by the axes' measured values. Values come
    /// from ListExcelValue when Open_Excel_Array is set, otherwise from ListChooseXCP_Value: element
    /// [0] holds the measured values (ArrayValue) and the axes (Child_List_X/Y). Element x * Y_Length
    /// + y is shown at column x, row y (the values of one X point lie together, COLUMN_DIR).
    /// Editing a cell hands that element with the new value to the page's timerXCP_Tick, which sends
    /// it (Send_Cali_Data, Send_Arry_Flag); one value at a time.
    /// </summary>
    public class XCP_Array_Choose : Form
    {
        private DataGridView dgvArray;
        private Timer timerRefresh;
        private List<ExcelValue> listValue;
        private string arrayName;
        private int xLength;
        private int yLength;

        public XCP_Array_Choose()
        {
            listValue = FormPublicValue.Open_Excel_Array ? FormPublicValue.ListExcelValue : FormPublicValue.ListChooseXCP_Value;
            arrayName = FormPublicValue.XCP_Array_name;
            xLength = FormPublicValue.XCP_Array_X_Length > 0 ? FormPublicValue.XCP_Array_X_Length : FormPublicValue.XCP_Array_Dim;
            yLength = FormPublicValue.XCP_Array_Y_Length > 0 ? FormPublicValue.XCP_Array_Y_Length : 1;

            dgvArray = new DataGridView();
            dgvArray.Dock = DockStyle.Fill;
            dgvArray.AllowUserToAddRows = false;
            dgvArray.AllowUserToDeleteRows = false;
            dgvArray.AllowUserToResizeRows = false;
            dgvArray.RowHeadersWidth = 90;
            dgvArray.SelectionMode = DataGridViewSelectionMode.CellSelect;
            for (int x = 0; x < xLength; x++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 70;
                dgvArray.Columns.Add(column);
            }
            if (xLength > 0)
            {
                dgvArray.Rows.Add(yLength);
            }
            dgvArray.CellEndEdit += dgvArray_CellEndEdit;

            timerRefresh = new Timer();
            timerRefresh.Interval = 500;
            timerRefresh.Tick += (s, e) => ShowValues();

            Text = arrayName + "  X: " + FormPublicValue.XCP_Array_X_Name + "  Y: " + FormPublicValue.XCP_Array_Y_Name;
            ClientSize = new Size(Math.Min(90 + 70 * xLength + 20, 1000), Math.Min(40 + 22 * yLength + 20, 700));
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(dgvArray);
            FormClosed += XCP_Array_Choose_FormClosed;

            ShowValues();
            timerRefresh.Start();
        }

        private ExcelValue FindValue(string name)
        {
            return listValue.Find(v => v.Name == name);
        }

        /// <summary>
        /// Writes the measured values and axis values into the table; the cell being edited is
        /// left alone.
        /// </summary>
        private void ShowValues()
        {
            ExcelValue first = FindValue(arrayName + "[0]");
            if (first == null) return;
            for (int x = 0; x < xLength; x++)
            {
                string head = first.Child_List_X != null && x < first.Child_List_X.Count ? first.Child_List_X[x].NowValue : null;
                dgvArray.Columns[x].HeaderText = head ?? "X" + x;
            }
            for (int y = 0; y < yLength; y++)
            {
                string head = first.Child_List_Y != null && y < first.Child_List_Y.Count ? first.Child_List_Y[y].NowValue : null;
                dgvArray.Rows[y].HeaderCell.Value = head ?? "Y" + y;
                for (int x = 0; x < xLength; x++)
                {
                    int index = x * yLength + y;
                    if (dgvArray.IsCurrentCellInEditMode && dgvArray.CurrentCell.RowIndex == y && dgvArray.CurrentCell.ColumnIndex == x) continue;
                    dgvArray.Rows[y].Cells[x].Value = first.ArrayValue != null && index < first.ArrayValue.Length ? first.ArrayValue[index] : "";
                }
            }
        }

        private void dgvArray_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object cell = dgvArray.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            double value;
            if (cell == null || !double.TryParse(cell.ToString(), out value))
            {
                MessageBox.Show("请输入正确数值");
                ShowValues();
                return;
            }
            if (FormPublicValue.Send_Arry_Flag)
            {
                MessageBox.Show("上一个标定值尚未发送，请稍后");
                ShowValues();
                return;
            }
            ExcelValue element = FindValue(arrayName + "[" + (e.ColumnIndex * yLength + e.RowIndex) + "]");
            if (element == null) return;
            element.CaliValue = cell.ToString();
            FormPublicValue.Send_Cali_Data = element;
            FormPublicValue.Send_Arry_Flag = true;
        }

        private void XCP_Array_Choose_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerRefresh.Stop();
            FormPublicValue.ArrayIsOpen = false;
            FormPublicValue.Open_Excel_Array = false;
        }
    }
}
