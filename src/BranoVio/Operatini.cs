/*
 * Wraps the Windows kernel32 private-profile API so callers can write and read single key values
 * in an INI file by section and key.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace BranoVio
{
    public class Operatini
    {
        //声明写INI文件的API函数 
        [DllImport("kernel32")]
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //声明读INI文件的API函数 
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //写INI文件 
        public static void IniWriteValue(string Section, string Key, string Value, string filepath)
        {
            WritePrivateProfileString(Section, Key, Value, filepath);
        }

        //读取INI文件 
        public static string IniReadValue(string Section, string Key, string Defval, string filepath)
        {
            // The value is read into a fixed 1024-character buffer, so a longer stored value comes
            // back truncated; when the key or file is absent the API copies Defval into the buffer
            // instead.
            StringBuilder temp = new StringBuilder(1024);
            // The count of copied characters is not used; the result is taken from the buffer
            // alone.
            int i = Operatini.GetPrivateProfileString(Section, Key, Defval, temp, 1024, filepath);
            return temp.ToString();
        }
    }
}
