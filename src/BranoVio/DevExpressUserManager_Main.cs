/*
 * Runs a three-page user dialog against the UserManagement table: signing in as another user,
 * changing a password, and adding a user, picked by the selected tab page index when Confirm is
 * pressed. Each operation opens the shared DataBase connection, sets its sql field, runs SelectDB
 * or UpdateDB, and closes the connection again. A successful sign-in writes the name, password,
 * level and permitted module numbers into PClassAll static fields. The constructor's refresh
 * delegate runs after every Confirm, and Cancel and Exit drop the static login to level 3.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BranoVio
{
    public partial class DevExpressUserManager_Main : XtraForm
    {
        /// <summary>
        /// Called after every Confirm click, whether or not the operation succeeded, so the owner
        /// can redraw its current-user display.
        /// </summary>
        DevExpressFormMain.DelegateRefreshUser freshUser;
        DataBaseClass DataBase = new DataBaseClass();
        /// <summary>
        /// Built once when the form is created, so later changes to either PClassAll string do not
        /// reach this form.
        /// </summary>
        string DBSource = PClassAll.source_Config_Address + PClassAll.DataBase_UserManangeInfo;
        public DevExpressUserManager_Main(DevExpressFormMain.DelegateRefreshUser _freshUser )
        {
            InitializeComponent();
            freshUser = _freshUser;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Exactly one row must match both the user name and the old password; zero or several
        /// matches give the same "incorrect" message. Any exception closes the connection and shows
        /// its message.
        /// </summary>
        private void ChangePassWord()
        {
            try
            {
                string username = txtChangeUserName.Text;
                string oldPassword = txtChangeOldPW.Text;
                string NewPassword1 = txtChangeNewPW1.Text;
                string NewPassword2 = txtChangeNewPW2.Text;
                DataBase.OpenDBConnect(DBSource,PClassAll.DataBasePassword);
                DataBase.sql = "select * from UserManagement where UserName='" + Quote(username) + "' and UserPassword='" + Quote(oldPassword) + "'";
                DataTable dt = DataBase.SelectDB();
                int i = dt.Rows.Count;

                if (i == 1)
                {
                    // The two new entries are compared only after the credentials pass, so a
                    // mismatch never touches the table.
                    if (NewPassword1 == NewPassword2)
                    {
                        DataBase.sql = "update  UserManagement set UserPassword ='" + Quote(NewPassword1) + "' where UserName='" + Quote(username) + "'";
                        if (DataBase.UpdateDB())
                        {
                            MessageBox.Show("The password change is successful.");
                        }
                        else
                        {
                            MessageBox.Show("The password change is fail.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Input the new password error,please re-enter.");
                    }
                }
                else
                {
                    MessageBox.Show("Input the username or old password is incorrect,please re-enter.");
                }
                DataBase.CloseDBConnect();
            }
            catch (Exception ex)
            {
                DataBase.CloseDBConnect();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only when exactly one row matches; btnConfirm_Click uses this result to
        /// decide whether the form closes.
        /// </summary>
        private bool ChangeUser()
        {
            string username = txtUserName.Text;
            string password = txtPassword.Text;
            DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword);
            DataBase.sql = "select * from UserManagement where UserName='" + Quote(username) + "' and UserPassword='" + Quote(password) + "'";
            DataTable dt = DataBase.SelectDB();
            int i = dt.Rows.Count;

            if (i == 1)
            {
                PClassAll.LoginUserName = username;
                PClassAll.LoginUserPassword = password;
                // A lower Level means more authority here. The next query keeps modules whose 权限
                // value is at least this level, so level 2 gets rows with 权限 2 and above.
                PClassAll.LoginUserLevel = Convert.ToByte(dt.Rows[0]["Level"]);
                // Level is a byte, so concatenating it adds only digits to the SQL.
                DataBase.sql = "select * from PopedomSetting where 权限 >=" + PClassAll.LoginUserLevel + " order by 模块编号";    //查询出有权限的项
                DataTable dt1 = DataBase.SelectDB();
                int j = dt1.Rows.Count;
                // The module list is replaced wholesale and sized to the row count, in 模块编号 order.
                PClassAll.UserModuleNum = new string[j];
                for (int p = 0; p < j; p++)
                {
                    PClassAll.UserModuleNum[p] = dt1.Rows[p]["模块编号"].ToString();
                }
                DataBase.CloseDBConnect();

                MessageBox.Show("Changer user success!");
                txtUserName.Text = "";
                txtPassword.Text = "";
                // Recomputes the Add New User page's visibility for the newly signed-in level.
                DisplayAddPage();
                return true;
            }
            else
            {
                DataBase.CloseDBConnect();
                MessageBox.Show("UserName or password is err,please check it."); // 用户名或密码输入错误
                txtUserName.SelectAll();
                return false;
            }
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Starts true, so the password and add-user pages always close the form after running.
            // Only a failed sign-in on page 0 keeps it open.
            bool CloseFlag_changeUser = true;
            // Disabled while the chosen operation and its message boxes run, then re-enabled
            // before the refresh.
            btnConfirm.Enabled = false;
            switch (tabPane1.SelectedPageIndex)
            {
                case 0:
                    CloseFlag_changeUser = ChangeUser();
                    break;
                case 1:
                    ChangePassWord();
                    break;
                case 2:
                    AddNewUser();
                    break;
            }
            btnConfirm.Enabled = true;
            freshUser();
            if (CloseFlag_changeUser) Close();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            switch (tabPane1.SelectedPageIndex)
            {
                case 0:
                    txtUserName.Text = "";
                    txtPassword.Text = "";
                    break;
                case 1:
                    txtChangeUserName.Text = "";
                    txtChangeOldPW.Text = "";
                    txtChangeNewPW1.Text = "";
                    txtChangeNewPW2.Text = "";
                    break;
                case 2:
                    txtAddUserName.Text = "";
                    txtAddUserPW.Text = "";
                    break;
            }
        }
        /// <summary>
        /// Key value 13 is Enter; it runs the same confirm path as the button.
        /// </summary>
        private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13) //回车检测
            {
                btnConfirm_Click(sender, e);
            }
        }
        private void AddNewUser()//添加新用户
        {
            try
            {
                string username = txtAddUserName.Text;
                string password = txtAddUserPW.Text;
                // Stays 3 when no radio item is selected (SelectedIndex -1). Index 0 gives 3 and
                // index 1 gives 2.
                byte level = 3;
                if(radioAuthority.SelectedIndex == 0)
                {
                    level = 3;
                }
                else if(radioAuthority.SelectedIndex == 1)
                {
                    level = 2;
                }
                DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword);
                DataBase.sql = "select * from UserManagement where UserName='" + Quote(username) + "'";
                DataTable dt = DataBase.SelectDB();
                int i = dt.Rows.Count;

                // Only exactly one existing row counts as a duplicate name.
                if (i == 1)
                {
                    MessageBox.Show("UserName exist."); //用户名已存在
                }
                else
                {
                    // DisplayName is stored as the user name. If UpdateDB returns false, no
                    // message is shown and the fields keep their text.
                    StringBuilder sqlstr = new StringBuilder("insert into UserManagement(UserName,UserPassword,DisplayName,Level)Values('"); // 添加新用户
                    sqlstr.Append(Quote(username)).Append("','");
                    sqlstr.Append(Quote(password)).Append("','");
                    sqlstr.Append(Quote(username)).Append("',");
                    sqlstr.Append(level).Append(")");
                    DataBase.sql = sqlstr.ToString();
                    if (DataBase.UpdateDB())
                    {
                        txtAddUserName.Text = "";
                        txtAddUserPW.Text = "";
                        MessageBox.Show("Add user succeed."); // 创建新用户成功
                    }

                }
                DataBase.CloseDBConnect();
            }
            catch (Exception ex)
            {
                DataBase.CloseDBConnect();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Levels above 2 hide the page; any lower value shows it. Unlike the Load check, this also
        /// includes 0.
        /// </summary>
        private void DisplayAddPage()
        {
            if (PClassAll.LoginUserLevel > 2)
            {
                tabNavigationPage3.PageVisible = false;
            }
            else
            {
                tabNavigationPage3.PageVisible = true;
            }
        }
        /// <summary>
        /// Shows the add-user page only for levels 1 or 2. Then, by PClassAll.Language, it
        /// overwrites the radio item captions and the title with Chinese (0) or English text.
        /// </summary>
        private void DevExpressUserManager_Main_Load(object sender, EventArgs e)
        {
            tabNavigationPage3.PageVisible = PClassAll.LoginUserLevel == 1 || PClassAll.LoginUserLevel == 2;
            tabPane1.SelectedPageIndex = 0;

            if (PClassAll.Language == 0)//中文
            {
                radioAuthority.Properties.Items[0].Description = "普通用户";
                radioAuthority.Properties.Items[1].Description = "管理员";
                this.Text = "用户管理";
            }
            else
            {
                radioAuthority.Properties.Items[0].Description = "User";
                radioAuthority.Properties.Items[1].Description = "Adminstrator";
                this.Text = "User Managermet";
            }
        }

        /// <summary>
        /// Also handles btExit. It resets the level to 3 and sets a default name in the current
        /// language. LoginUserPassword and UserModuleNum keep their old values, and freshUser is
        /// not called.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            PClassAll.LoginUserLevel = 3;
            if (PClassAll.Language == 0) //中文
            {
                PClassAll.LoginUserName = "普通用户"; //用LoginUserName 更新 姓名。
            }
            else
            {
                PClassAll.LoginUserName = "user";
            }
            this.Close();
        }
    }
}
