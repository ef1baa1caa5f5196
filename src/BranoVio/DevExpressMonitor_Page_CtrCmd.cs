/*
 * Declares the state of a Windows Forms window built on DevExpress XtraForm: data tables, CAN
 * frame and byte buffers, several worker threads, and the controls laid out across its tab
 * navigation pages. The class is partial, so other declarations of it can add members that use
 * these fields. The fields fall into three kinds: static values shared by every instance and every
 * thread, per-form data holders that start null or empty, and control references. Controls may
 * only be read or changed on the thread that created the form, so code running on the Thread
 * fields has to route control updates through Invoke or BeginInvoke.
 */
namespace BranoVio
{
    using BranoVio.Model;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGauges.Win;
    using DevExpress.XtraGauges.Win.Gauges.State;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;


    public partial class DevExpressMonitor_Page_CtrCmd : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form and by every thread. It
        /// starts at 0 and holds 0 to 255. Arithmetic on it is done in int and must be cast back,
        /// which wraps silently: (byte)(255 + 1) gives 0.
        /// </summary>
        public static byte _functionCode = 0;
        /// <summary>
        /// Never initialized here, so it is null until assigned; indexing or Add on it before then
        /// throws NullReferenceException.
        /// </summary>
        private Dictionary<string, string> DebugDataDictionary;
        /// <summary>
        /// Created with the table name "DetailDataTable" and no columns. The name is what DataSet
        /// lookup and XML serialization use. DataTable is safe for concurrent reads only, so writes
        /// made from the Thread fields need their own locking.
        /// </summary>
        public DataTable DetailDataTable = new DataTable("DetailDataTable");
        /// <summary>
        /// The field has the same name as its type. Under C#'s rule for a member named like its
        /// type, "DataColumn" resolves to the field or to the type depending on the expression.
        /// </summary>
        public DataColumn DataColumn = new DataColumn();
        /// <summary>
        /// Named like its type, as above. It is null until a row is assigned, and a row from NewRow
        /// is not in its table until it is added to the Rows collection.
        /// </summary>
        public DataRow DataRow;
        /// <summary>
        /// Starts as DialogResult.OK rather than the enum's default value, None.
        /// </summary>
        private DialogResult cj = System.Windows.Forms.DialogResult.OK;
        /// <summary>
        /// Created without a TableName. DataTable.WriteXml throws on a table whose name is empty.
        /// </summary>
        private DataTable DCDCDataTable = new DataTable();
        /// <summary>
        /// Null until a Thread is created. A Thread object can be started only once, and Start on
        /// one that has already run throws ThreadStateException, so each new run needs a fresh
        /// Thread stored here.
        /// </summary>
        private Thread udsThread;      
        /// <summary>
        /// Not created here; it is null until a table is assigned.
        /// </summary>
        private DataTable MBMUDebugTable;
        /// <summary>
        /// An int field, so it starts at 0 until set.
        /// </summary>
        private int tankNO;
        private string[] snshotcstr;
        /// <summary>
        /// Array of the FrameInfo type nested in CANBus.Can_Frame. It is null until allocated, and
        /// each element of a struct or class array starts at that type's default.
        /// </summary>
        private CANBus.Can_Frame.FrameInfo[] TxBuf;
        /// <summary>
        /// The element type DCDCSendArr is nested inside this form class, which is why it is
        /// qualified with the class name.
        /// </summary>
        private DevExpressMonitor_Page_CtrCmd.DCDCSendArr[] saveDCDCSendArr;
        private Thread SendMessageThread;
        /// <summary>
        /// Arrays are references, so a thread that reads this field while another refills it sees
        /// the same bytes as they change.
        /// </summary>
        private byte[] SendMessage;
        #region XCP
        /// <summary>
        /// #region only folds code in the editor. The explicit null matches the default for a
        /// reference field, so these two threads start unset like the others.
        /// </summary>
        private Thread XCP_Connect_Send_Thread = null;             //XCP连接线程
        private Thread Thread_Save_XCP_ASC = null;                //保存XCP通讯线程
        #endregion
        /// <summary>
        /// Same rule as the other Thread fields: a finished thread cannot be restarted, so a new
        /// Thread instance is required for each run.
        /// </summary>
        private Thread ShowNameThread;
        /// <summary>
        /// Designer control references start here. They are assigned when the form's controls are
        /// built and must be touched only on the UI thread.
        /// </summary>
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private GroupControl groupRelayControl;
        private LabelControl labelTankNO1;
        private SimpleButton simpleButton1HVON;
        private LabelControl labelHVOutputRelay;
        private SimpleButton simpleButtonHVOFF;
        /// <summary>
        /// In each GaugeControl, StateIndicatorGauge and StateIndicatorComponent trio, the
        /// component shows the state chosen by its StateIndex, an index into its States collection.
        /// </summary>
        private GaugeControl gaugeControl1;
        private StateIndicatorGauge stateIndicatorGauge1;
        private StateIndicatorComponent stateIndicatorComponent1;
        private SimpleButton simpleButtonFanOFF;
        private SimpleButton simpleButtonHeatOFF;
        private SimpleButton simpleButtonFanON;
        private SimpleButton simpleButtonHeatON;
        private LabelControl labelFanRelayControl;
        private LabelControl labelHeatRelayControl;
        private GroupControl groupSetting;
        private SimpleButton btnCSCAddressSet;
        private SimpleButton btnSBMUAddressSet;
        private LabelControl labelCSCAddressSet;
        private LabelControl labelSBMUAddressSet;
        private SimpleButton btnVoltageAdjust;
        private LabelControl labelVoltageAdjust;
        private SimpleButton btnExitDebug;
        private LabelControl labelExitDebug;
        private LabelControl labelVoltageAmplication;
        private LabelControl labelSOHSet;
        private LabelControl labelMaxSOCSet;
        /// <summary>
        /// Despite the textEdit prefix, these three fields are SpinEdit controls, whose Value is a
        /// decimal, not text.
        /// </summary>
        private SpinEdit textEditMaxSOC;
        private SpinEdit textEditVoltageAmp;
        private SpinEdit textEditSOH;
        private GroupControl groupForceBalance;
        /// <summary>
        /// DevExpress ComboBoxEdit reports its choice through EditValue or SelectedIndex.
        /// SelectedIndex is -1 when nothing is chosen.
        /// </summary>
        private ComboBoxEdit comboBoxEditBalanceStyle;
        private LabelControl labelBalanceStyle;
        private ComboBoxEdit comboBoxEditCellNo;
        private LabelControl labelCellNO;
        private ComboBoxEdit comboBoxEditCSCNo;
        private LabelControl labelCSCNO;
        private LabelControl labelTankNO2;
        private GroupControl groupSystemSOC;
        private SimpleButton btnReadCloseCycleSOC;
        /// <summary>
        /// TextEdit values arrive as text. Parsing empty text with int.Parse throws
        /// FormatException, and "3000000000" throws OverflowException for int.
        /// </summary>
        private TextEdit textEditMaxCloseCycleSOC;
        private SimpleButton btnReadAHIntegralSOC;
        private LabelControl labelMaxCloseCycleSOC;
        private TextEdit textEditMaxAHIntegralSOC;
        private LabelControl labelMaxAHIntegralSOC;
        private TextEdit textEditMinAHIntegralSOC;
        private LabelControl labelMinAHIntegralSOC;
        private GroupControl groupSystemRunChargeDischargeTime;
        private TextEdit textEditSystemDischargeTime;
        private SimpleButton btnReadRunTime;
        private SimpleButton btnReadChargeDischargeTime;
        private LabelControl labelSystemDischargeTime;
        private TextEdit textEditSystemRunTime;
        private LabelControl labelSystemRunTime;
        private TextEdit textEditSystemChargeTime;
        private LabelControl labelSystemChargeTime;
        private GroupControl groupSystemPowerONOFFTimes;
        private TextEdit textEditPowerOFFTimes;
        private SimpleButton btnReadPowerONOFFTimes;
        private LabelControl labelSystemPowerOFFTimes;
        private TextEdit textEditPowerONTimes;
        private LabelControl labelSystemPowerONTimes;
        private TextEdit textEditMinCloseCycleSOC;
        private LabelControl labelMinCloseCycleSOC;
        private SimpleButton btnReadSystemSOC;
        private TextEdit textEditSystemMinSOC;
        private TextEdit textEditSystemMaxSOC;
        private LabelControl labelSystemMinSOC;
        private LabelControl labelSystemMaxSOC;
        private GroupControl groupRelayInsideVoltage;
        private SimpleButton btnReadRelayInsideVoltage;
        private TextEdit textEditRelayInsideVoltage;
        private LabelControl labelRelayInsideVoltage;
        private GroupControl groupPowerRealyBalanceStatus;
        private SimpleButton btnReadPowerWarnStatus;
        private SimpleButton btnBalanceStart;
        private SimpleButton btnReadBalanceStatus;
        private SimpleButton btnReadMainRelayWarnStatus;
        private SimpleButton btnSetMinSOC;
        private LabelControl labelDiaplaySOCSet;
        private LabelControl labelMinSOCSet;
        private SpinEdit textEditDisplaySOC;
        private SpinEdit textEditMinSOC;
        private SimpleButton btnSetVoltageAmp;
        private SimpleButton btnSetSOH;
        private SimpleButton btnSetDisplaySOC;
        private SimpleButton btnSetMaxSOC;
        private GroupControl groupAHIntegralCycleTimes;
        private TextEdit textEditMinAHCycleTimes;
        private SimpleButton btnReadAHIntegralCycleTimes;
        private LabelControl labelMinAHIntergralCycleTimes;
        private TextEdit textEditMaxAHCycleTimes;
        private LabelControl labelMaxAHIntegralCycleTimes;
        /// <summary>
        /// GridView is the main view that draws the rows of the GridControl's DataSource. A
        /// DataTable bound there pushes its changes through events raised on whatever thread makes
        /// the change.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private GroupControl groupParametersSet;
        private TextEdit textEditBalanceTime;
        private LabelControl labelBalanceTime;
        private SimpleButton btnBalanceAutoStart;
        private TextEdit textEditTargetVoltage;
        private SimpleButton btnBalanceBaseOnVoltage;
        private LabelControl labelVoltage;
        private SimpleButton btnMBMUSet;
        private LabelControl labelMBMUAddressSet;
        private StateIndicatorComponent stateIndicatorComponent3;
        private GaugeControl gaugeControl2;
        private StateIndicatorGauge stateIndicatorGauge2;
        private StateIndicatorComponent stateIndicatorComponent2;
        /// <summary>
        /// A SpinEdit, so the address comes out as a decimal and needs a checked cast to fit a
        /// byte: 300 would throw OverflowException.
        /// </summary>
        private SpinEdit textEditMBMUAddress;
        private SimpleButton btnBalanceExit;
        /// <summary>
        /// A plain Windows Forms TextBox, unlike the DevExpress TextEdit fields around it. Its Text
        /// is never null, but it can be empty.
        /// </summary>
        private TextBox textBox1;
        private SimpleButton butReadMBMUTime;
        private TextBox textBoxMBMUTime;
        private Label lblMBMUCurrentTime;
        private Panel panel1;
        private TabNavigationPage tabNavigationPage7;
        private GroupControl groupControl15;
        private LabelControl labelControl146;
        private LabelControl labelControl145;
        private LabelControl labelControl134;
        private LabelControl labelControl133;
        private LabelControl labelControl131;
        private LabelControl labelControl130;
        private LabelControl labelControl126;
        private LabelControl labelControl125;
        private LabelControl labelControl123;
        private LabelControl labelControl119;
        private LabelControl labelControl118;
        private LabelControl labelControl112;
        private LabelControl labelControl105;
        private LabelControl labelControl111;
        private LabelControl labelControl124;
        private LabelControl labelControl129;
        private Button button1;
        private LabelControl labelControl132;
        private Button button2;
        /// <summary>
        /// The spinEdit fields are numbered out of declaration order (26 sits between 2 and 3).
        /// Screen position and tab order come from each control's properties, not from this order.
        /// </summary>
        private SpinEdit spinEdit1;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit26;
        private SpinEdit spinEdit3;
        private SpinEdit spinEdit4;
        private SpinEdit spinEdit5;
        private SpinEdit spinEdit25;
        private SpinEdit spinEdit6;
        private SpinEdit spinEdit7;
        private SpinEdit spinEdit24;
        private SpinEdit spinEdit8;
        private SpinEdit spinEdit9;
        private SpinEdit spinEdit10;
        private SpinEdit spinEdit23;
        private SpinEdit spinEdit11;
        private SpinEdit spinEdit12;
        private SpinEdit spinEdit13;
        private GroupControl groupControl16;
        private LabelControl labelControl144;
        private LabelControl labelControl141;
        private LabelControl labelControl142;
        private TextEdit textEdit1;
        private LabelControl labelControl143;
        private TextEdit textEdit4;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        /// <summary>
        /// These are Windows Forms Button controls, not DevExpress SimpleButton, so DevExpress
        /// skins and appearance settings do not apply to them.
        /// </summary>
        private Button button6;
        private Button button3;
        private Button button4;
        private Button button5;
        private TabNavigationPage tabNavigationPage9;
        private LabelControl labelMac;
        private SimpleButton simpleButtonMACSet;
        /// <summary>
        /// There are six fields, textEditMAC1 to textEditMAC6, declared in the order 5, 6, 2, 3, 4,
        /// 1; declaration order has no effect on layout or tab order.
        /// </summary>
        private TextEdit textEditMAC5;
        private TextEdit textEditMAC6;
        private TextEdit textEditMAC2;
        private TextEdit textEditMAC3;
        private TextEdit textEditMAC4;
        private TextEdit textEditMAC1;
        private TabNavigationPage tpDCDC;
        private GroupControl groupControl28;
        private CheckEdit chkStoreData;
        private Panel panel2;
        private SimpleButton simpleButtonSaveDCDCSet;
        private LabelControl labelControl207;
        private SimpleButton simpleButtonDCDCAddressSet;
        private LabelControl labelControl206;
        private LabelControl labelControl183;
        /// <summary>
        /// Value is a decimal. Typed input is clamped to Minimum..Maximum, which default to 0 and
        /// 100, while setting Value in code outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown numDCDCOutputVol;
        private LabelControl labelControl184;
        /// <summary>
        /// Windows Forms ComboBox: SelectedIndex is -1 and SelectedItem is null when nothing is
        /// chosen, so reading SelectedItem.ToString() then throws.
        /// </summary>
        private ComboBox cmbDCDCWorkModeSet;
        private SimpleButton simpleButtonSet;
        private LabelControl labelControl205;
        private ComboBox cmbDCDCNumber;
        private ComboBox cmbDCDCWorkModeSwitch;
        private NumericUpDown numDCDCOutputCur;
        private LabelControl labelControl204;
        private TextBox tbPassword;
        private SimpleButton simpleButtonUnlock;
        private SimpleButton btClearCabinetFault;
        private GroupControl groupControlSBMUCalibration;
        private GroupControl groupControlETH;
        private LabelControl labelControlOnlineETH;
        private LabelControl labelControlETH;
        private SimpleButton simpleButtonOnlineETHRead;
        /// <summary>
        /// The tb_ prefixed boxes hold counts as text. int.TryParse returns false on empty or
        /// non-numeric input instead of throwing.
        /// </summary>
        private TextBox tb_ETH_MIN_NUM_OF_ONLINE_SBMU;
        private SimpleButton simpleButtonETHRead;
        private TextBox tb_ETH_NUM_OF_SBMU;
        private SimpleButton simpleButtonOnlineETHWrite;
        private SimpleButton simpleButtonETHWrite;
        private GroupControl groupControlMBMU;
        private SimpleButton simpleButtonMBMUReadCSCByMBMU;
        private SimpleButton simpleButtonMBMUWriteCSCByMBMU;
        private LabelControl labelControl1;
        private TextBox tb_MBMU_NUM_OF_CSC_ByMBMU;
        private LabelControl labelControlCSC;
        private SimpleButton simpleButtonMBMUReadCSC;
        private TextBox tb_MBMU_NUM_OF_CSC_BySBMU;
        private SimpleButton simpleButtonMBMUWriteCSC;
        private SimpleButton simpleButtonOnlineMBMURead;
        private SimpleButton simpleButtonOnlineMBMUWrite;
        private LabelControl labelControlOnlineMBMU;
        private LabelControl labelControlMBMU;
        private SimpleButton simpleButtonMBMURead;
        private TextBox tb_MBMU_NUM_OF_SBMU;
        private SimpleButton simpleButtonMBMUWrite;
        private TextBox tb_MBMU_MIN_NUM_OF_ONLINE_SBMU;
        private GroupControl groupControlClearFault;
        private SimpleButton btCoolModeOFF;
        private SimpleButton btCoolModeON;
        private TextBox tbReadSBMUAddress;

