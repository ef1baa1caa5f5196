/*
 * Records event messages as rows in an EventLog table of a SQLite database through one static
 * connection and one reused command. InitLogger opens the connection and must run before any
 * WriteLogger call, since the command does not exist until then, and CloseLogger closes it. The
 * constants are message texts meant to be passed as the logged content.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Data;

namespace BranoVio
{
    class Logger
    {
        public const string Start = "Start System";
        public const string Stop = "Stop System";
        public const string Close = "Close System";
        public const string Communication_CAN = "CAN  Communication Exception";
        public const string Communication_lAN = "LAN  Communication Exception";
        public const string Warm = "Warm Happen";
        public const string DataBase = "DataBase Connect Exception";
        public const string USBdiskfree = "USBdisk Free less than 1G";
        public const string ReceiveDataThread = "ReceiveData Thread Exception ";
        public const string Other = "Other Exception";

        static SQLiteConnection SetDBconnection;
        static SQLiteCommand command;
        static SQLiteDataAdapter adapter;
        static DataSet dataSet;

        public static void InitLogger()
        {
            OpenDBConnect(PClassAll.DataBase_BlankDetailData);
        }

        public static void WriteLogger(string Content)
        {
            StringBuilder strInsert = new StringBuilder("insert into EventLog(log,OccurTime,OccurUser) Values(@log,@time,@user);");
            command.CommandText = strInsert.ToString();
            // The same command object is reused for every write, so the previous call's parameters
            // are removed before the three new ones are added.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@log", Content ?? "");
            // Local time is stored as text in a year-month-day hour:minute:second pattern on a
            // 24-hour clock, so stored times sort correctly as strings.
            command.Parameters.AddWithValue("@time", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@user", Convert.ToString((object)PClassAll.LoginUserName));
            command.ExecuteNonQuery();
        }

        public static void CloseLogger()
        {
            CloseDBConnect();
        }

        public static void OpenDBConnect(string dataBase)
        {
            // The folder path and file name are joined directly, so the configured folder must end
            // with a separator. FailIfMissing=false lets SQLite create the file when it is absent.
            string connectStr = "Data Source=" + PClassAll.source_Config_Address + dataBase + ";Pooling=true;FailIfMissing=false";
            SetDBconnection = new SQLiteConnection(connectStr);
            dataSet = new DataSet();
            adapter = new SQLiteDataAdapter();
            command = new SQLiteCommand();
            SetDBconnection.Open();
            command.Connection = SetDBconnection;
        }

        public static void CloseDBConnect()
        {
            SetDBconnection.Close();
            command.Dispose();
            adapter.Dispose();
            dataSet.Dispose();
        }
    }
}
