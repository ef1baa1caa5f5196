/*
 * Static arrays of history records for the debug page, one record type per tracked kind: extreme
 * cell temperatures and voltages, peak charge and discharge current, lowest isolation, and
 * warnings. The fields have no initializer, so each stays null until it is allocated, and any
 * reader that runs earlier gets a null array.
 */
namespace BranoVio
{
    /// <summary>
    /// History records of the debug page; the main window allocates them when a project is loaded.
    /// </summary>
    class PClassMCAN_Debug
    {
        public struct HistoryMaxCellTemp { }
        public struct HistoryMinCellTemp { }
        public struct HistoryMaxCellVoltage { }
        public struct HistoryMinCellVoltage { }
        public struct HistoryMaxChargeI { }
        public struct HistoryMaxDischargeI { }
        public struct HistoryMinIsolation { }
        public struct HistoryWarn { }

        public static HistoryMaxCellTemp[] historyMaxCellTemp;
        public static HistoryMinCellTemp[] historyMinCellTemp;
        public static HistoryMaxCellVoltage[] historyMaxCellVoltage;
        public static HistoryMinCellVoltage[] historyMinCellVoltage;
        public static HistoryMaxChargeI[] historyMaxChargeI;
        public static HistoryMaxDischargeI[] historyMaxDischargeI;
        public static HistoryMinIsolation[] historyMinIsolation;
        public static HistoryWarn[] historyWarn;
        /// <summary>
        /// Same record type as historyWarn, but a field of its own, so it can hold a different
        /// array.
        /// </summary>
        public static HistoryWarn[] historyWarnShow;
    }
}
