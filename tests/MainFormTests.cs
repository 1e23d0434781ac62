/*
 * Drives frmMain through its password prompt, connection settings, screen lock, exit and version
 * dialog, while FormTest's timer answers each modal dialog with the queued passwords, FillSettings
 * and OK on message boxes. Settings placed in Settings.Default before Start show up on the new
 * form, and each test then checks labels, menu enablement, saved settings or the collected message
 * texts.
 */
using System.Windows.Forms;
using Door_Opener.Properties;
using Xunit;

namespace Door_Opener.Tests
{
    public class MainFormTests : FormTest
    {
        [Fact]
        public void StartRefusesAWrongPasswordAndShowsTheDoorsOfTheSettings()
        {
            Settings.Default.d1Name = "正面玄関";
            Settings.Default.d4Name = "倉庫";

            // "9999" is refused with one message box and a second prompt then takes "0000"; the
            // empty queue shows that both were used.
            Start("9999", "0000");

            Assert.Equal(new[] { "パスワードが違います。" }, Messages);
            Assert.Empty(Passwords);
            Assert.Equal("正面玄関", Get<Label>("lblDoor1").Text);
            // Door 2's name is not set here, so the label shows the first-run value, asserted as
            // オフィス.
            Assert.Equal("オフィス", Get<Label>("lblDoor2").Text);
            Assert.Equal("倉庫", Get<Label>("lblDoor4").Text);
            // No door is marked in use, so 接続開始 stays disabled.
            Assert.False(Menu("接続開始").Enabled);
        }

        [Fact]
        public void CancelAtThePasswordEndsTheProgram()
        {
            // With no password queued the timer clicks btnCancel; Application.Run returning shows
            // the form closed without any message box.
            Application.Run(new frmMain());
            Assert.Empty(Messages);
        }

        [Fact]
        public void ConnectionSettingsReachTheLabelsAndConnectFollowsTheDoorsInUse()
        {
            Start("0000");
            // 接続設定 asks for the password again before frmSetting opens, so a second "0000" must be
            // queued.
            Passwords.Enqueue("0000");
            FillSettings = f =>
            {
                Find<CheckBox>(f, "chkUse2").Checked = true;
                Find<TextBox>(f, "txtName2").Text = "会議室";
                Find<TextBox>(f, "txtIP2").Text = "127.0.0.2";
                Find<ComboBox>(f, "cmbRelayNo2").Text = "2";
            };
            Menu("接続設定").PerformClick();

            Assert.Equal("会議室", Get<Label>("lblDoor2").Text);
            Assert.True(Menu("接続開始").Enabled);
            // Reload rereads stored settings, so these checks see what was written rather than
            // only in-memory values.
            Settings.Default.Reload();
            Assert.True(Settings.Default.d2Use);
            Assert.Equal("127.0.0.2", Settings.Default.d2IP);
            Assert.Equal("2", Settings.Default.d2RelayNo);

            Passwords.Enqueue("0000");
            FillSettings = f => Find<CheckBox>(f, "chkUse2").Checked = false;
            Menu("接続設定").PerformClick();
            Assert.False(Menu("接続開始").Enabled);

            // The wrong password gives the same refusal, which is the test's only message.
            Passwords.Enqueue("1234");
            Menu("接続設定").PerformClick();
            Assert.Equal(new[] { "パスワードが違います。" }, Messages);
        }

        [Fact]
        public void ScreenLockLeavesOnlyItsItemUntilThePasswordLiftsIt()
        {
            Settings.Default.d1Use = true;
            Start("0000");

            Menu("ロック").PerformClick();
            Assert.False(Get<CheckBox>("chkAuto").Enabled);
            Assert.False(Get<NumericUpDown>("nUDtime").Enabled);
            foreach (string item in new[] { "接続", "接続設定", "バージョン情報", "終了" })
                Assert.False(Menu(item).Enabled, item);
            Assert.True(Menu("ロック").Enabled);

            // Clicking again with no password queued cancels the prompt, so the lock stays.
            Menu("ロック").PerformClick();
            Assert.False(Get<CheckBox>("chkAuto").Enabled);

            Passwords.Enqueue("0000");
            Menu("ロック").PerformClick();
            Assert.True(Get<CheckBox>("chkAuto").Enabled);
            foreach (string item in new[] { "接続", "接続開始", "接続設定", "バージョン情報", "終了" })
                Assert.True(Menu(item).Enabled, item);
            // Door 1 is in use but nothing is connected, so only 切断 remains disabled.
            Assert.False(Menu("切断").Enabled);
            Assert.Equal("画面ロック", Menu("ロック").Text);
        }

        [Fact]
        public void AutoRelockAndWidthAreSavedOnExitAndComeBackOnTheNextStart()
        {
            Start("0000");
            Get<CheckBox>("chkAuto").Checked = false;
            Get<NumericUpDown>("nUDtime").Value = 25;
            Main.Width = 300;
            // 終了 must save these values and dispose the form, so the next Start builds a fresh
            // frmMain from them.
            Menu("終了").PerformClick();
            Assert.True(Main.IsDisposed);

            Settings.Default.Reload();
            Start("0000");
            Assert.False(Get<CheckBox>("chkAuto").Checked);
            Assert.Equal(25, Get<NumericUpDown>("nUDtime").Value);
            Assert.Equal(300, Main.Width);
            Assert.Empty(Messages);
        }

        [Fact]
        public void VersionShowsTheAssemblyVersion()
        {
            Start("0000");
            Menu("バージョン情報").PerformClick();
            // The expected text is "Door Opener", CRLF, then the version of the assembly that
            // defines frmMain.
            Assert.Equal(new[] { "Door Opener\r\n" + typeof(frmMain).Assembly.GetName().Version }, Messages);
        }
    }
}