        private TabNavigationPage tabNavigationPage3;
        /// <summary>
        /// DataGridView columns. The numbers in their names do not follow declaration order (88
        /// sits between 81 and 82); on-screen order comes from each column's DisplayIndex.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
        private DataGridViewTextBoxColumn ColumnComment;
        /// <summary>
        /// ListView columns. Within an item, SubItems[0] is the item's own text, so column n shows
        /// SubItems[n] in the order the headers were added.
        /// </summary>
        private ColumnHeader FrameNum;
        private ColumnHeader timer;
        private ColumnHeader TransDir;
        private ColumnHeader dataType;
        private ColumnHeader transDataID;
        private ColumnHeader transData;
        private ColumnHeader ch;
        private Panel panel5;

        private Panel panel4;
        private GroupBox groupBoxFilter;
        private GroupBox groupBox35;
        private Label label33;
        private TextBox tbLimitCount;
        private GroupBox groupBox36;
        private Panel panel6;
        /// <summary>
        /// ListBox SelectedIndex is -1 with no selection. Removing items while looping forward over
        /// Items skips entries, so removal loops run from the end.
        /// </summary>
        private ListBox listBoxFrameIDShow;
        private Label label54;
        private Label labIDNo;
        private Label label61;
        private ListBox listBoxFrameID;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Panel panel3;
        /// <summary>
        /// Items in a ListView must be added on the UI thread. Adding many rows one by one redraws
        /// each time unless they are wrapped in BeginUpdate and EndUpdate.
        /// </summary>
        private ListView listView_CanData;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        /// <summary>
        /// Fully qualified because System.Threading, which is imported, also has a Timer type. This
        /// one raises Tick on the UI thread, so a slow handler freezes the form.
        /// </summary>
        private System.Windows.Forms.Timer timerDisplayFrame;
        /// <summary>
        /// Despite the comboBoxEdit prefix, this is a Windows Forms ComboBox, so it has
        /// SelectedIndex and SelectedItem but no EditValue.
        /// </summary>
        private ComboBox comboBoxEditTankNo;
        private ComboBox comboBoxEditTankNo2;
        private Panel panel7;
        private Label label1;
        /// <summary>
        /// There are eight boxes, txtdata0 to txtdata7. Turning one into a byte with byte.Parse
        /// throws FormatException on empty text and OverflowException above 255, for example on
        /// "256".
        /// </summary>
        private TextBox txtdata7;
        private TextBox txtdata0;
        private TextBox txtdata6;
        private TextBox txtdata1;
        private TextBox txtdata5;
        private TextBox txtdata2;
        private TextBox txtdata4;
        private TextBox txtdata3;
        private TextBox txtsendid;
        private GroupBox groupBox13;
        private Label label117;
        /// <summary>
        /// A count typed as text. A negative or zero value parsed from here gives a loop that runs
        /// zero times.
        /// </summary>
        private TextBox tbSendTimes;
        private Label label116;
        private TextBox tbNum;
        private TabPane tabPane2;
        private TabNavigationPage tpData;
        /// <summary>
        /// A second GridControl and GridView pair, with the same binding and threading rules as
        /// gridControl1.
        /// </summary>
        private GridControl gridControlDCDC;
        private GridView gridViewDCDC;
        private GroupControl groupControlControlInsulation;
        private SimpleButton simpleButtonInsulationOFF;
        private SimpleButton simpleButtonInsulationON;
        private GaugeControl gaugeControl3;
        private StateIndicatorGauge stateIndicatorGauge3;
        private StateIndicatorComponent stateIndicatorComponent4;
        private GroupControl groupControlMBMUFan;
        private SimpleButton simpleButtonMBMUFanOFF;
        private SimpleButton simpleButtonMBMUFanON;
        private GroupControl groupControlCoolMode;
        private SimpleButton simpleButtonContinue;
        private SimpleButton simpleButtonClearFrame;
        private SimpleButton simpleButtonSaveFrame;
        private SimpleButton simpleButtonAddID;
        private SimpleButton simpleButtonRefresh;
        private TextBox textBoxAddIDShow;
        private SimpleButton simpleButtonSend;
        private SimpleButton simpleButtonFullControlOFF;
        private SimpleButton simpleButtonFullControlON;
        private LabelControl labelControl3;
        private SimpleButton simpleButtonOneKeyEncoding;
        private TextBox textBoxOneKeyEncoding;
        private Label lblSBMUOneKeyEncoding;
        private SimpleButton simpleButtonHVSTOP;
        private SimpleButton btClearSystemFault;
        private GroupControl groupControlControlPort;
        private SimpleButton simpleButton1;
        private ComboBox comboBoxType;
        private ComboBox comboBoxPort;
        private ComboBox comboBoxBMU;
        private LabelControl lblControlType;
        private LabelControl lblChannel;
        private LabelControl labelControl2;
        private TabNavigationPage tpAlarm;
        private GroupControl gcCurrentAlarm;
        private ListBox lbCurrentAlarm;



