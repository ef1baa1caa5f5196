/*
 * Holds values that the forms share as static fields: a version string, a relay password flag,
 * lists of ExcelValue entries for parameter files and chosen XCP values, and XCP settings and
 * flags. All members are static, so every part of the assembly reads and writes the same copies.
 */
using System;
using System.Collections.Generic;

namespace GalviZo
{
    class FormPublicValue
    {
        public static string BpsVer = null;
        public static bool Relay_Mode_Password = false;

        /// <summary>
        /// Created when the type is first used, so these lists start empty rather than null.
        /// </summary>
        public static List<BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue> ListExcelValue = new List<BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue>();
        public static BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue Send_Cali_Data;

        public static List<BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue> ListChooseXCP_Value = new List<BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue>();

        /// <summary>
        /// Starts at 100 until other code changes it.
        /// </summary>
        public static int XCP_IntervalTime = 100;

        public static string XCP_Array_name = "";
        public static int XCP_Array_Dim = 0;
        public static UInt16 XCP_Array_X_Length = 0;
        public static UInt16 XCP_Array_Y_Length = 0;
        public static string XCP_Array_X_Name = "";
        public static string XCP_Array_Y_Name = "";

        public static bool XCP_CaliExcelFlag = false;
        public static bool XCP_CaliChooseFlag = false;

        /// <summary>
        /// Both start at 0 until other code assigns them.
        /// </summary>
        public static UInt32 XCP_TXID = 0;
        public static UInt32 XCP_RXID = 0;

        /// <summary>
        /// Index of the parameter file chosen in the control page's CB_ExcelName, -1 for none.
        /// </summary>
        public static int CB_ExcelNameSelect = -1;

        /// <summary>
        /// Start false; other code sets them.
        /// </summary>
        public static bool ArrayIsOpen = false;
        public static bool Open_Excel_Array = false;

        public static bool Send_Arry_Flag = false;

      
    }
}
