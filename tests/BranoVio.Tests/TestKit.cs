using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CANBus;
using Xunit;

namespace BranoVio.Tests
{
    // Helpers the test classes share: waiting for a condition, reaching the designer's private fields, clicking a
    // control through its Click event, hosting a page as the main window does, and the shipped project "Default".
    internal static class TestKit
    {
        public static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "Configuration", "Default");

        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // Polls every 20 ms until done() holds or ms have passed, with pump running the message loop meanwhile (the
        // page's timers and BeginInvoke calls), then asserts it.
        public static void WaitFor(Func<bool> done, int ms = 5000, bool pump = true)
        {
            for (int t = 0; t < ms && !done(); t += 20)
            {
                if (pump) Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // The field of that name on the owner's type or one of its base types.
        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner, name).SetValue(owner, value);
        }

        private static FieldInfo Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Declared);
                if (f != null) return f;
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        // Raises the control's Click event, as a click with the mouse does; with pump the message loop runs after it.
        public static void Click(Control c, bool pump = true)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            if (pump) Application.DoEvents();
        }

        // DevExpressFormMain.DisplayForm: the page not top level, without border, docked in the host; shown, and
        // with pump the message loop run once.
        public static void Host(Form page, Form host, bool pump = true)
        {
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            page.Parent = host;
            host.Show();
            page.Visible = true;
            if (pump) Application.DoEvents();
        }

        // The project folder dir (ending in '/'): the shipped configuration database, and the signal tables in
        // dir + "SignalTable\" as the program names it (on Linux one folder name that ends in '\').
        public static void CopyShippedProject(string dir)
        {
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Shipped, "SystemSetUpInfo.db"), dir + "SystemSetUpInfo.db");
            Directory.CreateDirectory(dir + "SignalTable\\");
            foreach (string file in Directory.GetFiles(Path.Combine(Shipped, "SignalTable")))
                File.Copy(file, Path.Combine(dir + "SignalTable\\", Path.GetFileName(file)));
        }
    }

    // The ZLG adapter opened on the CAN stand-in: frames received are read from the Rx file (none without receive),
    // frames sent are appended to the Tx file. Dispose closes the port and deletes the files.
    internal sealed class CanStandIn : IDisposable
    {
        public readonly string Tx = Path.GetTempFileName();
        public readonly string Rx;

        public CanStandIn(bool receive = true)
        {
            Rx = receive ? Path.GetTempFileName() : null;
            Environment.SetEnvironmentVariable("CAN_STANDIN_RX", Rx);
            Environment.SetEnvironmentVariable("CAN_STANDIN_TX", Tx);
            Assert.Equal(1, CanApi.OpenPort("ZLG"));
        }

        public string[] Sent()
        {
            return File.ReadAllLines(Tx);
        }

        // The frames sent so far; the Tx file is emptied.
        public string[] TakeSent()
        {
            string[] lines = File.ReadAllLines(Tx);
            File.WriteAllText(Tx, "");
            return lines;
        }

        public void Dispose()
        {
            CanApi.ClosePort("ZLG");
            File.Delete(Tx);
            if (Rx != null) File.Delete(Rx);
        }
    }
}
