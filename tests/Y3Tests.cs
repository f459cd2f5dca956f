/*
 * Tests of the login window frmLogIn and of helpers on ABC and frmMain, reached through private
 * fields and methods by reflection. ClickLogin presses the login button while a Windows Forms
 * timer closes the message box and records its text. PerformClick runs on the same thread, so the
 * timer only ticks while a modal box pumps messages. ForgetLoginSettings removes saved keys from
 * the exe config so the next window falls back to its defaults. The tests cover the dongle
 * refusal, settings carried from one window to the next, Dstring's byte shift and padding, and the
 * number masking.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Y3呼叫中心坐席;
using Y3呼叫中心坐席.WebServces;

namespace BackEnd.Tests
{
    // The agent program 001_Y3: its login window (which saves its settings in this test run's
    // config file) and the rules of ABC and frmMain behind the licence check.
    public class Y3Tests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Field<T>(object owner, string name)
        {
            // A wrong name gives a null FieldInfo, so the test fails with a NullReferenceException
            // rather than an assertion.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        // Presses 登录 and returns the text of the message box the login ends in, closing it.
        static string ClickLogin(frmLogIn login)
        {
            string shown = null;
            // This Timer is the Windows Forms one, so its Tick runs on the UI thread during the
            // message box's modal loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name != "MessageBoxForm") continue;
                        shown = (string)form.GetType().GetField("msgbox_text", Any).GetValue(form);
                        form.Close();
                        // Each tick closes at most one box. If the login shows several boxes in
                        // turn, shown ends up holding the last one's text.
                        return;
                    }
                };
                timer.Start();
                Field<Button>(login, "btnYes").PerformClick();
            }
            // If no box appeared before the click returned, this is null.
            return shown;
        }

        // A first start: none of the keys frmLogIn seeds in appSettings.
        static void ForgetLoginSettings()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A missing PBXUser is taken to mean nothing was saved, so the file is left untouched.
            if (config.AppSettings.Settings["PBXUser"] == null) return;
            foreach (string key in new[] { "PBXUser", "PBXPassword", "DogIP", "IsNetDog", "CTI", "CTIIP" })
                config.AppSettings.Settings.Remove(key);
            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, ConfigurationManager.AppSettings would keep serving the cached
            // values, not the ones just removed.
            ConfigurationManager.RefreshSection("appSettings");
        }

        [Fact]
        public void LoginIsRefusedWithTheDongleErrorAndGoesNoFurther()
        {
            using (var login = new frmLogIn())
            {
                login.Show();
                Field<TextBox>(login, "txtUser").Text = "8001";
                Field<TextBox>(login, "txtPassword").Text = "secret";

                Assert.Equal(ABC.DogError, ClickLogin(login));

                // Stopped at the dongle: no extension handed on, no server or user check.
                Assert.Equal("正在检查加密狗...", Field<Label>(login, "label8").Text);
                Assert.Null(Y3呼叫中心坐席.mdi.frmIE.strWorkNO);
                // The PBX fields keep the values the window loaded, because the login stopped
                // before going further.
                Assert.Equal("6018", login._pbxTel1);
                Assert.Equal("1234", login._pbxPassword);
                Assert.Equal("http://abc.example:8000/AgsoftDMSServices", ABC.WebServiceURL);
            }
        }

        [Fact]
        public void SavedPbxAndLicenceSettingsAreReadByTheNextLoginWindow()
        {
            ForgetLoginSettings();
            using (var login = new frmLogIn())
            {
                // seeded from Properties.Settings
                Assert.Equal("6010", Field<TextBox>(login, "txtPBXUser").Text);
                Assert.True(Field<CheckBox>(login, "chkIsLocal").Checked);
                Assert.True(Field<RadioButton>(login, "rbCTI2").Checked);

                login.Show();
                Field<TextBox>(login, "txtPBXUser").Text = "6123";
                Field<RadioButton>(login, "rbCTI4").Checked = true;
                Field<CheckBox>(login, "chkIsLocal").Checked = false;
                Field<TextBox>(login, "txtDogs").Text = "127.0.0.1:3001";
                // The click still fails at the dongle, so the next window shows that the settings
                // were saved before that check.
                Assert.Equal(ABC.DogError, ClickLogin(login));
            }
            using (var next = new frmLogIn())
            {
                Assert.Equal("6123", Field<TextBox>(next, "txtPBXUser").Text);
                Assert.True(Field<RadioButton>(next, "rbCTI4").Checked);
                Assert.False(Field<CheckBox>(next, "chkIsLocal").Checked);
                // The address box is enabled because chkIsLocal was saved unchecked.
                Assert.True(Field<TextBox>(next, "txtDogs").Enabled);
                Assert.Equal("127.0.0.1:3001", Field<TextBox>(next, "txtDogs").Text);
            }
        }

        [Fact]
        public void DstringShiftsEachGb2312ByteAndPadsLongNumbersWithRandomDigits()
        {
            // BarcodeNum 88888 without a licence: 888 less 255 until <= 255 gives the shift 123.
            Assert.Equal("acaeb3", ABC.Dstring("138"));
            // past 255 the byte wraps by 255: 电 = B5 E7 gives 31 63
            Assert.Equal("3163", ABC.Dstring("电"));
            // 8 hex digits or more get a random digit on each side
            string padded = ABC.Dstring("1380");
            // "1380" is four bytes, or 8 hex digits, so the two padding digits make 10.
            Assert.Equal(10, padded.Length);
            // The digit 0 is 0x30 = 48, and 48 + 123 = 171 = ab, which follows the acaeb3 of
            // "138".
            Assert.Equal("acaeb3ab", padded.Substring(1, 8));
            Assert.True(char.IsDigit(padded[0]) && char.IsDigit(padded[9]));
            Assert.Equal(string.Empty, ABC.Dstring(null));
        }

        [Fact]
        public void GetHideTelForLabeDropsALeading9AndMasksTheLast8Digits()
        {
            using (var main = new frmMain())
            {
                MethodInfo hide = typeof(frmMain).GetMethod("GetHideTelForLabe", Any);
                // The method is private, so it is called through reflection on this window.
                Func<string, string> label = tel => (string)hide.Invoke(main, new object[] { tel });

                // The leading 9 is dropped, leaving 13812345678, and its last 8 digits are masked.
                Assert.Equal("138********", label("913812345678"));
                Assert.Equal("********", label("88886666"));
                // After its 9 is dropped this number has 7 digits, and the result asserted is
                // three stars.
                Assert.Equal("***", label("91234567"));

                main._isHideTel = false;
                // With hiding off, only one leading 9 is dropped and nothing is masked.
                Assert.Equal("913812345678", label("9913812345678"));
            }
        }
    }
}
