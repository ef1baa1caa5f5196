using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalviZo;
using ToolFrame;
using Xunit;
using ExcelValue = BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue;

namespace BranoVio.Tests
{
    // The XCP jobs of the control page on the CAN stand-in: the page's frames are read back from the
    // CAN_STANDIN_TX file, and each one is answered as the receive thread would (XCP_ReceiveData and
    // XCP_ReceiveDataFlag = 1), a little after it went out, while the page waits for it.
    [Collection("CAN bus")]
    public class XcpConnectTests : IDisposable
    {
        private const string A2l = @"/begin PROJECT P """" /begin MODULE M """"
  /begin MOD_COMMON """" BYTE_ORDER MSB_FIRST /end MOD_COMMON
  /begin COMPU_METHOD CM_V """" LINEAR ""%6.3"" ""V"" COEFFS_LINEAR 0.001 0 /end COMPU_METHOD
  /begin RECORD_LAYOUT RL_W FNC_VALUES 1 UWORD COLUMN_DIR DIRECT /end RECORD_LAYOUT
  /begin MEASUREMENT CellVoltageMax """" UWORD CM_V 1 100 0 5 ECU_ADDRESS 0x20001000 /end MEASUREMENT
  /begin CHARACTERISTIC VoltageLimit """" VALUE 0x20002000 RL_W 0 CM_V 0 5 /end CHARACTERISTIC
/end MODULE /end PROJECT
";

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private readonly CanStandIn can;
        private readonly DevExpressMonitor_Page_CtrCmd page = new DevExpressMonitor_Page_CtrCmd();
        private readonly Form host = new Form();
        private readonly DialogAnswerer dialogs = new DialogAnswerer(DialogResult.OK);
        private readonly Thread feeder;
        private volatile bool feeding = true;
        // The data bytes (after the PID FF) of the reply to the next SHORT_UPLOAD.
        private volatile byte[] uploadReply = { 0x0E, 0x42 };

        public XcpConnectTests()
        {
            can = new CanStandIn();
            PClassAll.Language = 0;
            PClassMCAN_MBMS._RunSystem = true;
            PClassMCAN_MBMS._RunTime = false;
            PClassMCAN_MBMS.Save_XCP_ASC_Flag = false;
            PClassMCAN_MBMS.XCP_ReceiveDataFlag = 0;
            FormPublicValue.XCP_CaliChooseFlag = false;
            FormPublicValue.XCP_CaliExcelFlag = false;
            FormPublicValue.Send_Arry_Flag = false;
            FormPublicValue.ListChooseXCP_Value = new List<ExcelValue>();
            FormPublicValue.ListExcelValue = new List<ExcelValue>();

            TestKit.Host(page, host, pump: false);
            // The XCP page loads Data\XCP\Setting\set.ini (TX 7E0, RX 7E1, 100 ms) and starts timerXCP.
            var tabs = Get<DevExpress.XtraBars.Navigation.TabPane>("tabPane1");
            tabs.SelectedPage = Get<DevExpress.XtraBars.Navigation.TabNavigationPage>("XCP");
            Application.DoEvents();
            Get<TabControl>("tabControl8").SelectedIndex = 0;
            LoadA2l();
            feeder = new Thread(Answer) { IsBackground = true };
            feeder.Start();
        }

        public void Dispose()
        {
            TestKit.Set(page, "XCP_readChooseFlag", false);
            TestKit.Set(page, "XCP_readExcelFlag", false);
            feeding = false;
            feeder.Join();
            var send = Get<Thread>("XCP_Connect_Send_Thread");
            if (send != null) send.Join(3000);
            dialogs.Dispose();
            host.Dispose();
            can.Dispose();
            PClassMCAN_MBMS._RunSystem = false;
        }

        private T Get<T>(string name) => TestKit.Get<T>(page, name);

        private void Click(string button) => TestKit.Click(Get<Control>(button));

