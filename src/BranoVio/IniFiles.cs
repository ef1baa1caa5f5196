namespace ALDETOR_BMx_Monitor_RS485__TORTAVIA_
{
    /// <summary>
    /// The INI reader/writer under the name the main window, ThreadClass and the flash page use;
    /// BranoVio.Operatini does the work.
    /// </summary>
    public class IniFiles
    {
        public static void IniWriteValue(string Section, string Key, string Value, string filepath)
        {
            BranoVio.Operatini.IniWriteValue(Section, Key, Value, filepath);
        }

        public static string IniReadValue(string Section, string Key, string Defval, string filepath)
        {
            return BranoVio.Operatini.IniReadValue(Section, Key, Defval, filepath);
        }
    }
}
