/*
 * Runs an XCP session over CAN on a worker thread. It sends a connect request, then keeps polling
 * memory addresses listed in shared tables and writes each item's result and status back into
 * those tables. The selected tab picks the mode: the first tab polls the user-chosen list
 * ListChooseXCP_Value, and the second polls ListExcelValue, loaded from the selected configuration
 * workbook. Every request is one eight-byte standard frame passed to ThreadClass.getTransmitStatue
 * and is followed at once by a blocking XCP_WaitRecaive, so only one request is outstanding and
 * each reply belongs to the last request sent. Settings and results are shared through
 * GalviZo.FormPublicValue. Control access goes through Invoke, and the polling loops run until
 * XCP_readExcelFlag or XCP_readChooseFlag is cleared outside this method.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using log4net;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using XcpDll;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// MBMS XCP发送线程函数
        /// </summary>
        private void XCP_Connect_Send()
        {
            // Both locals start at 0 so they are definitely assigned before the lambdas below
            // capture and overwrite them.
            int tabControl8SelectedIndex = 0, CB_ExcelNameSelectedIndex = 0;
            // The tab index and the workbook selection belong to the UI side, so they are copied
            // into locals through Invoke. Invoke waits until the delegate has run, so both locals
            // hold the current values when the switch reads them.
            this.Invoke(new Action(() => { tabControl8SelectedIndex = this.tabControl8.SelectedIndex; }));
            this.Invoke(new Action(() => { CB_ExcelNameSelectedIndex = GalviZo.FormPublicValue.CB_ExcelNameSelect; }));
            // Chooses the polling mode by setting exactly one of the two loop flags: tab 0 selects
            // the chosen-variable loop and tab 1 selects the workbook loop. Any other tab index
            // leaves both flags as they were.
            switch (tabControl8SelectedIndex)
            {
                case 0:
                    XCP_readExcelFlag = false;
                    XCP_readChooseFlag = true;
                    break;

                case 1:
                    // A negative index means no configuration workbook is selected. The method
                    // then shows a message and returns before anything is sent, so no connect
                    // frame goes out in that case.
                    if (CB_ExcelNameSelectedIndex < 0)
                    {
                        MessageBox.Show("请选择配置文件");
                        return;
                    }
                    XCP_readExcelFlag = true;
                    XCP_readChooseFlag = false;
                    break;
            }

            // These bytes are used only for the log, printed as TX when the connect reply is
            // negative. The frame built below carries the same eight bytes: 0xff followed by seven
            // zeros.
            byte[] XCP_connect_command = new byte[]{
                                              0xff, //查询命令字节
                                              0x00,  //保留字节
                                              0x00, //末知
                                              0x00, //末知
                                              0x00,  //末知
                                              0x00, //末知
                                              0x00, //末知
                                              0x00  //末知
										   };

            // Both IDs are parsed as hexadecimal, so text such as "7E0" or "0x7E0" gives 0x7E0.
            // Text that is not hex makes Convert.ToUInt32 throw, and nothing in this method
            // catches it. The parsed values are stored in the shared FormPublicValue, where every
            // request frame below reads XCP_TXID.
            GalviZo.FormPublicValue.XCP_TXID = Convert.ToUInt32(tb_XCP_TX_ID.Text, 16);
            GalviZo.FormPublicValue.XCP_RXID = Convert.ToUInt32(tb_XCP_RX_ID.Text, 16);
            // The interval is in milliseconds, since it goes straight to Thread.Sleep after each
            // sweep. It must fit a signed 16-bit value, or Convert.ToInt16 throws.
            GalviZo.FormPublicValue.XCP_IntervalTime = Convert.ToInt16(tbIntervalTime.Text);
            int v;
            v = 0;
            // Builds the connect request as a one-element frame array, the shape getTransmitStatue
            // is given for every send here.
            CANBus.Can_Frame.FrameInfo[] canframe = new CANBus.Can_Frame.FrameInfo[1];
            canframe[0].Init();
            // ExternFlag 0 with DataLen 8 gives a standard-ID frame with a full eight-byte payload
            // on XCP_TXID. The read requests below use the same settings.
            canframe[0].ExternFlag = 0;
            canframe[0].SendType = 0;
            canframe[0].DataLen = 8;
            canframe[0].ID = GalviZo.FormPublicValue.XCP_TXID;
            canframe[0].Data[0] = 0xff;
            canframe[0].Data[1] = 0;
            canframe[0].Data[2] = 0;
            canframe[0].Data[3] = 0;
            canframe[0].Data[4] = 0;
            canframe[0].Data[5] = 0;
            canframe[0].Data[6] = 0;
            canframe[0].Data[7] = 0;

            // Sends the single frame. The arguments 0 and 1 are the same for every send in this
            // method, matching the one-element array.
            v = ThreadClass.getTransmitStatue(canframe, 0, 1);

            // XCP_WaitRecaive blocks until the reply has been judged. Its result is handled as
            // three cases: 0 means no reply came back, 1 means a positive reply, and 2 means a
            // reply that reports failure. Only a result of 1 leads on to polling.
            int a1 = XCP_WaitRecaive();
            // With no reply, the method logs the failure and ends. The button and the status box
            // keep their previous text.
            if (a1 == 0) 
            {
                AddTolb_XCP_Log("-------------------------------");
                // A Language value of 1 selects English text, and any other value selects Chinese.
                // The same test is repeated wherever text is shown.
                if (PClassAll.Language == 1)
                {
                    AddTolb_XCP_Log("Connection failed and no reply was received");
                }
                else
                {
                    AddTolb_XCP_Log("连接失败，未收到应答");
                }
            }
            else
            {
                if (1 == a1)
                {
                    // The button caption switches to Disconnect and the status box turns green.
                    // These control updates are marshalled through Invoke because this method runs
                    // off the UI thread.
                    this.Invoke(new Action(() =>
                    {
                        bt_CXP_connect.Text = "Disconnect";
                        if (PClassAll.Language == 1)
                        {
                            tb_XCP_ShowConnectState.Text = "Connected";
                        }
                        else
                        {
                            tb_XCP_ShowConnectState.Text = "已连接";
                        }
                        tb_XCP_ShowConnectState.BackColor = Color.Green;
                    }));
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("连接成功");
                }
                else if (2 == a1)
                {
                    // On a negative reply, the request bytes and the received bytes
                    // (PClassMCAN_MBMS.XCP_ReceiveData) are logged one after the other, so the
                    // exchange can be compared. The method then returns without polling.
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("TX:", XCP_connect_command);
                    AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                    if (PClassAll.Language == 1)
                    {
                        AddTolb_XCP_Log("Connection failed");
                    }
                    else
                    {
                        AddTolb_XCP_Log("连接失败");
                    }
                    return;
                }
                // date marks the start of each sweep, dates1 its end, and ts accumulates sweep
                // time that paces the progress animation in the status box.
                DateTime date = DateTime.Now;
                DateTime dates1 = DateTime.Now;
                TimeSpan ts = new TimeSpan();

                // Holds the bytes of the request being sent, so they can be logged as TX if that
                // request fails. Each request allocates a fresh zeroed array, so bytes 2 and 3
                // always stay 0.
                byte[] XCP_M_Command = new byte[8];

                // One frame array is reused for every read request, and Init is called on it
                // before each fill.
                CANBus.Can_Frame.FrameInfo[] canframe2 = new CANBus.Can_Frame.FrameInfo[1];
                // The text set here is the base string to which the animation below appends '>'
                // characters. It is also the text the animation resets to.
                this.Invoke(new Action(() =>
                {
                    if (PClassAll.Language == 1)
                    {
                        tb_XCP_ShowConnectState.Text = "Connected, reading in progress";
                    }
                    else
                    {
                        tb_XCP_ShowConnectState.Text = "已连接，读取中";
                    }
                }));
                AddTolb_XCP_Log("循环读取中");
                // Workbook mode: each pass of this loop is one sweep over ListExcelValue followed
                // by a pause of XCP_IntervalTime. The flag is tested only between sweeps, so
                // clearing it lets the current sweep finish unless one of the breaks below ends
                // the sweep early.
                while (XCP_readExcelFlag)
                {
                    date = DateTime.Now;
                    // The index starts at 1, so the entry at index 0 is never read in this mode.
                    // Count() is evaluated again on each iteration.
                    for (int index = 1; index < GalviZo.FormPublicValue.ListExcelValue.Count(); index++)
                    {
                        // A set XCP_CaliExcelFlag or Change_XCP_Excel ends the sweep at the next
                        // entry boundary. The while loop then sleeps and starts a new sweep, and
                        // while either flag stays set, every sweep breaks at once and sends no
                        // reads.
                        if (GalviZo.FormPublicValue.XCP_CaliExcelFlag)
                        {
                            break;
                        }

                        if (Change_XCP_Excel == true)
                        {
                            break;
                        }

                        // An entry whose ReadOrnot is false is skipped entirely, and so are its X
                        // and Y children.
                        if (GalviZo.FormPublicValue.ListExcelValue[index].ReadOrnot == false)
                        {
                            continue;
                        }
                        // Reads for an entry go in a fixed order: every Child_List_X item, then
                        // every Child_List_Y item, then the entry's own address. A null or empty
                        // child list is skipped.
                        if (GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X != null)
                        {
                            if (GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X.Count() > 0)
                            {
                                for (int index3 = 0; index3 < GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X.Count(); index3++)
                                {
                                    // Builds a read request. Byte 0 holds the command code 0xf4,
                                    // byte 1 holds the item's Length, and bytes 4 to 7 hold the
                                    // 32-bit address parsed from hex. byte_order_msb is compared
                                    // with the exact strings, and the two branches differ only in
                                    // the order of the address bytes.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                                    {
                                        string text = "大端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        // Convert.ToByte throws when Length exceeds 255. No try
                                        // block surrounds the loop, so that error, or an Address
                                        // that is not hex, ends this method.
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Address, 16);
                                        // This branch writes the address most significant byte
                                        // first. For example, hex address "12345678" gives bytes 4
                                        // to 7 as 12 34 56 78.
                                        XCP_M_Command[7] = (byte)(num & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                                        // Copies the eight command bytes into the frame. The ID,
                                        // the standard-frame flag and the length are the same as
                                        // in the connect frame.
                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // This branch writes the address least significant byte first.
                                    // For example, hex address "12345678" gives bytes 4 to 7 as 78
                                    // 56 34 12.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                                    {
                                        string text = "小端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Address, 16);
                                        XCP_M_Command[4] = (byte)(num & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // The send is followed at once by a blocking wait, so the
                                    // reply handled below belongs to this request and requests
                                    // never overlap on the bus.
                                    v = ThreadClass.getTransmitStatue(canframe2, 0, 1);

                                    int i = XCP_WaitRecaive();
                                    // On a timeout, the item name and the request bytes are logged
                                    // and Explain records the status text.
                                    // Caclulate_XCP_Excle_Value is not called, so the item's value
                                    // fields are left untouched.
                                    if (i == 0)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("超时，1s内未接收到响应");
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Explain = "超时未收到响应";

                                    }
                                    else if (i == 1)
                                    {
                                        // Only a positive reply passes the item to
                                        // Caclulate_XCP_Excle_Value. Explain is then set to an
                                        // empty string, which replaces an error text left by an
                                        // earlier sweep.
                                        Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3]);
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Explain = "";
                                    }
                                    else if (i == 2)
                                    {
                                        // On a failure reply, the received bytes are logged next
                                        // to the request and Explain records the failure. The
                                        // thread then pauses 2 ms before the next request.
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                                        AddTolb_XCP_Log("读取失败");
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_X[index3].Explain = "读取失败";
                                        Thread.Sleep(2);
                                    }
                                }
                            }
                        }

                        // Y children get the same request layout, lockstep wait and status
                        // handling as the X children.
                        if (GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y != null)
                        {
                            if (GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y.Count() > 0)
                            {
                                for (int index3 = 0; index3 < GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y.Count(); index3++)
                                {
                                    // Address bytes 4 to 7 are written most significant byte
                                    // first.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                                    {
                                        string text = "大端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Address, 16);
                                        XCP_M_Command[7] = (byte)(num & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // Address bytes 4 to 7 are written least significant byte
                                    // first.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                                    {
                                        string text = "小端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Address, 16);
                                        XCP_M_Command[4] = (byte)(num & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // Send and wait in lockstep, as for the X children.
                                    v = ThreadClass.getTransmitStatue(canframe2, 0, 1);
                                    int i = XCP_WaitRecaive();
                                    if (i == 0)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("超时，1s内未接收到响应");
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Explain = "超时未收到响应";

                                    }
                                    else if (i == 1)
                                    {
                                        // On success, Y children only compute their value and
                                        // clear Explain. They are never passed to
                                        // XCP_Add_Array_Value.
                                        Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3]);
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Explain = "";
                                    }
                                    else if (i == 2)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                                        AddTolb_XCP_Log("读取失败");
                                        GalviZo.FormPublicValue.ListExcelValue[index].Child_List_Y[index3].Explain = "读取失败";
                                        Thread.Sleep(2);
                                    }
                                }
                            }
                        }


                        // Last, the entry's own Length and Address are read, using the same
                        // request layout as its children.
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            string text = "大端";
                            XCP_M_Command = new byte[8];
                            XCP_M_Command[0] = 0xf4;
                            XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Length);
                            UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Address, 16);
                            XCP_M_Command[7] = (byte)(num & 0xFF);
                            XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                            XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                            XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                            canframe2[0].Init();
                            canframe2[0].ExternFlag = 0;
                            canframe2[0].SendType = 0;
                            canframe2[0].DataLen = 8;
                            canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                            canframe2[0].Data[0] = XCP_M_Command[0];
                            canframe2[0].Data[1] = XCP_M_Command[1];
                            canframe2[0].Data[2] = XCP_M_Command[2];
                            canframe2[0].Data[3] = XCP_M_Command[3];
                            canframe2[0].Data[4] = XCP_M_Command[4];
                            canframe2[0].Data[5] = XCP_M_Command[5];
                            canframe2[0].Data[6] = XCP_M_Command[6];
                            canframe2[0].Data[7] = XCP_M_Command[7];
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            string text = "小端";
                            XCP_M_Command = new byte[8];
                            XCP_M_Command[0] = 0xf4;
                            XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListExcelValue[index].Length);
                            UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListExcelValue[index].Address, 16);
                            XCP_M_Command[4] = (byte)(num & 0xFF);
                            XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                            XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                            XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                            canframe2[0].Init();
                            canframe2[0].ExternFlag = 0;
                            canframe2[0].SendType = 0;
                            canframe2[0].DataLen = 8;
                            canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                            canframe2[0].Data[0] = XCP_M_Command[0];
                            canframe2[0].Data[1] = XCP_M_Command[1];
                            canframe2[0].Data[2] = XCP_M_Command[2];
                            canframe2[0].Data[3] = XCP_M_Command[3];
                            canframe2[0].Data[4] = XCP_M_Command[4];
                            canframe2[0].Data[5] = XCP_M_Command[5];
                            canframe2[0].Data[6] = XCP_M_Command[6];
                            canframe2[0].Data[7] = XCP_M_Command[7];
                        }
                        // This is the entry's own request. Its outcome goes into the entry's
                        // Explain field rather than a child's.
                        v = ThreadClass.getTransmitStatue(canframe2, 0, 1);
                        int i2 = XCP_WaitRecaive();
                        if (i2 == 0)
                        {
                            AddTolb_XCP_Log("-------------------------------");
                            AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Name);
                            AddTolb_XCP_Log("TX:", XCP_M_Command);
                            AddTolb_XCP_Log("超时，1s内未接收到响应");
                            // Records the timeout text on the entry itself. Its value stays as
                            // computed in an earlier sweep, if there was one.
                            GalviZo.FormPublicValue.ListExcelValue[index].Explain = "超时未收到响应";
                        }
                        else if (i2 == 1)
                        {
                            // For the entry itself, a positive reply also calls
                            // XCP_Add_Array_Value with the whole ListExcelValue and the entry.
                            // This happens after Caclulate_XCP_Excle_Value has run for it.
                            Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListExcelValue[index]);
                            XCP_Add_Array_Value(GalviZo.FormPublicValue.ListExcelValue, GalviZo.FormPublicValue.ListExcelValue[index]);
                            GalviZo.FormPublicValue.ListExcelValue[index].Explain = "";
                        }
                        else if (i2 == 2)
                        {
                            AddTolb_XCP_Log("-------------------------------");
                            AddTolb_XCP_Log(GalviZo.FormPublicValue.ListExcelValue[index].Name);
                            AddTolb_XCP_Log("TX:", XCP_M_Command);
                            AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                            AddTolb_XCP_Log("读取失败");
                            // Failure on the entry itself is recorded the same way as for a child,
                            // including the 2 ms pause.
                            GalviZo.FormPublicValue.ListExcelValue[index].Explain = "读取失败";
                            Thread.Sleep(2);
                        }
                    }

                    // Adds this sweep's duration to ts. The test reads the Milliseconds and
                    // Seconds components of ts, so the animation steps once ts is past 300 ms or
                    // holds a full second. For example, with a 100 ms interval, ts restarts at 100
                    // ms, and a following 250 ms sweep brings it to 350 ms, which triggers a step.
                    dates1 = DateTime.Now;
                    TimeSpan dates2 = dates1 - date;
                    ts += dates2;
                    if (ts.Milliseconds > 300 || ts.Seconds > 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            // Each step appends one '>'. When the text already ends with eight of
                            // them, the next step resets it to the plain status, so the animation
                            // cycles. The check compares against both language strings.
                            if (tb_XCP_ShowConnectState.Text == "已连接，读取中>>>>>>>>" || tb_XCP_ShowConnectState.Text == "Connected, reading in progress>>>>>>>>")
                            {
                                if (PClassAll.Language == 1)
                                {
                                    tb_XCP_ShowConnectState.Text = "Connected, reading in progress";
                                }
                                else
                                {
                                    tb_XCP_ShowConnectState.Text = "已连接，读取中";
                                }
                            }
                            else
                            {
                                tb_XCP_ShowConnectState.Text += ">";
                            }
                        }));
                        // A TimeSpan tick is 100 ns, so XCP_IntervalTime * 1000 * 10 ticks equals
                        // XCP_IntervalTime milliseconds, and ts restarts at one interval instead
                        // of zero. The product of a 16-bit interval and 10000 fits in an int.
                        ts = new TimeSpan(GalviZo.FormPublicValue.XCP_IntervalTime * 1000 * 10);
                    }

                    // Pause between sweeps. This time falls outside the span measured from date to
                    // dates1.
                    Thread.Sleep(GalviZo.FormPublicValue.XCP_IntervalTime);
                }

                // Chosen-variable mode has the same sweep structure over ListChooseXCP_Value, with
                // these differences: it starts at index 0, has no ReadOrnot filter, and only
                // XCP_CaliChooseFlag ends a sweep early.
                while (XCP_readChooseFlag)
                {
                    date = DateTime.Now;
                    for (int index = 0; index < GalviZo.FormPublicValue.ListChooseXCP_Value.Count(); index++)
                    {
                        // Checked before each entry, so a set calibration flag takes effect once
                        // the entry in progress and its children have finished.
                        if (GalviZo.FormPublicValue.XCP_CaliChooseFlag)
                        {
                            break;
                        }
                        // The entry's X children are read first, then its Y children, then the
                        // entry itself.
                        if (GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X != null)
                        {
                            if (GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X.Count() > 0)
                            {
                                for (int index3 = 0; index3 < GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X.Count(); index3++)
                                {
                                    // Address bytes 4 to 7 are written most significant byte
                                    // first, at the same positions as in the workbook loop.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                                    {
                                        string text = "大端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Address, 16);
                                        XCP_M_Command[7] = (byte)(num & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // Address bytes 4 to 7 are written least significant byte
                                    // first.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                                    {
                                        string text = "小端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Address, 16);
                                        XCP_M_Command[4] = (byte)(num & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // One request is outstanding at a time: the wait returns
                                    // before the next frame is built.
                                    v = ThreadClass.getTransmitStatue(canframe2, 0, 1);

                                    int i = XCP_WaitRecaive();
                                    // A timeout only logs and records Explain, and the child's
                                    // value is left untouched.
                                    if (i == 0)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("超时，1s内未接收到响应");
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Explain = "超时未收到响应";

                                    }
                                    else if (i == 1)
                                    {
                                        // In this mode, a positive reply for an X child also calls
                                        // XCP_Add_Array_Value. The list passed is the entry's own
                                        // Child_List_X, not the top-level list.
                                        Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3]);
                                        XCP_Add_Array_Value(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X, GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3]);
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Explain = "";
                                    }
                                    else if (i == 2)
                                    {
                                        // On a failure reply, both directions are logged, Explain
                                        // is set and the thread pauses 2 ms, as in the workbook
                                        // loop.
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                                        AddTolb_XCP_Log("读取失败");
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_X[index3].Explain = "读取失败";
                                        Thread.Sleep(2);
                                    }
                                }
                            }
                        }

                        // Y children are handled like the X children, except for how a successful
                        // reply is processed.
                        if (GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y != null)
                        {
                            if (GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y.Count() > 0)
                            {
                                for (int index3 = 0; index3 < GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y.Count(); index3++)
                                {
                                    // Most significant byte first, as in the other big-endian
                                    // branches.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                                    {
                                        string text = "大端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Address, 16);
                                        XCP_M_Command[7] = (byte)(num & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // Least significant byte first, as in the other little-endian
                                    // branches.
                                    if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                                    {
                                        string text = "小端";
                                        XCP_M_Command = new byte[8];
                                        XCP_M_Command[0] = 0xf4;
                                        XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Length);
                                        UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Address, 16);
                                        XCP_M_Command[4] = (byte)(num & 0xFF);
                                        XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                                        XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                                        XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                                        canframe2[0].Init();
                                        canframe2[0].ExternFlag = 0;
                                        canframe2[0].SendType = 0;
                                        canframe2[0].DataLen = 8;
                                        canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                                        canframe2[0].Data[0] = XCP_M_Command[0];
                                        canframe2[0].Data[1] = XCP_M_Command[1];
                                        canframe2[0].Data[2] = XCP_M_Command[2];
                                        canframe2[0].Data[3] = XCP_M_Command[3];
                                        canframe2[0].Data[4] = XCP_M_Command[4];
                                        canframe2[0].Data[5] = XCP_M_Command[5];
                                        canframe2[0].Data[6] = XCP_M_Command[6];
                                        canframe2[0].Data[7] = XCP_M_Command[7];
                                    }
                                    // Send and wait in lockstep.
                                    v = ThreadClass.getTransmitStatue(canframe2, 0, 1);
                                    int i = XCP_WaitRecaive();
                                    if (i == 0)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("超时，1s内未接收到响应");
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Explain = "超时未收到响应";

                                    }
                                    else if (i == 1)
                                    {
                                        // Y children only compute their value and clear Explain,
                                        // with no XCP_Add_Array_Value call.
                                        Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3]);
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Explain = "";
                                    }
                                    else if (i == 2)
                                    {
                                        AddTolb_XCP_Log("-------------------------------");
                                        AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Name);
                                        AddTolb_XCP_Log("TX:", XCP_M_Command);
                                        AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                                        AddTolb_XCP_Log("读取失败");
                                        GalviZo.FormPublicValue.ListChooseXCP_Value[index].Child_List_Y[index3].Explain = "读取失败";
                                        Thread.Sleep(2);
                                    }
                                }
                            }
                        }

                        // Finally, the entry's own address is read with its own Length.
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            string text = "大端";
                            XCP_M_Command = new byte[8];
                            XCP_M_Command[0] = 0xf4;
                            XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Length);
                            UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Address, 16);
                            XCP_M_Command[7] = (byte)(num & 0xFF);
                            XCP_M_Command[6] = (byte)((num >> 8) & 0xFF);
                            XCP_M_Command[5] = (byte)((num >> 16) & 0xFF);
                            XCP_M_Command[4] = (byte)((num >> 24) & 0xFF);


                            canframe2[0].Init();
                            canframe2[0].ExternFlag = 0;
                            canframe2[0].SendType = 0;
                            canframe2[0].DataLen = 8;
                            canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                            canframe2[0].Data[0] = XCP_M_Command[0];
                            canframe2[0].Data[1] = XCP_M_Command[1];
                            canframe2[0].Data[2] = XCP_M_Command[2];
                            canframe2[0].Data[3] = XCP_M_Command[3];
                            canframe2[0].Data[4] = XCP_M_Command[4];
                            canframe2[0].Data[5] = XCP_M_Command[5];
                            canframe2[0].Data[6] = XCP_M_Command[6];
                            canframe2[0].Data[7] = XCP_M_Command[7];
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            string text = "小端";
                            XCP_M_Command = new byte[8];
                            XCP_M_Command[0] = 0xf4;
                            XCP_M_Command[1] = Convert.ToByte(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Length);
                            UInt32 num = Convert.ToUInt32(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Address, 16);
                            XCP_M_Command[4] = (byte)(num & 0xFF);
                            XCP_M_Command[5] = (byte)((num >> 8) & 0xFF);
                            XCP_M_Command[6] = (byte)((num >> 16) & 0xFF);
                            XCP_M_Command[7] = (byte)((num >> 24) & 0xFF);
                            canframe2[0].Init();
                            canframe2[0].ExternFlag = 0;
                            canframe2[0].SendType = 0;
                            canframe2[0].DataLen = 8;
                            canframe2[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                            canframe2[0].Data[0] = XCP_M_Command[0];
                            canframe2[0].Data[1] = XCP_M_Command[1];
                            canframe2[0].Data[2] = XCP_M_Command[2];
                            canframe2[0].Data[3] = XCP_M_Command[3];
                            canframe2[0].Data[4] = XCP_M_Command[4];
                            canframe2[0].Data[5] = XCP_M_Command[5];
                            canframe2[0].Data[6] = XCP_M_Command[6];
                            canframe2[0].Data[7] = XCP_M_Command[7];
                        }
                        // This is the entry's own request, handled by the same three-way result
                        // check.
                        v = ThreadClass.getTransmitStatue(canframe2, 0, 1);
                        int i2 = XCP_WaitRecaive();
                        if (i2 == 0)
                        {
                            AddTolb_XCP_Log("-------------------------------");
                            AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Name);
                            AddTolb_XCP_Log("TX:", XCP_M_Command);
                            AddTolb_XCP_Log("超时，1s内未接收到响应");
                            GalviZo.FormPublicValue.ListChooseXCP_Value[index].Explain = "超时未收到响应";
                        }
                        else if (i2 == 1)
                        {
                            Caclulate_XCP_Excle_Value(GalviZo.FormPublicValue.ListChooseXCP_Value[index]);
                            // The entry itself is passed to XCP_Add_Array_Value with the whole
                            // ListChooseXCP_Value, just as the workbook loop passes
                            // ListExcelValue.
                            XCP_Add_Array_Value(GalviZo.FormPublicValue.ListChooseXCP_Value, GalviZo.FormPublicValue.ListChooseXCP_Value[index]);
                            GalviZo.FormPublicValue.ListChooseXCP_Value[index].Explain = "";
                        }
                        else if (i2 == 2)
                        {
                            // On failure, the request and reply are logged under the entry's name
                            // before the 2 ms pause.
                            AddTolb_XCP_Log("-------------------------------");
                            AddTolb_XCP_Log(GalviZo.FormPublicValue.ListChooseXCP_Value[index].Name);
                            AddTolb_XCP_Log("TX:", XCP_M_Command);
                            AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                            AddTolb_XCP_Log("读取失败");
                            GalviZo.FormPublicValue.ListChooseXCP_Value[index].Explain = "读取失败";
                            Thread.Sleep(2);
                        }


                    }
                    // Paces the status animation the same way as the workbook loop, measured per
                    // sweep of the chosen list.
                    dates1 = DateTime.Now;
                    TimeSpan dates2 = dates1 - date;
                    ts += dates2;
                    if (ts.Milliseconds > 300 || ts.Seconds > 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            if (tb_XCP_ShowConnectState.Text == "已连接，读取中>>>>>>>>" || tb_XCP_ShowConnectState.Text == "Connected, reading in progress>>>>>>>>")
                            {
                                if (PClassAll.Language == 1)
                                {
                                    tb_XCP_ShowConnectState.Text = "Connected, reading in progress";
                                }
                                else
                                {
                                    tb_XCP_ShowConnectState.Text = "已连接，读取中";
                                }
                            }
                            else
                            {
                                tb_XCP_ShowConnectState.Text += ">";
                            }
                        }));
                        // Restarts ts at one interval, expressed in ticks as XCP_IntervalTime
                        // milliseconds.
                        ts = new TimeSpan(GalviZo.FormPublicValue.XCP_IntervalTime * 1000 * 10);
                    }


                    // Pause between sweeps. The flag is checked again after it, so clearing
                    // XCP_readChooseFlag ends polling after at most one more sweep.
                    Thread.Sleep(GalviZo.FormPublicValue.XCP_IntervalTime);
                }
            }
        }
    }
}