        // The A2L file opened as in the program: the page's 打开 button, its file dialog given the file.
        private void LoadA2l()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".A2L");
            File.WriteAllText(path, A2l);
            dialogs.NextFile(path);
            Click("btReadA2L");
            File.Delete(path);
        }

        // Whether the window takes input: Mono keeps the enabled state of a window in its driver (XplatUI).
        private static bool TakesInput(Form f) => (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", Any).Invoke(null, new object[] { f.Handle });

        private string[] Sent()
        {
            string text = File.ReadAllText(can.Tx);
            return text.Substring(0, text.LastIndexOf('\n') + 1).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        // The slave: a positive reply (FF) to every command sent on 7E0, with the upload data for SHORT_UPLOAD.
        private void Answer()
        {
            int answered = 0;
            while (feeding)
            {
                string[] sent = Sent();
                for (; answered < sent.Length; answered++)
                {
                    string[] bytes = sent[answered].Split(' ');
                    if (bytes[0] != "7E0") continue;
                    var reply = new byte[8];
                    reply[0] = 0xFF;
                    if (bytes[1] == "F4") uploadReply.CopyTo(reply, 1);
                    Thread.Sleep(30);   // the page clears the flag right after sending, then waits up to 1 s
                    PClassMCAN_MBMS.XCP_ReceiveData = reply;
                    PClassMCAN_MBMS.XCP_ReceiveDataFlag = 1;
                }
                Thread.Sleep(5);
            }
        }

        private DataGridViewRow Watch(string name, string address, string cali)
        {
            FormPublicValue.ListChooseXCP_Value.Add(new ExcelValue { Name = name, Length = 2, Factor = 0.001, Offset = 0, Address = address, ReadOrnot = true, Dim = 1 });
            var grid = Get<DataGridView>("dgv_ChooseXCP_Name");
            grid.Rows.Add();
            DataGridViewRow row = grid.Rows[grid.RowCount - 1];
            row.Cells[0].Value = name;
            row.Cells[2].Value = cali;
            return row;
        }

        [Fact]
        public void ConnectMeasureDisconnect_GridFollowsTheUploadedValues()
        {
            // After the A2L load the window takes input again and the progress window is gone.
            TestKit.WaitFor(() => TakesInput(host) && !Application.OpenForms.OfType<frm_progressBar>().Any());
            Assert.Equal("Demo", Assert.Single(Get<ComboBox>("CB_ExcelName").Items.Cast<object>()));
            DataGridViewRow row = Watch("CellVoltageMax", "20001000", null);
            Click("bt_CXP_connect");
            TestKit.WaitFor(() => Get<Control>("bt_CXP_connect").Text == "Disconnect", 8000);
            Assert.Equal(0x7E0u, FormPublicValue.XCP_TXID);
            Assert.Equal(0x7E1u, FormPublicValue.XCP_RXID);

            // 0x0E42 * 0.001 V, shown by timerXCP in the watch list's value column
            TestKit.WaitFor(() => Convert.ToString(row.Cells[1].Value) == "3.65", 8000);
            uploadReply = new byte[] { 0x0E, 0x74 };
            TestKit.WaitFor(() => Convert.ToString(row.Cells[1].Value) == "3.7", 8000);
            Assert.StartsWith("已连接，读取中", Get<Control>("tb_XCP_ShowConnectState").Text);

            Click("bt_CXP_connect");
            Assert.Equal("Connect", Get<Control>("bt_CXP_connect").Text);
            Assert.Equal("连接已断开", Get<Control>("tb_XCP_ShowConnectState").Text);
            string[] sent = Sent();
            Assert.Equal("7E0 FF 00 00 00 00 00 00 00", sent[0]);
            Assert.Equal("7E0 FE 00 00 00 00 00 00 00", sent[sent.Length - 1]);
            Assert.True(sent.Length >= 4);
            Assert.All(sent.Skip(1).Take(sent.Length - 2), l => Assert.Equal("7E0 F4 02 00 00 20 00 10 00", l));
        }

        [Fact]
        public void CalibrateOneValue_SendsSetMtaThenDownload()
        {
            // Connected, with polling not running: only the calibration talks on the bus.
            FormPublicValue.XCP_TXID = 0x7E0;
            FormPublicValue.XCP_RXID = 0x7E1;
            TestKit.Set(page, "XCP_readChooseFlag", true);
            DataGridViewRow row = Watch("VoltageLimit", "20002000", "3.65");
            var grid = Get<DataGridView>("dgv_ChooseXCP_Name");
            grid.ClearSelection();
            row.Selected = true;
            Assert.Same(row, Assert.Single(grid.SelectedRows.Cast<DataGridViewRow>()));

            Click("bt_XCP_Cali");
            Assert.True(FormPublicValue.XCP_CaliChooseFlag);
            TestKit.WaitFor(() => !FormPublicValue.XCP_CaliChooseFlag, 8000);
            // SET_MTA: length 2, address 0x20002000 Motorola; DOWNLOAD: 3.65 / 0.001 = 3650 = 0x0E42, its two bytes first.
            Assert.Equal(new[] { "7E0 F6 02 00 00 20 00 20 00", "7E0 F0 02 0E 42 00 00 00 00" }, Sent());
            Assert.Equal("3.65", FormPublicValue.ListChooseXCP_Value[0].CaliValue);
            TestKit.WaitFor(() => Get<ListBox>("lb_XCP_Log").Items.Cast<object>().Any(i => i.ToString().EndsWith("标定成功")), 8000);
        }
    }
}
