namespace BranoVio
{
    /// <summary>
    /// Build-wide settings of the program version.
    /// </summary>
    class ProjectConfig
    {
        /// <summary>
        /// Start of the main window title; the project's Title from SysSetupInfo follows it.
        /// </summary>
        public static string VerText = "BranoVio V" + typeof(ProjectConfig).Assembly.GetName().Version + " ";
        /// <summary>
        /// Platform version. 0 hides the cooling page; 1 shows it and stores the cooling data.
        /// </summary>
        public static int ESS_PLAT_VER = 1;
        /// <summary>
        /// Calibrated energy: number of tanks times POWER of SysSetupInfo.
        /// </summary>
        public static double CALIBENGRY;
        /// <summary>
        /// SysSetupInfo.McbTemp: the high-temperature probe is read from the MCB.
        /// </summary>
        public static bool TempFormMCB;
    }
}
