/*
 * Exercises the login-parameter window, which saves to row 100014 and feeds the main window's page
 * address, and checks the about box's version label.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WebKit;
using Xunit;

namespace DRAVIZA.Tests
{
    public class LoginAndAboutTests : FormTest
    {
        [Fact]
        public void LoginParameters_AreSavedAndUsedByTheNextPage_AnEmptyUserIsRefused()
        {
            FormMain main = NewMain();
            FormEnterInfo login = new FormEnterInfo();
            login.Show();
            Assert.Equal("admin", Field<TextBox>(login, "txt_user_name").Text);
            // An empty user name must be refused before anything is written; this gives the first
            // recorded dialog.
            Field<TextBox>(login, "txt_user_name").Text = "";
            Click(login, "btn_save");
            Field<TextBox>(login, "txt_mis_ip").Text = "127.0.0.1:8";
            Field<TextBox>(login, "txt_user_name").Text = "li";
            Field<TextBox>(login, "txt_password").Text = "secret";
            Click(login, "btn_save");
            Assert.Equal(new[] { "保存失败: 禁止保存：MIS服务器地址和用户名不能为空，请检查！", "更新成功: 成功更新登录参数！" }, Dialogs);
            // Row 100014 holds the MIS address, user and password in text_2 to text_4.
            Assert.Equal("127.0.0.1:8|li|secret", Sql("select text_2, text_3, text_4 from all_around_value where inner_id=100014;"));
            Click(main, "MenuRefreshWindow");
            // The main window was made before the save, yet its refresh uses the new user "li".
            // The save therefore updates what the next page load reads.
            Assert.Contains("?tokenusername=li&tokenkey=" + Data.TokenKey("") + "&", Field<WebKitBrowser>(main, "webKitBrowser").Text);
        }

        [Fact]
        public void MissingDataFile_FailsTheSave_AndIsNotMade()
        {
            string dataFile = Path.Combine(DataDir, "jalnevik.mdb");
            // With the data file gone, saving must show an error and must not create a new file in
            // its place.
            File.Delete(dataFile);
            FormEnterInfo login = new FormEnterInfo();
            login.Show();
            Click(login, "btn_save");
            Assert.StartsWith("系统提示: 保存出错：", Dialogs.Single());
            Assert.False(File.Exists(dataFile));
        }

        [Fact]
        public void AboutBox_ShowsTheVersion()
        {
            NewMain();
            AboutBox about = new AboutBox();
            Assert.Equal("版本：V25.0515A", Field<Label>(about, "lbl_app_version").Text);
        }
    }
}
