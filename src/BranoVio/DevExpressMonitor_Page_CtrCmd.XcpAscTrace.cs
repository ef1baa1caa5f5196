using System;
using System.Collections.Generic;
using XcpDll;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        #region XCP
        /// <summary>
        /// The A2L data read by btReadA2L_Click; its CharacterData_ALDETOR stays null until a file is
        /// read, which the handlers test before they use it.
        /// </summary>
        private XcpData CaliA2LDatas = new XcpData();
        /// <summary>
        /// "BYTE_ORDER_MSB_MOTO" or "BYTE_ORDER_MSB_INTEL" from the A2L byte order; empty before a
        /// file is read.
        /// </summary>
        private string byte_order_msb = "";
        /// <summary>
        /// Set while XCP_Connect_Send polls the parameter-file list (XCP_readExcelFlag) or the watch
        /// list (XCP_readChooseFlag); clearing them ends the polling loops.
        /// </summary>
        private bool XCP_readExcelFlag = false;
        private bool XCP_readChooseFlag = false;
        /// <summary>
        /// Set while CB_ExcelName_SelectedValueChanged rebuilds ListExcelValue, so a polling pass
        /// stops early.
        /// </summary>
        private bool Change_XCP_Excel = false;
        /// <summary>
        /// Set while ShowNameThread is searching the A2L names.
        /// </summary>
        private bool threadFlg = false;
        /// <summary>
        /// Folder of the parameter files (tab-separated Describe, Name, Value; "name.txt"), ending
        /// with a backslash; XCP_ExcelFile is the file being saved.
        /// </summary>
        private string XCP_ExcelPath = System.Windows.Forms.Application.StartupPath + "\\Data\\XCP\\Excel\\";
        private string XCP_ExcelFile = "";
        /// <summary>
        /// The lines of the loaded parameter file in file order, written back by XCP_Excel_Save.
        /// </summary>
        private List<ExcelValue> Relay_XCP_ExcelList = new List<ExcelValue>();
        /// <summary>
        /// Next free line of the ASC buffer row being filled; reset when recording starts.
        /// </summary>
        private int XCP_ASC_BufCount = 0;
        #endregion

        /// <summary>
        /// While ASC recording is on, adds the XCP reply just decoded for EV as one frame line
        /// (time in seconds since recording started, channel 1, RX id, Rx, 8 data bytes) to the
        /// buffer row that Save_XCP_ASC() writes next: row XCP_ASC_Index % 2, which Save_XCP_ASC()
        /// reads as (XCP_ASC_Index - 1) % 2 after its increment. The first line of a recording
        /// also sets the date written in the file header. Lines past the end of the row are
        /// dropped.
        /// </summary>
        private void Save_XCP_ASC(ExcelValue EV)
        {
            if (!PClassMCAN_MBMS.Save_XCP_ASC_Flag) return;
            if (XCP_ASC_BufCount >= PClassMCAN_MBMS.XCP_ASC_Data.GetLength(1)) return;
            if (XCP_ASC_BufCount == 0)
            {
                PClassMCAN_MBMS.Datastartime = DateTime.Now;
            }
            PClassMCAN_MBMS.logtime_XCP.StopTimer();
            byte[] data = PClassMCAN_MBMS.XCP_ReceiveData;
            string line = (PClassMCAN_MBMS.logtime_XCP.Elapsed_us / 1000000.0).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11)
                + " 1  " + GalviZo.FormPublicValue.XCP_RXID.ToString("X").PadRight(16) + "Rx   d 8";
            for (int i = 0; i < 8; i++)
            {
                line += " " + data[i].ToString("X2");
            }
            PClassMCAN_MBMS.XCP_ASC_Data[PClassMCAN_MBMS.XCP_ASC_Index % 2, XCP_ASC_BufCount] = line;
            XCP_ASC_BufCount++;
        }
    }
}