        #region XCP
        private Label label160;

        private TabNavigationPage XCP;
        private TabControl tabControl8;
        private TabPage tabPage32;
        private Panel panel13;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// ListBox of names. Items holds objects and shows each one's ToString.
        /// </summary>
        private ListBox lbXCP_Name;
        private GroupBox groupBox50;
        private TextBox tbLookup;
        private TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// A Windows Forms DataGridView, not a DevExpress GridControl. Its rows, cells and events
        /// follow the System.Windows.Forms API.
        /// </summary>
        private DataGridView dgv_ChooseXCP_Name;
        private TabPage TPname;
        private TableLayoutPanel tableLayoutPanel8;
        private DataGridView DGV_EXCEL;
        private TabControl tabControl9;
        private TabPage tabPage35;
        private TableLayoutPanel tableLayoutPanel11;
        private GroupBox groupBox2;
        private Button btReadA2L;
        private TextBox textBox6;
        private GroupBox groupBox48;
        private Button bt_Save_ASC;
        private Button bt_XCP_Record;
        private Button bt_XCP_Chart;
        private Button bt_XCP_Cali;
        private Label label164;
        private TextBox tb_XCP_ShowConnectState;
        private Button bt_CXP_connect;
        private Label label163;
        private Label label162;
        private TextBox tb_XCP_RX_ID;
        private Label label161;
        private TextBox tb_XCP_TX_ID;
        private Label label148;
        private TextBox tbIntervalTime;
        private Label label146;
        private ComboBox CB_ExcelName;
        private ListBox lb_XCP_Log;
        /// <summary>
        /// Also a System.Windows.Forms.Timer, so its ticks run on the UI thread and never overlap
        /// one another.
        /// </summary>
        private System.Windows.Forms.Timer timerXCP;
        private ContextMenuStrip contextMenuStrip_XCP_Choose;
        /// <summary>
        /// C# accepts Unicode letters in identifiers, so these menu item names compile as written.
        /// </summary>
        private ToolStripMenuItem 全选ToolStripMenuItem2;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 表格ToolStripMenuItem;
        private ToolStripMenuItem 图表ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip_XCP_EXCEL;
        private ToolStripMenuItem 全选ToolStripMenuItem1;
        private ToolStripMenuItem 表格ToolStripMenuItem1;
        private ToolStripMenuItem 保存ToolStripMenuItem;

