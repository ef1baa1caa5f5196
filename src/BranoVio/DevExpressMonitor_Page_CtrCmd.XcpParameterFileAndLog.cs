/*
 * Loads a tab-separated calibration list for the XCP page, resolves each name against the loaded
 * A2L data and saves edited values back to the same text format. It also handles XCP page
 * switching, a bounded timestamped log list box and a polling wait for an XCP reply. On loading,
 * Relay_XCP_ExcelList keeps one record per file line, and FormPublicValue.ListExcelValue holds the
 * expanded per-element entries that fill DGV_EXCEL. XCP_Excel_Save reverses this by joining the
 * element values back into Relay_XCP_ExcelList and rewriting XCP_ExcelFile. The A2L data must be
 * loaded before a list is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraSplashScreen;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel; //excel文件
using System.Timers;
using GalviZo;
using BranoVio;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {      
        private void CB_ExcelName_SelectedValueChanged(object sender, EventArgs e)
        {
            // The selected index is stored in shared state before any validation, so it is updated
            // even when the load is then refused.
            GalviZo.FormPublicValue.CB_ExcelNameSelect = CB_ExcelName.SelectedIndex;
            try
            {
                tabControl8.SelectedIndex = 1;
                // Every name lookup below depends on the A2L characteristic data, so the load
                // stops here with a message chosen by PClassAll.Language (1 gives English, any
                // other value gives Chinese).
                if (CaliA2LDatas.CharacterData_ALDETOR == null)
                {
                    if (PClassAll.Language == 1)
                    {
                        MessageBox.Show("Please load the A2L file！");
                    }
                    else
                    {
                        MessageBox.Show("请加载A2L文件");
                    }
                    return;
                }
                // The grid is cleared before the index check, so clearing the selection (index -1)
                // leaves an empty grid.
                DGV_EXCEL.Rows.Clear();
                if (CB_ExcelName.SelectedIndex == -1) return;
                // The file path is the XCP_ExcelPath prefix joined directly to the combo text plus
                // ".txt", so the prefix must already end with a separator.
                string fileName = XCP_ExcelPath + CB_ExcelName.Text + ".txt";
                if (!File.Exists(fileName))
                {
                    System.Windows.Forms.MessageBox.Show("文件不存在");
                    return;
                }
                else
                {
                    if (IsOccupied(fileName))
                    {
                        System.Windows.Forms.MessageBox.Show("文件被占用");
                        return;
                    }
                }
                TPname.Text = CB_ExcelName.Text;
                // Change_XCP_Excel stays true while the shared lists are rebuilt and is cleared
                // only at the end of the try block.
                Change_XCP_Excel = true;
                Thread.Sleep(100);
                ExcelValue mySaveValueExcel = new ExcelValue();
                StreamReader sr = new StreamReader(fileName, Encoding.Default); 
                // Line breaks are turned into '*' and then split on '*', so a '*' inside a line
                // also splits it. A file ending in CRLF gives an empty final piece, which the
                // field check below drops.
                string result = sr.ReadToEnd().Replace("\r\n", "*");
                string[] content = result.Split('*');
                
                sr.Close();
                Thread.Sleep(10);
                Relay_XCP_ExcelList.Clear();
                for (int i = 0; i < content.Length; i++)
                {
                    mySaveValueExcel = new ExcelValue();
                    string[] temp;
                    temp = content[i].Split('\t');
                    // A line needs at least three tab-separated fields with a non-empty
                    // description and name. Extra fields are ignored, and only the name is
                    // trimmed. For example, "Idle speed\tN_IDLE \t800" gives Describe "Idle
                    // speed", Name "N_IDLE" and CaliValue "800".
                    if (temp.Length >= 3 && temp[0]!="" && temp[1]!="")
                    {
                        mySaveValueExcel = new ExcelValue();
                        mySaveValueExcel.Describe = temp[0];
                        mySaveValueExcel.Name = temp[1].Trim();
                        mySaveValueExcel.CaliValue = temp[2];
                        mySaveValueExcel.Factor = 1;
                        mySaveValueExcel.Offset = 0;
                        Relay_XCP_ExcelList.Add(mySaveValueExcel);
                    }
                }
                // ListExcelValue is rebuilt from scratch, with one entry per scalar and one entry
                // per array element.
                GalviZo.FormPublicValue.ListExcelValue.Clear();
                ExcelValue excelValue = new ExcelValue();
                AnalysisAgreeMent.Model.XCP.A2l_Characteristic characteristic = new AnalysisAgreeMent.Model.XCP.A2l_Characteristic();
                XcpDll.Model.XCP.ALDETOR_MeasureMent measurement = new XcpDll.Model.XCP.ALDETOR_MeasureMent();
                for (int i = 0; i < Relay_XCP_ExcelList.Count(); i++)
                {
                    characteristic = new AnalysisAgreeMent.Model.XCP.A2l_Characteristic();
                    measurement = new XcpDll.Model.XCP.ALDETOR_MeasureMent();
                    // A return of 1 means the name resolved to a characteristic, and 2 means it
                    // resolved to a measurement. The else-if below calls the lookup a second time
                    // with the same name.
                    if (Find_CHARACTERISTIC_Or_MEASUREMENT(Relay_XCP_ExcelList[i].Name, ref characteristic, ref measurement) == 1 && characteristic.name != null)
                    {
                        excelValue = new ExcelValue();
                        excelValue.Name = Relay_XCP_ExcelList[i].Name;
                        excelValue.Describe = Relay_XCP_ExcelList[i].Describe;
                        excelValue.CaliValue = Relay_XCP_ExcelList[i].CaliValue;
                        // A characteristic with dim above 1 is expanded into entries named name[0]
                        // to name[dim-1]. Each entry keeps the whole CaliValue string from the
                        // file, and the grid fill later picks out that entry's element.
                        if (characteristic.dim > 1)
                        {
                            for (int num = 0; num < characteristic.dim; num++)
                            {
                                excelValue = new ExcelValue();
                                excelValue.Factor = 1d;
                                excelValue.Offset = 0d;
                                excelValue.ReadOrnot = true;
                                excelValue.Name = characteristic.name + "[" + num + "]";
                                excelValue.Describe = Relay_XCP_ExcelList[i].Describe + "[" + num + "]";
                                excelValue.CaliValue = Relay_XCP_ExcelList[i].CaliValue;
                                excelValue.Length = GetDataType(characteristic.recordLayout);
                                excelValue.Sign = GetDataSign(characteristic.recordLayout);
                                // The element address is the hex base address plus Length times
                                // the index, formatted as uppercase hex with at least two digits.
                                // For example, base "1000", Length 2 and num 3 give 0x1006,
                                // written as "1006".
                                excelValue.Address = (Convert.ToUInt32(characteristic.address, 16) + excelValue.Length * num).ToString("X2");
                                // Only element 0 carries the zero-filled ArrayValue buffer and the
                                // X and Y axis child lists, so code that needs the whole array or
                                // its axes reads them from the [0] entry.
                                if (num == 0)
                                {
                                    excelValue.ArrayValue = new String[characteristic.dim];
                                    for (int j = 0; j < excelValue.ArrayValue.Length; j++)
                                    {
                                        excelValue.ArrayValue[j] = "0";
                                    }
                                    ExcelValue excelValue_X = new ExcelValue();
                                    ExcelValue excelValue_Y = new ExcelValue();
                                    excelValue.Child_List_X = new List<ExcelValue>();
                                    excelValue.Child_List_Y = new List<ExcelValue>();
                                    AnalysisAgreeMent.Model.XCP.A2l_Characteristic characteristic_X = new AnalysisAgreeMent.Model.XCP.A2l_Characteristic();
                                    XcpDll.Model.XCP.ALDETOR_MeasureMent measurement_X = new XcpDll.Model.XCP.ALDETOR_MeasureMent();
                                    AnalysisAgreeMent.Model.XCP.A2l_Characteristic characteristic_Y = new AnalysisAgreeMent.Model.XCP.A2l_Characteristic();
                                    XcpDll.Model.XCP.ALDETOR_MeasureMent measurement_Y = new XcpDll.Model.XCP.ALDETOR_MeasureMent();
                                    // The X axis is looked up by the characteristic's X_name. If
                                    // that name does not resolve to a characteristic, Child_List_X
                                    // stays empty. Each axis point becomes its own child entry
                                    // with its own conversion.
                                    if (Find_CHARACTERISTIC_Or_MEASUREMENT(characteristic.X_name, ref characteristic_X, ref measurement_X) == 1 && characteristic_X.name != null)
                                    {
                                        for (int k = 0; k < characteristic_X.dim; k++)
                                        {
                                            excelValue_X = new ExcelValue();
                                            excelValue_X.Factor = 1d;
                                            excelValue_X.Offset = 0d;
                                            excelValue_X.ReadOrnot = true;
                                            excelValue_X.Name = characteristic_X.name + "[" + k + "]";
                                            excelValue_X.Length = GetDataType(characteristic_X.recordLayout);
                                            excelValue_X.Sign = GetDataSign(characteristic_X.recordLayout);
                                            // Axis point k sits at the axis base plus the axis's own
                                            // element size times k.
                                            excelValue_X.Address = (Convert.ToUInt32(characteristic_X.address, 16) + excelValue_X.Length * k).ToString("X2");
                                            excelValue_X.Dim = characteristic_X.dim;
                                            if (k == 0)
                                            {
                                                excelValue_X.ArrayValue = new String[excelValue_X.Dim];
                                                for (int j = 0; j < excelValue_X.ArrayValue.Length; j++)
                                                {
                                                    excelValue_X.ArrayValue[j] = "0";
                                                }
                                            }
                                            // The first conversion method whose name matches sets
                                            // the unit, factor and offset. With no match, the
                                            // factor stays 1 and the offset 0, as set just above.
                                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                                            {
                                                if (characteristic_X.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                                                {
                                                    excelValue_X.Uint = CaliA2LDatas.MetholdData[j].unit;
                                                    excelValue_X.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                                    excelValue_X.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                                    break;
                                                }
                                            }
                                            excelValue.Child_List_X.Add(excelValue_X);
                                        }
                                    }
                                    // The Y axis is handled the same way as the X axis, using
                                    // Y_name and Child_List_Y.
                                    if (Find_CHARACTERISTIC_Or_MEASUREMENT(characteristic.Y_name, ref characteristic_Y, ref measurement_Y) == 1 && characteristic_Y.name != null)
                                    {
                                        for (int k = 0; k < characteristic_Y.dim; k++)
                                        {
                                            excelValue_Y = new ExcelValue();
                                            excelValue_Y.Factor = 1d;
                                            excelValue_Y.Offset = 0d;
                                            excelValue_Y.ReadOrnot = true;
                                            excelValue_Y.Name = characteristic_Y.name + "[" + k + "]";
                                            excelValue_Y.Length = GetDataType(characteristic_Y.recordLayout);
                                            excelValue_Y.Sign = GetDataSign(characteristic_Y.recordLayout);
                                            excelValue_Y.Address = (Convert.ToUInt32(characteristic_Y.address, 16) + excelValue_Y.Length * k).ToString("X2");
                                            excelValue_Y.Dim = characteristic_Y.dim;
                                            if (k == 0)
                                            {
                                                excelValue_Y.ArrayValue = new String[excelValue_Y.Dim];
                                                for (int j = 0; j < excelValue_Y.ArrayValue.Length; j++)
                                                {
                                                    excelValue_Y.ArrayValue[j] = "0";
                                                }
                                            }
                                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                                            {
                                                if (characteristic_Y.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                                                {
                                                    excelValue_Y.Uint = CaliA2LDatas.MetholdData[j].unit;
                                                    excelValue_Y.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                                    excelValue_Y.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                                    break;
                                                }

                                            }
                                            excelValue.Child_List_Y.Add(excelValue_Y);
                                        }
                                    }
                                }
                                // Axis names, axis point data and Dim are copied onto every
                                // element entry, not only onto element 0.
                                excelValue.X_axisPts = characteristic.X_axisPts;
                                excelValue.Y_axisPts = characteristic.Y_axisPts;
                                excelValue.X_name = characteristic.X_name;
                                excelValue.Y_name = characteristic.Y_name;
                                excelValue.Dim = characteristic.dim;
                                for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                                {
                                    if (characteristic.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                                    {
                                        excelValue.Uint = CaliA2LDatas.MetholdData[j].unit;
                                        excelValue.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                        excelValue.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                        break;
                                    }
                                }
                                GalviZo.FormPublicValue.ListExcelValue.Add(excelValue);

                            }
                        }
                        else
                        {
                            // A scalar characteristic keeps the A2L address string unchanged, and
                            // Dim is left as the ExcelValue default. The grid fill therefore
                            // treats it as a scalar and shows the whole CaliValue.
                            excelValue.Address = characteristic.address;
                            excelValue.Length = GetDataType(characteristic.recordLayout);
                            excelValue.Sign = GetDataSign(characteristic.recordLayout);
                            excelValue.ReadOrnot = true;
                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                            {
                                if (characteristic.conversionMethod == CaliA2LDatas.MetholdData[j].name)
                                {
                                    excelValue.Uint = CaliA2LDatas.MetholdData[j].unit;
                                    excelValue.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                    excelValue.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                    break;
                                }
                            }
                            GalviZo.FormPublicValue.ListExcelValue.Add(excelValue);
                        }
                    }
                    else if (Find_CHARACTERISTIC_Or_MEASUREMENT(Relay_XCP_ExcelList[i].Name, ref characteristic, ref measurement) == 2 && measurement.Name != null)
                    {
                        // Measurements are expanded the same way as characteristics, except that
                        // the description is not suffixed with the index and no axis lists are
                        // built.
                        if (measurement.Dim > 1)
                        {
                            for (int num = 0; num < measurement.Dim; num++)
                            {
                                excelValue = new ExcelValue();
                                excelValue.Name = Relay_XCP_ExcelList[i].Name + "[" + num + "]";
                                excelValue.Describe = Relay_XCP_ExcelList[i].Describe;
                                excelValue.CaliValue = Relay_XCP_ExcelList[i].CaliValue;
                                excelValue.Factor = 1d;
                                excelValue.Offset = 0d;
                                excelValue.ReadOrnot = true;
                                excelValue.Dim = measurement.Dim;
                                excelValue.Length = GetDataType(measurement.recordLayout);
                                // Element addresses step by Length from the measurement's hex base
                                // address, in the same way as the characteristic elements.
                                excelValue.Address = (Convert.ToUInt32(measurement.Address, 16) + excelValue.Length * num).ToString("X2");
                                excelValue.Sign = GetDataSign(measurement.recordLayout);
                                if (num == 0)
                                {
                                    excelValue.ArrayValue = new String[excelValue.Dim];
                                    for (int j = 0; j < excelValue.ArrayValue.Length; j++)
                                    {
                                        excelValue.ArrayValue[j] = "0";
                                    }
                                }
                                for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                                {
                                    if (measurement.ConversionMethod == CaliA2LDatas.MetholdData[j].name)
                                    {
                                        excelValue.Uint = CaliA2LDatas.MetholdData[j].unit;
                                        excelValue.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                        excelValue.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                        break;
                                    }
                                }
                                GalviZo.FormPublicValue.ListExcelValue.Add(excelValue);
                            }
                        }
                        else
                        {
                            excelValue = new ExcelValue();
                            excelValue.Name = Relay_XCP_ExcelList[i].Name;
                            excelValue.Describe = Relay_XCP_ExcelList[i].Describe;
                            excelValue.CaliValue = Relay_XCP_ExcelList[i].CaliValue;
                            excelValue.Factor = 1d;
                            excelValue.Offset = 0d;
                            excelValue.ReadOrnot = true;
                            excelValue.Dim = measurement.Dim;
                            excelValue.Address = measurement.Address;
                            excelValue.Length = GetDataType(measurement.recordLayout);
                            excelValue.Sign = GetDataSign(measurement.recordLayout);
                            for (int j = 0; j < CaliA2LDatas.MetholdData.Count; j++)
                            {
                                if (measurement.ConversionMethod == CaliA2LDatas.MetholdData[j].name)
                                {
                                    excelValue.Uint = CaliA2LDatas.MetholdData[j].unit;
                                    excelValue.Factor = CaliA2LDatas.MetholdData[j].Factor;
                                    excelValue.Offset = CaliA2LDatas.MetholdData[j].OffSet;
                                    break;
                                }
                            }
                            GalviZo.FormPublicValue.ListExcelValue.Add(excelValue);
                        }
                    }
                    else
                    {
                        // A name that matches neither kind of A2L entry still gets a row, so the
                        // user can see it. It is marked with ReadOrnot false and an explanation
                        // saying the variable was not found. No address or length is set.
                        excelValue = new ExcelValue();
                        excelValue.Name = Relay_XCP_ExcelList[i].Name;
                        excelValue.Describe = Relay_XCP_ExcelList[i].Describe;
                        excelValue.CaliValue = Relay_XCP_ExcelList[i].CaliValue;
                        excelValue.ReadOrnot = false;
                        excelValue.Explain = "未查询到该变量";
                        GalviZo.FormPublicValue.ListExcelValue.Add(excelValue);
                    }
                }
                // The loop starts at list index 1 and writes entry i into grid row i-1, so
                // ListExcelValue[0] gets no grid row.
                for (int i = 1; i < GalviZo.FormPublicValue.ListExcelValue.Count; i++)
                {
                    // tempData is sized from Dim but never filled or read in this loop.
                    String[] tempData = new string[GalviZo.FormPublicValue.ListExcelValue[i].Dim];
                    this.DGV_EXCEL.Rows.Add();
                    this.DGV_EXCEL.Rows[i - 1].Cells[0].Value = GalviZo.FormPublicValue.ListExcelValue[i].Describe;
                    this.DGV_EXCEL.Rows[i - 1].Cells[1].Value = GalviZo.FormPublicValue.ListExcelValue[i].Name;
                    this.DGV_EXCEL.Rows[i - 1].Cells[2].Value = GalviZo.FormPublicValue.ListExcelValue[i].FirstValue;
                    this.DGV_EXCEL.Rows[i - 1].Cells[3].Value = GalviZo.FormPublicValue.ListExcelValue[i].NowValue;
                    this.DGV_EXCEL.Rows[i - 1].Cells[5].Value = GalviZo.FormPublicValue.ListExcelValue[i].Uint;
                    this.DGV_EXCEL.Rows[i - 1].Cells[6].Value = GalviZo.FormPublicValue.ListExcelValue[i].Explain;
                    if (GalviZo.FormPublicValue.ListExcelValue[i].CaliValue == null)
                    {
                        this.DGV_EXCEL.Rows[i - 1].Cells[4].Value = "";
                    }
                    else
                    {
                        // An array value is stored as one element per comma, each followed by a
                        // comma, so the comma count must equal Dim. For example, Dim 3 with
                        // "1,2,3," matches. If the count differs, the calibration cell is left
                        // blank.
                        if ((GalviZo.FormPublicValue.ListExcelValue[i].Dim != GalviZo.FormPublicValue.ListExcelValue[i].CaliValue.Split(',').Length - 1) && GalviZo.FormPublicValue.ListExcelValue[i].Dim > 1)
                        {
                            this.DGV_EXCEL.Rows[i - 1].Cells[4].Value = "";
                        }
                        else if (!(GalviZo.FormPublicValue.ListExcelValue[i].Dim > 1))
                        {
                            this.DGV_EXCEL.Rows[i - 1].Cells[4].Value = GalviZo.FormPublicValue.ListExcelValue[i].CaliValue;
                        }
                        else
                        {
                            // This condition always holds in this branch, because the previous two
                            // branches already covered a mismatch and a scalar.
                            if (GalviZo.FormPublicValue.ListExcelValue[i].Dim == GalviZo.FormPublicValue.ListExcelValue[i].CaliValue.Split(',').Length - 1 || GalviZo.FormPublicValue.ListExcelValue[i].Dim <= 1)
                            {
                                string name = GalviZo.FormPublicValue.ListExcelValue[i].Name;
                                // The element index is parsed from the "[n]" suffix of the entry
                                // name. For example, "K[2]" with CaliValue "5,6,7," shows "7".
                                // That single element then replaces the entry's CaliValue, so
                                // later saves work per element.
                                string str2 = name.Split(new char[] { '[' })[1];
                                UInt16 index = Convert.ToUInt16(str2.Split(new char[] { ']' })[0]);
                                this.DGV_EXCEL.Rows[i - 1].Cells[4].Value = GalviZo.FormPublicValue.ListExcelValue[i].CaliValue.Split(new char[] { ',' })[index];
                                GalviZo.FormPublicValue.ListExcelValue[i].CaliValue = this.DGV_EXCEL.Rows[i - 1].Cells[4].Value.ToString();
                            }
                        }
                    }
                }
                Change_XCP_Excel = false;
            }
            catch (System.Exception error)
            {
                // Any exception is shown as a message box. The flag reset above is then skipped.
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
        }
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Every page change stops the _RunTime flag and turns on timerXCP, whichever page is
            // now selected.
            PClassMCAN_MBMS._RunTime = false;
            timerXCP.Enabled = true;
            // tabPage35 is attached to tabControl9 only while the page named "XCP" is shown, and
            // it is detached otherwise.
            if (tabPane1.SelectedPage.Name.ToUpper() == "XCP")
            {
                tabControl9.Visible = true;
                tabPage35.Parent = tabControl9;
                // The interval and the CAN TX and RX IDs are read from set.ini under the startup
                // folder. If the file is missing, the text boxes keep their current values. A
                // missing key gives "0".
                string strFilePath_Problem = System.Windows.Forms.Application.StartupPath + "\\Data\\XCP\\Setting\\set.ini";
                if (File.Exists(strFilePath_Problem))
                {
                    tbIntervalTime.Text = Operatini.IniReadValue("Setting", "IntervalTime", "0", strFilePath_Problem).Trim();
                    tb_XCP_TX_ID.Text = Operatini.IniReadValue("Setting", "TX_ID", "0", strFilePath_Problem).Trim();
                    tb_XCP_RX_ID.Text = Operatini.IniReadValue("Setting", "RX_ID", "0", strFilePath_Problem).Trim();
                }
            }
            else
            {
                tabControl9.Visible = false;
                tabPage35.Parent = null;
            }
        }
        /// <summary>
        /// Must run on the UI thread, because it touches lb_XCP_Log directly. The AddTolb_XCP_Log
        /// overloads route calls here.
        /// </summary>
        public void Update_lb_XCP_Log(string strData)
        {
            lb_XCP_Log.Items.Add(strData);
            // Selecting the newest line keeps it scrolled into view.
            lb_XCP_Log.SelectedIndex = lb_XCP_Log.Items.Count - 1;
            // At most one line is removed per call, so the list stays capped at 2000 lines as long
            // as every line is added through this method.
            if (lb_XCP_Log.Items.Count > 2000)  lb_XCP_Log.Items.RemoveAt(0);
        }

        //向列表里添加数据
        public void AddTolb_XCP_Log(string strData)
        {
            // The time of day is taken when the message is queued, not when it is shown.
            // BeginInvoke returns without waiting, so the line may appear after this method
            // returns.
            strData = DateTime.Now.ToString("HH:mm:ss ") + strData;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new lb_XCP_Log_Show(Update_lb_XCP_Log), new object[] { strData });
            }
            else
            {
                Update_lb_XCP_Log(strData);
            }

        }
        /// <summary>
        /// Builds the same timestamped line and then appends each byte as two uppercase hex digits
        /// separated by spaces. For example, "TX" with {0x01, 0xAB} gives "12:00:00 TX 01 AB".
        /// </summary>
        public void AddTolb_XCP_Log(string strData, byte[] by)
        {
            strData = DateTime.Now.ToString("HH:mm:ss ") + strData;
            // by must be non-null, because its Length is read with no check.
            for (int i = 0; i < by.Length; i++)
            {
                strData += " " + by[i].ToString("X2");
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new lb_XCP_Log_Show(Update_lb_XCP_Log), new object[] { strData });
            }
            else
            {
                Update_lb_XCP_Log(strData);
            }
        }
        /// <summary>
        /// Writes the edited values back to XCP_ExcelFile in the format the loader reads, one
        /// Describe, Name and CaliValue per line separated by tabs. It is skipped when the file is
        /// missing or occupied, or when nothing has been loaded.
        /// </summary>
        private void XCP_Excel_Save()
        {
            if (!System.IO.File.Exists(XCP_ExcelFile)) return;
            if (IsOccupied(XCP_ExcelFile)) return;
            if (GalviZo.FormPublicValue.ListExcelValue.Count < 1) return;
            // The file is overwritten in UTF-8, while the loader reads it with Encoding.Default.
            StreamWriter smallTrack = new StreamWriter(XCP_ExcelFile, false, Encoding.UTF8);
            string[] calibratitionValue = new string[500];
            string strCompareName = "";
            for (int i = 0; i < Relay_XCP_ExcelList.Count(); i++)
            {
                for (int j = 0; j < GalviZo.FormPublicValue.ListExcelValue.Count(); j++)
                {
                    // List entries are matched to a file record by the name before any '['. Array
                    // elements therefore match through their base name, and scalars match through
                    // the full name.
                    if (GalviZo.FormPublicValue.ListExcelValue[j].Name.Split(new char[] { '[' })[0] == Relay_XCP_ExcelList[i].Name)
                    {
                        if (GalviZo.FormPublicValue.ListExcelValue[j].Name.Split(new char[] { '[' }).Length > 1)
                        {
                            string strCureInd = GalviZo.FormPublicValue.ListExcelValue[j].Name.Split(new char[] { '[' })[1];
                            // Reaching element [0] allocates a buffer of that entry's Dim and
                            // records the base name. Later elements of the same array reuse this
                            // buffer.
                            if (GalviZo.FormPublicValue.ListExcelValue[j].Name.Split(new char[] { '[' })[1] == "0]")
                            {
                                calibratitionValue = new string[GalviZo.FormPublicValue.ListExcelValue[j].Dim];
                                strCompareName = GalviZo.FormPublicValue.ListExcelValue[j].Name.Split(new char[] { '[' })[0];
                            }
                            // All elements sharing the base name are placed into the buffer at the
                            // index parsed from their "[n]" suffix. For example, K[0]="1" and
                            // K[1]="2" fill {"1","2"}.
                            for (int k = 0; k < GalviZo.FormPublicValue.ListExcelValue.Count(); k++)
                            {
                                if (GalviZo.FormPublicValue.ListExcelValue[k].Name.Split(new char[] { '[' })[0] == strCompareName)
                                {
                                    string str = GalviZo.FormPublicValue.ListExcelValue[k].Name.Split(new char[] { '[' })[1];
                                    UInt16 index = Convert.ToUInt16(str.Split(new char[] { ']' })[0]);
                                    calibratitionValue[index] = GalviZo.FormPublicValue.ListExcelValue[k].CaliValue;
                                }
                            }
                            // The buffer is joined with a comma after every element, so {"1","2"}
                            // becomes "1,2,". The loader then counts two commas for Dim 2. The
                            // join is repeated for each element entry that matches, with the same
                            // result.
                            Relay_XCP_ExcelList[i].CaliValue = "";
                            for (int index = 0; index < calibratitionValue.Count(); index++)
                            {
                                Relay_XCP_ExcelList[i].CaliValue += calibratitionValue[index] + ",";
                            }
                        }
                        else
                        {
                            Relay_XCP_ExcelList[i].CaliValue = GalviZo.FormPublicValue.ListExcelValue[j].CaliValue;
                        }
                    }
                }
            }
            // Each record is written as one line in the same field order the loader parses.
            for (int i = 0; i < Relay_XCP_ExcelList.Count; i++)
            {
                smallTrack.WriteLine(Relay_XCP_ExcelList[i].Describe + "\t"
                    + Relay_XCP_ExcelList[i].Name + "\t"
                    + Relay_XCP_ExcelList[i].CaliValue);
            }
            smallTrack.Close();
        }
        /// <summary>
        /// Polls for an XCP reply. It returns the nonzero receive flag as soon as one is seen, or 0
        /// after 200 checks spaced by 5 ms sleeps (at least about one second).
        /// </summary>
        private int XCP_WaitRecaive()
        {
            // The flag and the 8-byte receive buffer are reset before polling, so a reply that
            // arrived earlier is discarded and cannot end the wait.
            PClassMCAN_MBMS.XCP_ReceiveDataFlag = 0;
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[8];
            for (int i = 200; i > 0; i--)
            {
                if (PClassMCAN_MBMS.XCP_ReceiveDataFlag != 0) break;
                Thread.Sleep(5);
            }
            return PClassMCAN_MBMS.XCP_ReceiveDataFlag;
        }
    }
}
