/*
 * Drives the real main window through its own event handlers, called by reflection, and checks
 * start/stop, the settings reload, user management, the language switch and the exit confirmation.
 * The constructor shows the window, and its Load starts the system, so each test begins with the
 * system running; Dispose stops it again and answers the exit dialog with OK. A dialog opened by a
 * handler is filled in by an action registered with Answer before that handler is called, and
 * every message-box text is collected in messages. The tests share static program state in
 * PClassAll and PClassMCAN_MBMS, so each test that changes it puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALDETOR_BMx_Monitor_RS485__TORTAVIA_;
using Xunit;

namespace BranoVio.Tests
{
    // The main window as Program.Main creates it, on the shipped configuration in the test output folder
    // (SystemConfig.ini, DataBase/Configuration/Default): Show runs Load, which reads the project and starts the
    // system; each job is reached through the handler its navigation item calls. The settings, user and exit
    // dialogs are answered from a background thread as a person would fill them in; message boxes get OK.
    [Collection("CAN bus")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window under test; its private fields and handlers are reached through TestKit.Get
        /// and Call.
        /// </summary>
        private readonly DevExpressFormMain main;
        /// <summary>
        /// Message boxes get OK; a registered form action runs on the dialog's own thread when a
        /// matching form appears.
        /// </summary>
        private readonly DialogAnswerer dialogs = new DialogAnswerer(DialogResult.OK);
        /// <summary>
        /// The same list object as dialogs.Messages, so asserts see every message-box text shown so
        /// far in this test.
        /// </summary>
        private readonly List<string> messages;
        /// <summary>
        /// The program's configuration file next to the test executable; the settings test reads
        /// its Login section and restores it.
        /// </summary>
        private readonly string iniFile = Application.StartupPath + "\\SystemConfig.ini";

        public MainWindowTests()
        {
            // Taken before the window exists, so message boxes shown during Load are already
            // recorded.
            messages = dialogs.Messages;
            main = new DevExpressFormMain();
            // Show raises Load, which reads the project and starts the system; DoEvents lets the
            // work Load queued and the first paint run before any assert.
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Stopping first leaves the CAN side idle for the next test of the "CAN bus"
            // collection; a test that already stopped skips this step.
            if (Field<bool>("SystemHasStart"))
            {
                Call("itemStartStop_Click", main, null);
            }
            // Exit_OnlyOkClosesTheProgram leaves the window disposed, so the exit dialog is
            // answered and Close called only while the window still exists.
            if (!main.IsDisposed)
            {
                // The closing handler asks through the exit dialog; without this answer, Close
                // would wait on a dialog that nobody clicks.
                Answer("DevExpressFormSysClose", f => Click(f, "btnOK"));
                main.Close();
            }
            // Disposed last, because the Close above still needs it to answer the exit dialog.
            dialogs.Dispose();
        }

        [Fact]
        public void StartsOnLoad_StopWritesTheAscTraceWhenRecording()
        {
            // After Load, the window's own flag and the program-wide start status must agree.
            Assert.True(Field<bool>("SystemHasStart"));
            Assert.True(PClassAll.SystemStartStatus);
            Assert.Equal("停止系统", NavItem("StartBar").Caption);
            Assert.False(NavItem("SettingBar").Enabled);
            Assert.True(NavItem("MonitoringBar").Enabled);

            // The trace goes to a temp file; bt_save_asc is given the caption it carries while
            // recording, so stopping writes the trace and switches the caption back.
            string asc = Path.GetTempFileName();
            PClassMCAN_MBMS.XCP_Save_ASC_Address = asc;
            PClassMCAN_MBMS.bt_save_asc = "关闭记录ASC数据";
            // XCP_ASC_Index % 2 selects row 0 or 1 of the two-row buffer; one frame line in its
            // first slot gives the trace a body to check.
            PClassMCAN_MBMS.XCP_ASC_Data[PClassMCAN_MBMS.XCP_ASC_Index % 2, 0] = "0.001 1 18FF50E5x Rx d 8 01 02 03 04 05 06 07 08";
            Call("itemStartStop_Click", main, null);

            Assert.False(Field<bool>("SystemHasStart"));
            Assert.Equal("启动系统", NavItem("StartBar").Caption);
            Assert.True(NavItem("SettingBar").Enabled);
            Assert.False(NavItem("MonitoringBar").Enabled);
            // Stopping also switches recording off, which restores the caption's starting value.
            Assert.Equal("开启记录ASC数据", PClassMCAN_MBMS.bt_save_asc);
            // Read letting writers in: Mono refuses the program's writer while a reader that shares only reading
            // has the file open, and the program then drops the trace.
            TestKit.WaitFor(() =>
            {
                using (var reader = new StreamReader(new FileStream(asc, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd().Contains("End Triggerblock");
            });
            // The base line must be the second line, including its trailing tab, and the frame
            // must follow it as the third.
            string[] lines = File.ReadAllLines(asc);
            Assert.Equal("base hex timestamps absolute\t", lines[1]);
            Assert.Equal("0.001 1 18FF50E5x Rx d 8 01 02 03 04 05 06 07 08", lines[2]);
            File.Delete(asc);
        }

        [Fact]
        public void SettingsDialog_ProjectAndCanSettingAreUsedByTheReload()
        {
            // Settings are enabled only while the system is stopped (see the first test), so the
            // system is stopped before the settings item is used.
            Call("itemStartStop_Click", main, null);
            string config = PClassAll.DataBaseDirectory + "Configuration\\";
            // A copy of the shipped project to switch to, so the Default files stay untouched.
            CopyFolder(config + "Default", config + "MainWindowTest");
            try
            {
                // The device type the dialog showed when it opened, read before the answer
                // overwrites it.
                string shown = null;
                Answer("DevExpressFormSysConfig", f =>
                {
                    TestKit.Get<Control>(f, "comboProject").Text = "MainWindowTest";
                    shown = TestKit.Get<Control>(f, "comboDeviceType").Text;
                    TestKit.Get<Control>(f, "comboDeviceType").Text = "ZLG_2E_U";
                    TestKit.Get<Control>(f, "txtDeviceIndex").Text = "1";
                    Click(f, "btnOK");
                });
                // The settings navigation item's handler opens the dialog; the answer switches the
                // project, sets the adapter and presses OK, and the handler then reloads.
                Call("ButChanageWindow_Click", NavItem("SettingBar"), null);

                // The dialog opened on the Default project's adapter type.
                Assert.Equal("USBCAN2", shown);
                Assert.Equal("MainWindowTest", IniFiles.IniReadValue("Login", "comboxItemSelect", "", iniFile));
                // The reload points the program at the copy's folder, with the trailing separator
                // that paths are built on.
                Assert.Equal(config + "MainWindowTest\\", PClassAll.source_Config_Address);
                Call("itemStartStop_Click", main, null);
                // Starting again reads CANSetup from the copied project, so the new adapter type
                // and the channel typed as "1" are now in use.
                Assert.Equal("ZLG_2E_U", gClassCANSetup.DeviceType);
                Assert.Equal(1, gClassCANSetup.DeviceChannel);
                // Default still holds the old type, which shows that OK saved into the selected
                // copy and not into Default.
                Assert.Equal("USBCAN2", Query(config + "Default\\" + PClassAll.DataBase_SysSetupInfo, "select gDeviceType from CANSetup where gID=1"));
            }
            finally
            {
                // A failed assert after the restart would leave the system running on the copy's
                // settings, so it is stopped before the copy is removed.
                if (Field<bool>("SystemHasStart"))
                {
                    Call("itemStartStop_Click", main, null);
                }
                // Puts back the project that the other tests and the next program start expect.
                IniFiles.IniWriteValue("Login", "comboxItemSelect", "Default", iniFile);
                PClassAll.source_Config_Address = config + "Default\\";
                // The source address was reset above, so nothing points at the copy when it is
                // deleted.
                Directory.Delete(config + "MainWindowTest", true);
            }
        }

        [Fact]
        public void UserManagement_LoginChangePasswordAndAddUser()
        {
            // The current project's user database, read and cleaned directly through SQLite.
            string users = PClassAll.source_Config_Address + PClassAll.DataBase_UserManangeInfo;
            PClassAll.LoginUserLevel = 0; // nobody logged in, as at the program's start
            try
            {
                // A wrong password keeps the dialog open; the right one logs in and closes it. Nobody has logged in
                // yet, so the add-user tab is not offered.
                bool openAfterWrongPassword = false;
                // Holds the tab count each answer saw; it is read after OpenUserManagement
                // returns.
                int tabsAtOpening = 0;
                Answer("DevExpressUserManager_Main", f =>
                {
                    tabsAtOpening = Tabs(f);
                    TestKit.Get<Control>(f, "txtUserName").Text = "admin";
                    TestKit.Get<Control>(f, "txtPassword").Text = "wrong";
                    Click(f, "btnConfirm");
                    // Read right after the click: a wrong password leaves the form visible, so the
                    // same dialog is then used for the right login.
                    openAfterWrongPassword = f.Visible;
                    TestKit.Get<Control>(f, "txtUserName").Text = "admin";
                    TestKit.Get<Control>(f, "txtPassword").Text = "admin";
                    Click(f, "btnConfirm");
                });
                OpenUserManagement();
                // Two tabs while nobody is logged in; the third tab, for adding users, appears
                // only for the administrator further down.
                Assert.Equal(2, tabsAtOpening);
                Assert.True(openAfterWrongPassword);
                Assert.Contains("UserName or password is err,please check it.", messages);
                Assert.Equal("admin", PClassAll.LoginUserName);
                // Level 2 belongs to the administrator account here, and the status bar shows the
                // matching label.
                Assert.Equal(2, PClassAll.LoginUserLevel);
                Assert.Equal("管理员: admin", Field<DevExpress.XtraBars.BarStaticItem>("barStaticUserText").Caption);

                // Opened again while the administrator is logged in, the same dialog offers the add-user tab; adding
                // a user leaves the logged-in user as he was.
                Answer("DevExpressUserManager_Main", f =>
                {
                    tabsAtOpening = Tabs(f);
                    // Page index 2 is the add-user page, which exists only because the
                    // administrator is logged in.
                    TestKit.Get<DevExpress.XtraBars.Navigation.TabPane>(f, "tabPane1").SelectedPageIndex = 2;
                    TestKit.Get<Control>(f, "txtAddUserName").Text = "mwtest";
                    TestKit.Get<Control>(f, "txtAddUserPW").Text = "pw1";
                    // Authority index 0 gives level 3, the level then asserted for the new user in
                    // the database.
                    TestKit.Get<DevExpress.XtraEditors.RadioGroup>(f, "radioAuthority").SelectedIndex = 0;
                    Click(f, "btnConfirm");
                });
                OpenUserManagement();
                Assert.Equal(3, tabsAtOpening);
                Assert.Contains("Add user succeed.", messages);
                // Query returns the level as text, or "" when no row matches both user and
                // password.
                Assert.Equal("3", Query(users, "select Level from UserManagement where UserName='mwtest' and UserPassword='pw1'"));
                Assert.Equal(2, PClassAll.LoginUserLevel);
                Assert.Equal("管理员: admin", Field<DevExpress.XtraBars.BarStaticItem>("barStaticUserText").Caption);

                Answer("DevExpressUserManager_Main", f =>
                {
                    // Page index 1 is the change-password page; both new-password boxes get the
                    // same text.
                    TestKit.Get<DevExpress.XtraBars.Navigation.TabPane>(f, "tabPane1").SelectedPageIndex = 1;
                    TestKit.Get<Control>(f, "txtChangeUserName").Text = "mwtest";
                    TestKit.Get<Control>(f, "txtChangeOldPW").Text = "pw1";
                    TestKit.Get<Control>(f, "txtChangeNewPW1").Text = "pw2";
                    TestKit.Get<Control>(f, "txtChangeNewPW2").Text = "pw2";
                    Click(f, "btnConfirm");
                });
                OpenUserManagement();
                Assert.Contains("The password change is successful.", messages);

                // The new user logs in; for a user the add-user tab is not offered at the next opening.
                Answer("DevExpressUserManager_Main", f =>
                {
                    // The dialog was last left on page 1, so the login page is selected again.
                    TestKit.Get<DevExpress.XtraBars.Navigation.TabPane>(f, "tabPane1").SelectedPageIndex = 0;
                    TestKit.Get<Control>(f, "txtUserName").Text = "mwtest";
                    TestKit.Get<Control>(f, "txtPassword").Text = "pw2";
                    Click(f, "btnConfirm");
                });
                OpenUserManagement();
                Assert.Equal("mwtest", PClassAll.LoginUserName);
                Assert.Equal(3, PClassAll.LoginUserLevel);
                Assert.Equal("普通用户: mwtest", Field<DevExpress.XtraBars.BarStaticItem>("barStaticUserText").Caption);

                Answer("DevExpressUserManager_Main", f =>
                {
                    tabsAtOpening = Tabs(f);
                    // Closed without clicking anything; it is opened only to count the tabs shown
                    // to a level-3 user.
                    f.Close();
                });
                OpenUserManagement();
                // A level-3 user gets two tabs, the same as when nobody is logged in.
                Assert.Equal(2, tabsAtOpening);
            }
            finally
            {
                // The window keeps the dialog in this field between openings; ?. covers a failure
                // that came before the dialog was created.
                Field<Form>("devExpressUserManagerMain")?.Dispose();
                // Removes the added user even if an assert failed, so "mwtest" can be added again
                // next time.
                Query(users, "delete from UserManagement where UserName='mwtest'");
            }
        }

        [Fact]
        public void LanguageSwitch_IsKeptForTheNextStart()
        {
            // The current project's configuration database; its SysSetupInfo row with
            // CurrentDefultItem=1 holds the language.
            string config = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
            try
            {
                // Switching to English stores Language=1 and relabels the open window at once,
                // running captions included ("Stop").
                Call("ItemEnglish_Click", null, null);
                Assert.Equal("1", Query(config, "select Language from SysSetupInfo where CurrentDefultItem=1"));
                Assert.Equal("Stop", NavItem("StartBar").Caption);
                Assert.Equal("Monitoring", NavItem("MonitoringBar").Caption);

                Call("itemStartStop_Click", main, null);
                // Reset in memory, so a 1 after changProject can only come from the stored value.
                PClassAll.Language = 0;
                using (DevExpressFormMain next = new DevExpressFormMain())
                {
                    // changProject is invoked directly on a window that was never shown, so no
                    // Load runs; the language has to be read back from the database.
                    typeof(DevExpressFormMain).GetMethod("changProject").Invoke(next, null);
                    Assert.Equal(1, PClassAll.Language);
                    Assert.Equal("Start", TestKit.Get<DevExpress.XtraNavBar.NavBarItem>(next, "StartBar").Caption);
                }

                // Switching back stores 0 and relabels the running window.
                Call("ItemChinese_Click", null, null);
                Assert.Equal("0", Query(config, "select Language from SysSetupInfo where CurrentDefultItem=1"));
                Assert.Equal("启动系统", NavItem("StartBar").Caption);
            }
            finally
            {
                // Restores both memory and database in case an assert above ended the test early.
                PClassAll.Language = 0;
                Query(config, "update SysSetupInfo set Language=0 where CurrentDefultItem=1");
            }
        }

        [Fact]
        public void Exit_OnlyOkClosesTheProgram()
        {
            // With the system stopped, the closing handler is called directly, as a close of the
            // window would reach it.
            Call("itemStartStop_Click", main, null);
            // Cancel on the exit dialog must leave the window open and visible.
            Answer("DevExpressFormSysClose", f => Click(f, "btnCancel"));
            Call("FormMain_FormClosing", main, null);
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);

            // OK lets the handler close and dispose the window, so the test's Dispose skips its
            // own close.
            Answer("DevExpressFormSysClose", f => Click(f, "btnOK"));
            Call("FormMain_FormClosing", main, null);
            Assert.True(main.IsDisposed);
        }

        // The next visible form of that type gets the action (on its own thread); every message box is
        // answered OK and its text kept.
        private void Answer(string formType, Action<Form> action)
        {
            // Forms are matched by the simple name of their type, so the program's dialog types
            // need not be referenced.
            dialogs.Answer(f => f.GetType().Name == formType, action);
        }

        private object Call(string method, object sender, object e)
        {
            // Searches public and non-public instance methods with two parameters, the shape of an
            // event handler; when a name is overloaded, the overload whose second parameter type
            // starts with "NavBar" comes first.
            MethodInfo m = typeof(DevExpressFormMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(x => x.Name == method && x.GetParameters().Length == 2)
                .OrderBy(x => x.GetParameters()[1].ParameterType.Name.StartsWith("NavBar") ? 0 : 1).First();
            // The sender is passed through, so a shared handler such as ButChanageWindow_Click
            // receives the navigation item it is meant to act on.
            object result = m.Invoke(main, new[] { sender, e });
            // Runs queued messages, so layout and painting triggered by the handler are done
            // before the asserts.
            Application.DoEvents();
            return result;
        }

        // On the dialog's own thread: no message loop run after the click.
        private static void Click(Form form, string button) => TestKit.Click(TestKit.Get<Control>(form, button), pump: false);

        // The user dialog as the navigation item opens it; the main window keeps the dialog and shows it again at
        // the next opening.
        private void OpenUserManagement()
        {
            // The call returns once the answer registered beforehand has closed the dialog, and
            // the values that answer captured are then read.
            Call("ButChanageWindow_Click", NavItem("SysUserBar"), null);
        }

        /// <summary>
        /// The tab pane is read as a TabControl, and its tab count is taken.
        /// </summary>
        private static int Tabs(Form userDialog) => TestKit.Get<TabControl>(userDialog, "tabPane1").TabCount;

        /// <summary>
        /// Reads a private field of the main window by name.
        /// </summary>
        private T Field<T>(string name) => TestKit.Get<T>(main, name);

        private DevExpress.XtraNavBar.NavBarItem NavItem(string name)
        {
            return Field<DevExpress.XtraNavBar.NavBarItem>(name);
        }

        private static string Query(string db, string sql)
        {
            // FailIfMissing makes a wrong path throw instead of creating an empty database.
            using (var conn = new SQLiteConnection("Data Source=" + db + ";FailIfMissing=true"))
            {
                conn.Open();
                // ExecuteScalar returns the first column of the first row; null, as with no row or
                // an update or delete, becomes "" through Convert.ToString.
                return Convert.ToString(new SQLiteCommand(sql, conn).ExecuteScalar());
            }
        }

        private static void CopyFolder(string from, string to)
        {
            // The target is created first, and existing files are overwritten, so copying over an
            // earlier leftover still works.
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                // Subfolders are copied recursively under the same names.
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
