/*
 * Backs a monitoring form's signal-selection and control pages: a background search fills a name
 * list from the parsed A2L data, and a double-click turns the chosen name into one or more
 * ExcelValue entries that are kept in step with rows of dgv_ChooseXCP_Name. Context-menu handlers
 * delete those entries, open the shared array window for one multi-dimensional entry from either
 * grid, or export DGV_EXCEL to a CSV file. The static FormPublicValue members carry the selected
 * lists and the array-window parameters to other forms, and ArrayIsOpen keeps a second array
 * window from opening. The remaining handlers fill the table-name combo from .txt files and build
 * extended CAN frames that are sent through ThreadClass, either directly or by filling its shared
 * buffers and raising its flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Threading;

using Timer = System.Windows.Forms.Timer;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;//使用此命名空间下的方法
using AnalysisAgreeMent.Model.XCP;
using XcpDll.Model.XCP;
using GalviZo;
using XcpDll;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds the list's selected name to the chosen set: looks it up as a characteristic (result
        /// 1) or measurement (result 2), builds one ExcelValue per scalar or one per array element,
        /// and appends each to ListChooseXCP_Value and as a new grid row, so list order and grid
        /// order match.
        /// </summary>
        private void lbXCP_Name_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            // With nothing selected the double-click does nothing.
            if (lbXCP_Name.SelectedIndex >= 0)
            {
                // If any grid row already shows exactly the selected text, the name is taken to be
                // chosen already and nothing is added.
                for (int i = 0; i < dgv_ChooseXCP_Name.RowCount; i++)
                {
                    if (dgv_ChooseXCP_Name.Rows[i].Cells[0].Value != null)
                    {
                        if (dgv_ChooseXCP_Name.Rows[i].Cells[0].Value.ToString() == lbXCP_Name.SelectedItem.ToString())
                        {
                            return;
                        }
                    }
                }
                // These defaults (factor 1, offset 0, readable) are what the entry keeps when no
                // conversion method matches later.
                A2l_Characteristic CaliMoudle = new A2l_Characteristic();
                ALDETOR_MeasureMent MonitorMoudle = new ALDETOR_MeasureMent();
                ExcelValue Value = new ExcelValue();
                Value.Factor = 1;
                Value.Offset = 0;
                Value.ReadOrnot = true;
                Value.Name = lbXCP_Name.SelectedItem.ToString();
                // Result 1 means the name was found as a characteristic; a null name on the filled
                // object is treated as not found, and no entry is added.
                if (Find_CHARACTERISTIC_Or_MEASUREMENT(lbXCP_Name.SelectedItem.ToString().Trim(), ref CaliMoudle, ref MonitorMoudle) == 1 && CaliMoudle.name != null)
                {
                    Value = new ExcelValue();
                    Value.Name = CaliMoudle.name;
                    // Characteristics with dim above 1 are split into dim separate entries, one
                    // per element, each with its own row and address.
                    if (CaliMoudle.dim > 1)
                    {
                        for (int i = 0; i < CaliMoudle.dim; i++)
                        {
                            Value = new ExcelValue();



                            Value.Factor = 1;
                            Value.Offset = 0;
                            Value.ReadOrnot = true;
                            // Element rows are named with an index suffix, e.g. "Map[0]",
                            // "Map[1]"; the array menu later strips everything from "[" to recover
                            // "Map".
                            Value.Name = CaliMoudle.name + "[" + i + "]";
                            Value.CaliValue = "";
                            Value.Length = GetDataType(CaliMoudle.recordLayout);
                            Value.Sign = GetDataSign(CaliMoudle.recordLayout);
                            // Element address is the base parsed as hex plus Length times the
                            // index, printed as uppercase hex of at least two digits. Example:
                            // base "1000", Length 4, i = 2 gives 0x1000 + 8 = "1008". Length, from
                            // GetDataType, therefore serves as the element stride.
                            Value.Address = (Convert.ToUInt32(CaliMoudle.address, 16) + (Value.Length * i)).ToString("X2"); ;

                            // Only the first element carries the axis data: its X and Y child
                            // lists are filled from the characteristics named by X_name and
                            // Y_name; later elements leave these lists unset.
                            if (i == 0)
                            {
                                // The measured element values, shown in the array view.
                                Value.ArrayValue = Enumerable.Repeat("0", CaliMoudle.dim).ToArray();
                                ExcelValue Child_X = new ExcelValue();
                                ExcelValue Child_Y = new ExcelValue();
                                Value.Child_List_X = new List<ExcelValue>();
                                Value.Child_List_Y = new List<ExcelValue>();
                                A2l_Characteristic CaliMoudle_X = new A2l_Characteristic();
                                ALDETOR_MeasureMent MonitorMoudle_X = new ALDETOR_MeasureMent();
                                A2l_Characteristic CaliMoudle_Y = new A2l_Characteristic();
                                ALDETOR_MeasureMent MonitorMoudle_Y = new ALDETOR_MeasureMent();
                                // Each axis entry is expanded the same way as the parent, one
                                // child per element with its own hex-derived address, and an axis
                                // whose lookup does not return 1 with a name leaves its child list
                                // empty.
                                if (Find_CHARACTERISTIC_Or_MEASUREMENT(CaliMoudle.X_name, ref CaliMoudle_X, ref MonitorMoudle_X) == 1)
                                {
                                    if (CaliMoudle_X.name != null)
                                    {
                                        for (int j = 0; j < CaliMoudle_X.dim; j++)
                                        {
                                            Child_X = new ExcelValue();
                                            Child_X.Factor = 1;
                                            Child_X.Offset = 0;
                                            Child_X.ReadOrnot = true;
                                            Child_X.Name = CaliMoudle_X.name + "[" + j + "]";
                                            Child_X.Length = GetDataType(CaliMoudle_X.recordLayout);
                                            Child_X.Sign = GetDataSign(CaliMoudle_X.recordLayout);
                                            Child_X.Address = (Convert.ToUInt32(CaliMoudle_X.address, 16) + (Child_X.Length * j)).ToString("X2"); ;
                                            Child_X.Dim = CaliMoudle_X.dim;
                                            // The first conversion method whose name equals the
                                            // axis's method supplies unit, factor and offset; with
                                            // no match the child keeps factor 1, offset 0 and no
                                            // unit.
                                            for (int k = 0; k < CaliA2LDatas.MetholdData.Count; k++)
                                            {
                                                if (CaliMoudle_X.conversionMethod == CaliA2LDatas.MetholdData[k].name)
                                                {
                                                    Child_X.Uint = CaliA2LDatas.MetholdData[k].unit;
                                                    Child_X.Factor = CaliA2LDatas.MetholdData[k].Factor;
                                                    Child_X.Offset = CaliA2LDatas.MetholdData[k].OffSet;
                                                    break;
                                                }
                                            }
                                            Value.Child_List_X.Add(Child_X);
                                        }



                                    }
                                }

                                if (Find_CHARACTERISTIC_Or_MEASUREMENT(CaliMoudle.Y_name, ref CaliMoudle_Y, ref MonitorMoudle_Y) == 1)
                                {
                                    if (CaliMoudle_Y.name != null)
                                    {
                                        for (int j = 0; j < CaliMoudle_Y.dim; j++)
                                        {
                                            Child_Y = new ExcelValue();
                                            Child_Y.Factor = 1;
                                            Child_Y.Offset = 0;
                                            Child_Y.ReadOrnot = true;
                                            Child_Y.Name = CaliMoudle_Y.name + "[" + j + "]";
                                            Child_Y.Length = GetDataType(CaliMoudle_Y.recordLayout);
                                            Child_Y.Sign = GetDataSign(CaliMoudle_Y.recordLayout);
                                            Child_Y.Address = (Convert.ToUInt32(CaliMoudle_Y.address, 16) + (Child_Y.Length * j)).ToString("X2"); ;
                                            Child_Y.Dim = CaliMoudle_Y.dim;
                                            for (int k = 0; k < CaliA2LDatas.MetholdData.Count; k++)
                                            {
                                                if (CaliMoudle_Y.conversionMethod == CaliA2LDatas.MetholdData[k].name)
                                                {
                                                    Child_Y.Uint = CaliA2LDatas.MetholdData[k].unit;
                                                    Child_Y.Factor = CaliA2LDatas.MetholdData[k].Factor;
                                                    Child_Y.Offset = CaliA2LDatas.MetholdData[k].OffSet;
                                                    break;
                                                }
                                            }
                                            Value.Child_List_Y.Add(Child_Y);
                                        }

                                    }
                                }


                            }
                            // Every element, not only the first, records the axis point counts and
                            // axis names, so any element row can later pass the multi-dimensional
                            // check in the array menu.
                            Value.X_axisPts = CaliMoudle.X_axisPts;
                            Value.Y_axisPts = CaliMoudle.Y_axisPts;
                            Value.X_name = CaliMoudle.X_name;
                            Value.Y_name = CaliMoudle.Y_name;
                            Value.Dim = CaliMoudle.dim;
                            // Same first-match lookup for the element itself; the unit found here
                            // is also written to grid column 3.
                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                            {
                                if (CaliMoudle.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                                {
                                    Value.Uint = CaliA2LDatas.MetholdData[j].unit;
                                    Value.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                    Value.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                    break;
                                }
                            }
                            // The entry and its grid row are added together; the row just added is
                            // always the last one, so RowCount - 1 addresses it.
                            FormPublicValue.ListChooseXCP_Value.Add(Value);
                            dgv_ChooseXCP_Name.Rows.Add();
                            dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[0].Value = Value.Name;
                            dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[3].Value = Value.Uint;



                        }
                    }
                    else
                    {
                        // A scalar characteristic keeps the address string exactly as stored,
                        // without the hex parse and reformatting used for array elements.
                        Value.Address = CaliMoudle.address;
                        Value.Length = GetDataType(CaliMoudle.recordLayout);
                        Value.Sign = GetDataSign(CaliMoudle.recordLayout);
                        Value.ReadOrnot = true;
                        for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                        {
                            if (CaliMoudle.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                            {
                                Value.Uint = CaliA2LDatas.MetholdData[j].unit;
                                Value.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                Value.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                break;
                            }
                        }
                        FormPublicValue.ListChooseXCP_Value.Add(Value);
                        dgv_ChooseXCP_Name.Rows.Add();
                        dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[0].Value = Value.Name;
                        dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[3].Value = Value.Uint;
                    }
                }
                else if (Find_CHARACTERISTIC_Or_MEASUREMENT(lbXCP_Name.SelectedItem.ToString().Trim(), ref CaliMoudle, ref MonitorMoudle) == 2)
                {
                    if (MonitorMoudle.Name != null)
                    {
                        if (MonitorMoudle.Dim > 1)
                        {
                            for (int i = 0; i < MonitorMoudle.Dim; i++)
                            {
                                Value = new ExcelValue();
                                // Measurement element names are built from the trimmed list text,
                                // not from the measurement's own Name field.
                                Value.Name = lbXCP_Name.SelectedItem.ToString().Trim() + "[" + i + "]";
                                Value.CaliValue = "";
                                Value.Factor = 1;
                                Value.Offset = 0;
                                Value.ReadOrnot = true;
                                Value.Length = GetDataType(MonitorMoudle.recordLayout);
                                // Same stride rule as characteristics: base hex address plus
                                // Length times index, e.g. base "2000", Length 2, i = 3 gives
                                // "2006".
                                Value.Address = (Convert.ToUInt32(MonitorMoudle.Address, 16) + (Value.Length * i)).ToString("X2");
                                Value.Sign = GetDataSign(MonitorMoudle.recordLayout);
                                for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                                {
                                    if (MonitorMoudle.ConversionMethod == CaliA2LDatas.MetholdData[j].name)
                                    {
                                        Value.Uint = CaliA2LDatas.MetholdData[j].unit;
                                        Value.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                        Value.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                        break;
                                    }
                                }
                                FormPublicValue.ListChooseXCP_Value.Add(Value);
                                dgv_ChooseXCP_Name.Rows.Add();
                                dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[0].Value = Value.Name;
                                dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[3].Value = Value.Uint;
                            }
                        }
                        else
                        {
                            // Single-element measurements (Dim of 1 or less) produce one entry
                            // with the stored address string left unchanged.
                            Value = new ExcelValue();
                            Value.Name = lbXCP_Name.SelectedItem.ToString().Trim();
                            Value.CaliValue = "";
                            Value.Factor = 1;
                            Value.Offset = 0;
                            Value.ReadOrnot = true;
                            Value.Address = MonitorMoudle.Address;
                            Value.Length = GetDataType(MonitorMoudle.recordLayout);
                            Value.Sign = GetDataSign(MonitorMoudle.recordLayout);
                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                            {
                                if (MonitorMoudle.ConversionMethod == CaliA2LDatas.MetholdData[j].name)
                                {
                                    Value.Uint = CaliA2LDatas.MetholdData[j].unit;
                                    Value.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                    Value.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                    break;
                                }
                            }
                            FormPublicValue.ListChooseXCP_Value.Add(Value);
                            dgv_ChooseXCP_Name.Rows.Add();
                            dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[0].Value = Value.Name;
                            dgv_ChooseXCP_Name.Rows[dgv_ChooseXCP_Name.RowCount - 1].Cells[3].Value = Value.Uint;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Restarts the name search on each text change: a search still running (threadFlg set) is
        /// aborted, the list is cleared, and a new background thread starts ShowXCPName.
        /// </summary>
        private void tbLookup_TextChanged_1(object sender, EventArgs e)
        {
            // Returns without searching while textBox6 is empty.
            if (textBox6.Text == "")
            {
                return;
            }
            if (threadFlg)
            {
                ShowNameThread.Abort();
            }
            threadFlg = true;
            lbXCP_Name.Items.Clear();
            ShowNameThread = new Thread(ShowXCPName);
            // The thread is a background thread, so it does not keep the process alive when the
            // form closes.
            ShowNameThread.Priority = ThreadPriority.AboveNormal;
            ShowNameThread.IsBackground = true;
            ShowNameThread.Start();
        }

        /// <summary>
        /// Runs off the UI thread and adds every characteristic name and then every measurement
        /// name that contains the search text, compared in upper case, so the match ignores case.
        /// </summary>
        public void ShowXCPName()
        {
            for (int i = 0; i < CaliA2LDatas.CharacterData_ALDETOR.Count; i++)
            {
                if (CaliA2LDatas.CharacterData_ALDETOR[i].name.ToUpper().Contains(tbLookup.Text.ToUpper()))
                {

                    // Invoke runs the delegate on the UI thread and waits for it to finish, so the
                    // captured i still holds the current index when the item is added.
                    System.Action val0 = delegate { lbXCP_Name.Items.Add(CaliA2LDatas.CharacterData_ALDETOR[i].name); };

                    Invoke(val0);
                }

            }
            // Measurements are listed after all characteristics, so a name present in both appears
            // twice.
            for (int i = 0; i < CaliA2LDatas.ALDETOR_MeasureMents.Count; i++)
            {
                if (CaliA2LDatas.ALDETOR_MeasureMents[i].Name.ToUpper().Contains(tbLookup.Text.ToUpper()))
                {

                    System.Action val0 = delegate { lbXCP_Name.Items.Add(CaliA2LDatas.ALDETOR_MeasureMents[i].Name); };

                    Invoke(val0);
                }
            }
            // The flag is cleared only when both scans finish; an aborted thread leaves it as the
            // next search set it.
            threadFlg = false;
        }
        private void 全选ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dgv_ChooseXCP_Name.SelectAll();
        }

        /// <summary>
        /// Deletes the selected grid rows and the matching entries from ListChooseXCP_Value,
        /// refusing while XCP_readChooseFlag is set so the list is not changed during reading.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XCP_readChooseFlag)
            {
                MessageBox.Show("请先断开连接");
                return;
            }
            string[] names = new string[dgv_ChooseXCP_Name.SelectedRows.Count];

            if (dgv_ChooseXCP_Name.SelectedRows.Count > 0)
            {
                // Each row's name is read into the names array before that row is removed, because
                // the row can no longer be read once RemoveAt has run.
                for (int i = dgv_ChooseXCP_Name.SelectedRows.Count; i > 0; i--)
                {
                    names[i - 1] = dgv_ChooseXCP_Name.SelectedRows[i - 1].Cells[0].Value.ToString();
                    dgv_ChooseXCP_Name.Rows.RemoveAt(dgv_ChooseXCP_Name.SelectedRows[i - 1].Index);
                }
            }
            else
            {
                return;
            }
            for (int k = 0; k < names.Length; k++)
            {
                for (int i = 0; i < FormPublicValue.ListChooseXCP_Value.Count(); i++)
                {
                    // Whole names are compared, so deleting one element row of an array removes
                    // only that element from the shared list, as only its row leaves the grid.
                    if (FormPublicValue.ListChooseXCP_Value[i].Name == names[k])
                    {
                        FormPublicValue.ListChooseXCP_Value.RemoveAt(i);
                        // Setting i to -1 restarts the scan at 0 after the loop's increment, so
                        // every entry with that name is removed even though removal shifts later
                        // entries down.
                        i = -1;
                    }
                }
            }




        }

        /// <summary>
        /// Opens the array window for one selected row of the chosen-signals grid, after copying
        /// its array size, axis lengths and axis names into FormPublicValue.
        /// </summary>
        private void 表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one array window may be open at a time; ArrayIsOpen is set just before the
            // window is shown.
            if (FormPublicValue.ArrayIsOpen == true)
            {
                MessageBox.Show("已有打开的表格，请先关闭");
                return;
            }
            if (dgv_ChooseXCP_Name.SelectedRows.Count == 1)
            {

                // The shared array name is the row's name with any index suffix removed, e.g.
                // "Map[2]" becomes "Map".
                FormPublicValue.XCP_Array_name = dgv_ChooseXCP_Name.SelectedRows[0].Cells[0].Value.ToString().Split('[')[0];
                for (int i = 0; i < FormPublicValue.ListChooseXCP_Value.Count(); i++)
                {
                    if (dgv_ChooseXCP_Name.SelectedRows[0].Cells[0].Value.ToString() == FormPublicValue.ListChooseXCP_Value[i].Name)
                    {
                        // The entry must have more than one element and both axis names; otherwise
                        // a message is shown and no window opens.
                        if (FormPublicValue.ListChooseXCP_Value[i].Dim > 1 && FormPublicValue.ListChooseXCP_Value[i].X_name != null && FormPublicValue.ListChooseXCP_Value[i].Y_name != null)
                        {
                            FormPublicValue.XCP_Array_Dim = FormPublicValue.ListChooseXCP_Value[i].Dim;
                            // Axis point counts are converted to UInt16; values outside 0..65535
                            // or non-numeric text make Convert throw.
                            FormPublicValue.XCP_Array_X_Length = Convert.ToUInt16(FormPublicValue.ListChooseXCP_Value[i].X_axisPts);
                            FormPublicValue.XCP_Array_Y_Length = Convert.ToUInt16(FormPublicValue.ListChooseXCP_Value[i].Y_axisPts);
                            FormPublicValue.XCP_Array_X_Name = FormPublicValue.ListChooseXCP_Value[i].X_name;
                            FormPublicValue.XCP_Array_Y_Name = FormPublicValue.ListChooseXCP_Value[i].Y_name;
                        }
                        else
                        {
                            MessageBox.Show("非多维数组");
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("选中错误");
                return;
            }
            // The shared fields are filled before the window object is created, so they are
            // already in place when it is constructed.
            FormPublicValue.ArrayIsOpen = true;
            GalviZo.XCP_Array_Choose Demo = new XCP_Array_Choose();
            Demo.Show();
        }

        /// <summary>
        /// Opens a new chart window on every click, with no check for one already open.
        /// </summary>
        private void 图表ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            XCP_Chart Demo = new XCP_Chart();
            Demo.Show();
        }
        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DGV_EXCEL.SelectAll();
        }

        /// <summary>
        /// Same flow as the chosen-grid array menu, but for DGV_EXCEL, whose name sits in column 1,
        /// and ListExcelValue as the source list.
        /// </summary>
        private void 表格ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (FormPublicValue.ArrayIsOpen == true)
            {
                MessageBox.Show("已有打开的表格，请先关闭");
                return;
            }
            if (DGV_EXCEL.SelectedRows.Count == 1)
            {

                FormPublicValue.XCP_Array_name = DGV_EXCEL.SelectedRows[0].Cells[1].Value.ToString().Split('[')[0];
                for (int i = 0; i < FormPublicValue.ListExcelValue.Count(); i++)
                {
                    if (DGV_EXCEL.SelectedRows[0].Cells[1].Value.ToString() == FormPublicValue.ListExcelValue[i].Name)
                    {
                        if (FormPublicValue.ListExcelValue[i].Dim > 1 && FormPublicValue.ListExcelValue[i].X_name != null && FormPublicValue.ListExcelValue[i].Y_name != null)
                        {
                            FormPublicValue.XCP_Array_Dim = FormPublicValue.ListExcelValue[i].Dim;
                            FormPublicValue.XCP_Array_X_Length = Convert.ToUInt16(FormPublicValue.ListExcelValue[i].X_axisPts);
                            FormPublicValue.XCP_Array_Y_Length = Convert.ToUInt16(FormPublicValue.ListExcelValue[i].Y_axisPts);
                            FormPublicValue.XCP_Array_X_Name = FormPublicValue.ListExcelValue[i].X_name;
                            FormPublicValue.XCP_Array_Y_Name = FormPublicValue.ListExcelValue[i].Y_name;
                        }
                        else
                        {
                            MessageBox.Show("非多维数组");
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("选中错误");
                return;
            }
            // Open_Excel_Array marks that this window was opened from the table grid rather than
            // the chosen-signals grid.
            FormPublicValue.Open_Excel_Array = true;
            FormPublicValue.ArrayIsOpen = true;
            GalviZo.XCP_Array_Choose Demo = new XCP_Array_Choose();
            Demo.Show();
        }

        /// <summary>
        /// Exports every DGV_EXCEL row to a UTF-8 CSV file picked through a save dialog; cancelling
        /// the dialog writes nothing.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = "";
            DateTime ReadTime = DateTime.Now;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "数据文件（*.csv）|*.csv";
            // The proposed file name holds the selected table name, which the combo list already
            // shows without its extension.
            saveFileDialog1.FileName = "XCP_" + CB_ExcelName.Text + "_" + ReadTime.ToString("MMddHHmm");
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = saveFileDialog1.FileName.ToString();
                try
                {
                    string rowValuesAsString = "";
                    // The writer opens in append mode, so choosing an existing file adds a second
                    // header and the rows after its current contents.
                    StreamWriter sw = new StreamWriter(filename, true, System.Text.Encoding.UTF8);
                    sw.WriteLine("描述,名称,记录值,当前值,标定值,单位,说明");
                    for (int j = 0; j < DGV_EXCEL.RowCount; j++)
                    {
                        rowValuesAsString = "";
                        for (int i = 0; i < DGV_EXCEL.ColumnCount; i++)
                        {
                            if (DGV_EXCEL.Rows[j].Cells[i].Value != null)
                            {
                                // Each cell is followed by a comma, so every line ends with a
                                // trailing comma, and empty cells become empty fields that keep
                                // the columns aligned.
                                rowValuesAsString += DGV_EXCEL.Rows[j].Cells[i].Value.ToString() + ",";
                            }
                            else
                            {
                                rowValuesAsString += ",";
                            }
                        }
                        sw.WriteLine(rowValuesAsString);
                    }
                    sw.Close();
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Collects file names (names only, without folders) under dir into list, depth first: a
        /// folder's own files come before those of its subfolders.
        /// </summary>
        public void Directory1(string dir, List<string> list)
        {
            DirectoryInfo d = new DirectoryInfo(dir);
            FileInfo[] files = d.GetFiles();//文件
            DirectoryInfo[] directs = d.GetDirectories();//文件夹
            foreach (FileInfo f in files)
            {
                list.Add(f.Name);//添加文件名

            }
            //获取子文件夹内的文件列表，递归遍历
            foreach (DirectoryInfo dd in directs)
            {
                Directory1(dd.FullName, list);
            }
        }
        /// <summary>
        /// Refills CB_ExcelName with the .txt table names found anywhere under XCP_ExcelPath; if
        /// the folder is missing the combo is left unchanged.
        /// </summary>
        public void CB_ReadExcelName()
        {
            if (!System.IO.Directory.Exists(XCP_ExcelPath))
            {
                return;
            }
            List<string> list1 = new List<string>();
            Directory1(XCP_ExcelPath, list1);
            CB_ExcelName.Items.Clear();
            for (int i = 0; i < list1.Count; i++)
            {
                // Any name containing ".txt" is kept, and only the part before the first dot is
                // shown, e.g. "Pack.A.txt" becomes "Pack".
                if (list1[i].Contains(".txt"))
                {
                    CB_ExcelName.Items.Add(list1[i].Split('.')[0]);
                }
            }

        }

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the TMS result state, stores the target ID, then sends three extended 8-byte
        /// frames with ID 0x1101AAEE through ThreadClass in a fixed order.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            tbTMSAddress.Clear();
            // Both TMS result flags are reset before sending, so a later check sees only replies
            // to this sequence.
            PClassMCAN_MBMS.TMS_Response = false;
            PClassMCAN_MBMS.TMS_Succeed = false;
            PClassMCAN_MBMS.TMS_ID = (byte)textEditTMSAddress.Value;
            CANBus.Can_Frame.FrameInfo[] TxBuf1 = new CANBus.Can_Frame.FrameInfo[1];
            TxBuf1[0].Init();

            TxBuf1[0].ExternFlag = 1;
            TxBuf1[0].SendType = 0;
            TxBuf1[0].DataLen = 8;
            int b;
            TxBuf1[0].ID = 0x1101AAEE;
            TxBuf1[0].Data[0] = 0x02;
            TxBuf1[0].Data[1] = 0x66;
            TxBuf1[0].Data[2] = 0x12;
            TxBuf1[0].Data[3] = 0x34;
            TxBuf1[0].Data[4] = 0x43;
            TxBuf1[0].Data[5] = 0x21;
            TxBuf1[0].Data[6] = 0x00;
            TxBuf1[0].Data[7] = 0x00;
            b = ThreadClass.getTransmitStatue(TxBuf1, 0, 1);
            // Each 100 ms sleep runs on the UI thread, so the whole sequence blocks the form for
            // about 600 ms: one pause after the first frame and one after each of five repeats.
            Thread.Sleep(100);
            TxBuf1[0].Data[0] = 0x02;
            TxBuf1[0].Data[1] = 0x0C;
            // The second frame carries the TMS ID from the editor in byte 2 and is sent five
            // times.
            TxBuf1[0].Data[2] = (byte)textEditTMSAddress.Value;
            TxBuf1[0].Data[3] = 0x00;
            TxBuf1[0].Data[4] = 0x00;
            TxBuf1[0].Data[5] = 0x00;
            TxBuf1[0].Data[6] = 0x00;
            TxBuf1[0].Data[7] = 0x00;
            for (int i = 0; i < 5; i++)
            {
                b = ThreadClass.getTransmitStatue(TxBuf1, 0, 1);
                Thread.Sleep(100);
            }
            TxBuf1[0].Data[0] = 0x02;
            TxBuf1[0].Data[1] = 0x055;
            TxBuf1[0].Data[2] = 0x00;
            TxBuf1[0].Data[3] = 0x00;
            TxBuf1[0].Data[4] = 0x00;
            TxBuf1[0].Data[5] = 0x00;
            TxBuf1[0].Data[6] = 0x00;
            TxBuf1[0].Data[7] = 0x00;
            b = ThreadClass.getTransmitStatue(TxBuf1, 0, 1);

        }
        /// <summary>
        /// Rebuilds the mode list on each click in the current language; index 0 and index 1 are
        /// the two modes that simpleButtonControlON_Click reads in this order.
        /// </summary>
        private void cmbControlMode_Click(object sender, EventArgs e)
        {
            if (PClassAll.Language == 1)
            {
                cmbControlMode.Items.Clear();
                cmbControlMode.Items.Add("Normal mode");
                cmbControlMode.Items.Add("Debug mode");
            }
            else
            {
                cmbControlMode.Items.Clear();
                cmbControlMode.Items.Add("常规模式");
                cmbControlMode.Items.Add("调试模式");
            }
        }

        /// <summary>
        /// Fills ThreadClass's shared control frame (ID 0x1107AAEE) and status frame (ID 0x117F91)
        /// for the chosen mode and tank selection, then raises blControlONOFF and blM2SCMD1.
        /// </summary>
        private void simpleButtonControlON_Click(object sender, EventArgs e)
        {
            // Both flags are held false while the buffers are rewritten and set true only at the
            // end, so anything that acts on these flags sees the finished frames.
            ThreadClass.blControlONOFF = false;
            ThreadClass.blM2SCMD1 = false;
            ThreadClass.TxBufControlStatue[0].Init();
            ThreadClass.TxBufControlStatue[0].ExternFlag = 1;
            ThreadClass.TxBufControlStatue[0].SendType = 0;
            ThreadClass.TxBufControlStatue[0].DataLen = 8;
            ThreadClass.TxBufControlStatue[0].ID = 0x117F91;
            ThreadClass.TxBufControlONOFF[0].Init();
            ThreadClass.TxBufControlONOFF[0].ExternFlag = 1;
            ThreadClass.TxBufControlONOFF[0].SendType = 0;
            ThreadClass.TxBufControlONOFF[0].DataLen = 8;
            ThreadClass.TxBufControlONOFF[0].ID = 0x1107AAEE;
            // This default payload stays in place only when no mode is selected; both mode
            // branches overwrite all eight bytes.
            ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[2] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[3] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[4] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;
            timer1.Enabled = true;
            ThreadClass.blControlONOFF = false;
            if (cmbControlMode.SelectedIndex == 0)
            {
                ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[2] = 0x01;
                ThreadClass.TxBufControlONOFF[0].Data[3] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[4] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;
                // Tank index 0 means all tanks; a higher index selects one tank, with byte 3 set
                // to 255 in this mode.
                if (comboBoxEditTankNo.SelectedIndex > 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 255;

                    for (int i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 8; j += 2)
                        {
                            // Tank n sets bit 2 * ((n - 1) % 4) of status byte (n - 1) / 4, so
                            // each byte covers four tanks on its even bits. Example: n = 6 gives
                            // 5, i = 1, j = 2, so Data[1] gets 0x04. Indexes above 32 match no
                            // pair and set nothing.
                            if ((i * 4) + j / 2 == comboBoxEditTankNo.SelectedIndex - 1)
                            {
                                // The bit is ORed into whatever the byte held after Init, leaving
                                // other bits as they were.
                                ThreadClass.TxBufControlStatue[0].Data[i] |= (byte)(1 << j);
                                break;
                            }
                        }
                    }
                }
                else if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 1;
                    for (int i = 0; i < 8; i++)
                    {
                        // 0x55 sets every even bit in each of the eight bytes, i.e. all 32 tank
                        // positions at once.
                        ThreadClass.TxBufControlStatue[0].Data[i] = (byte)0x55;
                    }
                }
            }
            else if (cmbControlMode.SelectedIndex == 1)
            {
                ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[2] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[3] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[4] = 0x01;
                ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;
                if (comboBoxEditTankNo.SelectedIndex > 0)
                {
                    // In this mode byte 3 holds the tank index plus 0x40, e.g. tank 3 gives 0x43.
                    ThreadClass.TxBufControlONOFF[0].Data[3] = (byte)(comboBoxEditTankNo.SelectedIndex + 0x40);

                    for (int i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 8; j += 2)
                        {
                            if ((i * 4) + j / 2 == comboBoxEditTankNo.SelectedIndex - 1)
                            {
                                ThreadClass.TxBufControlStatue[0].Data[i] |= (byte)(1 << j);
                                break;
                            }
                        }
                    }
                }
                else if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 0xff;
                    for (int i = 0; i < 8; i++)
                    {
                        ThreadClass.TxBufControlStatue[0].Data[i] = (byte)0x55;
                    }
                }
            }
            ThreadClass.blControlONOFF = true;
            ThreadClass.blM2SCMD1 = true;

        }
    }
}
