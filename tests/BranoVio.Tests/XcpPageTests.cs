/*
 * Tests the control page's XCP tab by parsing a small A2L description into the page and then
 * calling its private handlers through reflection. PageWithA2l builds each test's page, and
 * AddFromNameList adds names to the watch list. The tests share static state in PClassMCAN_MBMS
 * and FormPublicValue, such as the reply buffer, the recording flag and the watch lists. Each test
 * sets the static fields it reads before calling the handler that uses them. Decoded values are
 * checked against replies whose bytes are traced by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalviZo;
using XcpDll;
using Xunit;
using ExcelValue = BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue;

namespace BranoVio.Tests
{
    // The XCP tab of the control page with the A2L/XCP stand-in, driven through the page's own
    // handlers (private, so reached by reflection). Needs the whole page to compile.
    public class XcpPageTests
    {
        /// <summary>
        /// Five named objects are defined: two measurements, one 4×3 word map and its two byte-wide
        /// axes. The search test expects five names because of this, and the map tests expect
        /// twelve elements.
        /// </summary>
        private const string A2l = @"/begin PROJECT P """" /begin MODULE M """"
  /begin MOD_COMMON """" BYTE_ORDER MSB_FIRST /end MOD_COMMON
  /begin COMPU_METHOD CM_V """" LINEAR ""%6.3"" ""V"" COEFFS_LINEAR 0.001 0 /end COMPU_METHOD
  /begin RECORD_LAYOUT RL_W FNC_VALUES 1 UWORD COLUMN_DIR DIRECT /end RECORD_LAYOUT
  /begin RECORD_LAYOUT RL_AX_B AXIS_PTS_X 1 UBYTE INDEX_INCR DIRECT /end RECORD_LAYOUT
  /begin MEASUREMENT CellVoltageMax """" UWORD CM_V 1 100 0 5 ECU_ADDRESS 0x20001000 /end MEASUREMENT
  /begin MEASUREMENT TempOffset """" SBYTE NO_COMPU_METHOD 1 100 -128 127 ECU_ADDRESS 0x20001020 /end MEASUREMENT
  /begin CHARACTERISTIC Map """" MAP 0x30000100 RL_W 0 CM_V 0 5
   /begin AXIS_DESCR COM_AXIS S CM_V 4 0 100 AXIS_PTS_REF SocAxis /end AXIS_DESCR
   /begin AXIS_DESCR COM_AXIS T CM_V 3 0 100 AXIS_PTS_REF TAxis /end AXIS_DESCR
  /end CHARACTERISTIC
  /begin AXIS_PTS SocAxis """" 0x30000200 S RL_AX_B 0 CM_V 4 0 100 /end AXIS_PTS
  /begin AXIS_PTS TAxis """" 0x30000210 T RL_AX_B 0 CM_V 3 0 100 /end AXIS_PTS
/end MODULE /end PROJECT
";

        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The exact parameter types choose the overload. A name that doesn't match makes GetMethod
        /// return null, so the call fails with a NullReferenceException. An exception inside the
        /// handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, Type[] types, params object[] args) { o.GetType().GetMethod(name, Private, null, types, null).Invoke(o, args); }

        private static DevExpressMonitor_Page_CtrCmd PageWithA2l()
        {
            var page = new DevExpressMonitor_Page_CtrCmd();
            // AnalyzeXcpFile reads from a path, so the text goes through a temporary file, which
            // is deleted once parsing is done.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, A2l);
            var data = new XcpData();
            new XcpHelper(data).AnalyzeXcpFile(path, 1);
            File.Delete(path);
            TestKit.Set(page, "CaliA2LDatas", data);
            // With this order, replies are read high byte first, as the first half of the decoding
            // test shows.
            TestKit.Set(page, "byte_order_msb", "BYTE_ORDER_MSB_MOTO");
            return page;
        }

        [Fact]
        public void ReplyDecoding_FollowsByteOrderSignAndScaling()
        {
            var page = PageWithA2l();
            var ev = new ExcelValue { Name = "CellVoltageMax", Length = 2, Sign = false, Factor = 0.001, Offset = 0 };
            // The two data bytes 0x0E42 read big-endian give 3650, and 3650 × 0.001 gives 3.65.
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[] { 0xFF, 0x0E, 0x42, 0, 0, 0, 0, 0 };
            Call(page, "Caclulate_XCP_Excle_Value", new[] { typeof(ExcelValue) }, ev);
            Assert.Equal(3.65, double.Parse(ev.NowValue), 9);

            TestKit.Set(page, "byte_order_msb", "BYTE_ORDER_MSB_INTEL");
            ev.Sign = true; ev.Factor = 1; ev.Offset = -40;
            // With the Intel order the bytes FE FF read as 0xFFFE, which is −2 when signed. Adding
            // the offset of −40 gives −42.
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[] { 0xFF, 0xFE, 0xFF, 0, 0, 0, 0, 0 };
            Call(page, "Caclulate_XCP_Excle_Value", new[] { typeof(ExcelValue) }, ev);
            Assert.Equal("-42", ev.NowValue);
        }

        [Fact]
        public void ParameterFile_LoadsMapWithAxisAddressesStepByTheAxisType()
        {
            var page = PageWithA2l();
            // The trailing separator matters because paths are built by appending the file name
            // directly, as dir + "Abc.txt" does here.
            string dir = Path.Combine(Path.GetTempPath(), "xcp_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // The file is tab-separated with a header row. Its twelve comma-separated values fill
            // the 4×3 map's elements.
            File.WriteAllText(dir + "Abc.txt", "Describe\tName\tValue\r\nMap\tMap\t1,2,3,4,5,6,7,8,9,10,11,12,\r\n");
            TestKit.Set(page, "XCP_ExcelPath", dir);
            var combo = TestKit.Get<ComboBox>(page, "CB_ExcelName");
            combo.Items.Add("Abc");
            // Setting the index raises the combo's selection handler, which loads "Abc" from
            // XCP_ExcelPath.
            combo.SelectedIndex = 0;

            Assert.Equal(0, FormPublicValue.CB_ExcelNameSelect);
            ExcelValue map0 = FormPublicValue.ListExcelValue.Find(v => v.Name == "Map[0]");
            // Map values are UWORD, so element 1 lies two bytes past 0x30000100.
            Assert.Equal("30000102", FormPublicValue.ListExcelValue.Find(v => v.Name == "Map[1]").Address);
            // UBYTE axis points lie one byte apart although the map's values are words.
            Assert.Equal("30000201", map0.Child_List_X[1].Address);
            // TAxis starts at 0x30000210, and its UBYTE points step one byte, so point 2 is at
            // 0x30000212.
            Assert.Equal("30000212", map0.Child_List_Y[2].Address);
            Assert.Equal(1, map0.Child_List_X[1].Length);

            // The table is saved as CSV, whatever the length of its name.
            using (var dialogs = new DialogAnswerer(DialogResult.OK))
            {
                dialogs.NextFile(dir + "saved.csv");
                Call(page, "保存ToolStripMenuItem_Click", new[] { typeof(object), typeof(EventArgs) }, null, EventArgs.Empty);
            }
            // The commas around the name confirm that the file was written comma-separated.
            Assert.Contains(",Map[1],", File.ReadAllText(dir + "saved.csv"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AscRecording_PutsEachDecodedReplyInTheTrace()
        {
            var page = PageWithA2l();
            string file = Path.GetTempFileName();
            PClassMCAN_MBMS.XCP_Save_ASC_Address = file;
            // While this flag is set, each decoded reply is added to the trace buffer, which
            // starts counting from zero here.
            PClassMCAN_MBMS.Save_XCP_ASC_Flag = true;
            TestKit.Set(page, "XCP_ASC_BufCount", 0);
            FormPublicValue.XCP_RXID = 0x7E1;
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[] { 0xFF, 0x0E, 0x42, 0, 0, 0, 0, 0 };
            Call(page, "Caclulate_XCP_Excle_Value", new[] { typeof(ExcelValue) }, new ExcelValue { Name = "CellVoltageMax", Length = 2, Factor = 1 });

            PClassMCAN_MBMS.Save_XCP_ASC_Flag = false;
            Call(page, "Save_XCP_ASC", Type.EmptyTypes);
            string trace = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("7E1", trace);
            // The trace line holds the receive direction, the data length of 8 and all eight reply
            // bytes in hex.
            Assert.Contains("Rx   d 8 FF 0E 42 00 00 00 00 00", trace);
            Assert.Contains("End Triggerblock", trace);
            Assert.DoesNotContain(" 0001", trace.Split('\n')[0]); // header date is the recording's
        }

        [Fact]
        public void Search_ListsMatchingNamesAndEveryNameForEmptyText()
        {
            var page = PageWithA2l();
            // Reading Handle creates the page's window handle before any text change drives the
            // search.
            IntPtr handle = page.Handle;
            TestKit.Get<TextBox>(page, "textBox6").Text = "Demo.A2L";
            var lookup = TestKit.Get<TextBox>(page, "tbLookup");
            var names = TestKit.Get<ListBox>(page, "lbXCP_Name");

            lookup.Text = "axis";
            // The messages are pumped for at most about one second, 100 rounds of 10 ms, until the
            // filtered list has both matches.
            for (int i = 0; i < 100 && names.Items.Count < 2; i++) { Application.DoEvents(); Thread.Sleep(10); }
            // "axis" matches SocAxis and TAxis even though their spelling uses a capital A.
            Assert.Equal(new object[] { "SocAxis", "TAxis" }, new System.Collections.ArrayList(names.Items).ToArray());

            lookup.Text = "";   // every name again
            // Five is the number of named objects in the A2L text.
            TestKit.WaitFor(() => names.Items.Count == 5);
        }

        // A double-click on a name of the search list, which adds it to the emptied watch list; the watch list's entries.
        private static List<ExcelValue> AddFromNameList(DevExpressMonitor_Page_CtrCmd page, string name)
        {
            // The watch list is replaced first, so that it afterwards holds only the entries added
            // by the handler.
            FormPublicValue.ListChooseXCP_Value = new List<ExcelValue>();
            var names = TestKit.Get<ListBox>(page, "lbXCP_Name");
            // The name is added to the list box so that it can be selected even when no search has
            // filled the list.
            names.Items.Add(name);
            names.SelectedItem = name;
            Call(page, "lbXCP_Name_MouseDoubleClick_1", new[] { typeof(object), typeof(MouseEventArgs) }, null, null);
            return FormPublicValue.ListChooseXCP_Value;
        }

        [Fact]
        public void SbyteMeasurement_IsUploadedAsOneSignedByte()
        {
            var page = PageWithA2l();
            // A scalar measurement adds exactly one entry.
            ExcelValue offset = Assert.Single(AddFromNameList(page, "TempOffset"));
            // 0xFB read as a signed byte is −5. There is no compu method, so the value is not
            // scaled.
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[] { 0xFF, 0xFB, 0, 0, 0, 0, 0, 0 };
            Call(page, "Caclulate_XCP_Excle_Value", new[] { typeof(ExcelValue) }, offset);
            // One byte asked for by SHORT_UPLOAD, read with its sign.
            Assert.Equal(new object[] { 1, "-5" }, new object[] { offset.Length, offset.NowValue });
        }

        [Fact]
        public void MapFromNameList_ArrayViewShowsTheMeasuredCells()
        {
            var page = PageWithA2l();
            // The map is expanded into twelve element entries, one per cell.
            List<ExcelValue> map = AddFromNameList(page, "Map");
            // A reply for element 4, handled as the polling thread does: decoded, then filed in the map's values.
            PClassMCAN_MBMS.XCP_ReceiveData = new byte[] { 0xFF, 0x05, 0xDC, 0, 0, 0, 0, 0 };
            Call(page, "Caclulate_XCP_Excle_Value", new[] { typeof(ExcelValue) }, map[4]);
            Call(page, "XCP_Add_Array_Value", new[] { typeof(List<ExcelValue>), typeof(ExcelValue) }, map, map[4]);

            var grid = TestKit.Get<DataGridView>(page, "dgv_ChooseXCP_Name");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Call(page, "表格ToolStripMenuItem_Click", new[] { typeof(object), typeof(EventArgs) }, null, EventArgs.Empty);
            // The menu handler opens an XCP_Array_Choose window, and exactly one must be open.
            XCP_Array_Choose view = Application.OpenForms.OfType<XCP_Array_Choose>().Single();
            string cell = (string)TestKit.Get<DataGridView>(view, "dgvArray").Rows[1].Cells[1].Value;
            // The window is closed before the assertion, so a failure does not leave it open.
            view.Close();
            Assert.Equal("1.5", cell);   // element 4: X point 1, Y point 1 of 3

            // Deleting one element's row takes only that element off the watch list.
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            Call(page, "删除ToolStripMenuItem_Click", new[] { typeof(object), typeof(EventArgs) }, null, EventArgs.Empty);
            // Twelve element rows minus the deleted one leave eleven.
            Assert.Equal(11, grid.RowCount);
            // The grid rows and the watch list must keep the same names in the same order.
            Assert.Equal(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value), FormPublicValue.ListChooseXCP_Value.Select(v => v.Name));
        }
    }
}