        #endregion

        #region 泰坦控制参数

        private SimpleButton simpleButton2;
        private LabelControl lblTMS;
        private SpinEdit textEditTMSAddress;
        /// <summary>
        /// Despite the simpleButton prefix, this field is a GroupControl, a container with no
        /// button click behavior of its own.
        /// </summary>
        private GroupControl simpleButtonControlEXIT;
        /// <summary>
        /// A Windows Forms ComboBox; SelectedIndex is -1 until a mode is picked.
        /// </summary>
        private ComboBox cmbControlMode;
        private LabelControl lblControlMode;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButtonControlOFF;
        private SimpleButton simpleButtonControlON;

        #endregion

        /// <summary>
        /// A ContextMenuStrip opens only for the control whose ContextMenuStrip property refers to
        /// it.
        /// </summary>
        private ContextMenuStrip contextMenuStripAddAllFrame;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip contextMenuStripDeleteAllFrame;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// A fourth gauge trio. The component's StateIndex picks which of its States is shown.
        /// </summary>
        private GaugeControl gaugeControl4;
        private StateIndicatorGauge stateIndicatorGauge4;
        private StateIndicatorComponent stateIndicatorComponent5;
        private GroupControl groupControl2;
        private SimpleButton simpleButton4;
        private ComboBox comboBoxNumber;
        private ComboBox comboBoxItem;
        private LabelControl labelControl6;
        private LabelControl labelControl9;
        /// <summary>
        /// Another UI-thread Windows Forms timer. Enabled or Start must be set before Tick fires,
        /// and Interval is in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// This TextBox and the SpinEdit textEditTMSAddress are separate controls. A value set in
        /// one does not appear in the other.
        /// </summary>
        private TextBox tbTMSAddress;
        /// <summary>
        /// A Windows Forms ComboBox despite its name, like comboBoxEditTankNo and
        /// comboBoxEditTankNo2.
        /// </summary>
        private ComboBox comboBoxEditTankNo1;
        private LabelControl labelControl4;
        /// <summary>
        /// There are eight static Predicate&lt;CanSigModel&gt; fields, ck to cr. They start null,
        /// and a value stored in any of them is seen by every instance of the form and every
        /// thread.
        /// </summary>
        private static Predicate<CanSigModel> ck;
        private static Predicate<CanSigModel> cl;
        private static Predicate<CanSigModel> cm;
        private static Predicate<CanSigModel> cn;
        private static Predicate<CanSigModel> co;
        private static Predicate<CanSigModel> cp;
        private static Predicate<CanSigModel> cq;
        private static Predicate<CanSigModel> cr;
    }
}
