/*
 * Drives the registration window by reflection on its private controls and buttons, and uses
 * Ui.Messages to collect and close the message boxes the buttons raise. Tests that read or write
 * the registration values under HKCU\SOFTWARE\mpldsjsoftbase\reginfo run inside
 * Ui.WithRegistration, so each starts from a known state and the earlier values are put back. The
 * cases cover four things: opening shows the machine code and the stored values, a blank name or
 * code is refused, registering persists both values, and a code encrypted under another key still
 * leaves the countdown's full-screen button disabled.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using zalrotra;

namespace fenmetra.Tests
{
    public class RegFormTests
    {
        /// <summary>
        /// Both the copy and the register buttons show this one message when the name or the code
        /// is blank.
        /// </summary>
        const string Empty = "注册名字为空或特征码为空！";

        /// <summary>
        /// The form is shown rather than only constructed, so its Load event has already run when a
        /// test reads its controls.
        /// </summary>
        static RegForm Open()
        {
            Ui.Ready();
            RegForm form = new RegForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// OpenSubKey returns null for a missing key, so this is only called inside
        /// WithRegistration, which creates the key; an absent value gives null.
        /// </summary>
        static string Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\mpldsjsoftbase\reginfo"))
            {
                return (string)key.GetValue(name);
            }
        }

        [Fact]
        public void OpeningShowsThisMachinesCodeAndTheStoredRegistration()
        {
            Ui.WithRegistration("张三", "CODE", () =>
            {
                using (RegForm form = Open())
                {
                    string code = Ui.Field<TextBox>(form, "hardId_txtbox").Text;
                    // The machine code is hex, two digits per byte, and its bytes are read as
                    // UTF-16 text. For example, code 4100 gives bytes 41 00, which is "A".
                    byte[] bytes = Enumerable.Range(0, code.Length / 2).Select(i => Convert.ToByte(code.Substring(i * 2, 2), 16)).ToArray();
                    // The decoded text must contain the MAC of the last non-loopback adapter that
                    // is up, as upper-case hex bytes joined by colons.
                    string mac = string.Join(":", NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                        .Last().GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                    Assert.Contains(mac, Encoding.Unicode.GetString(bytes));
                    Assert.Equal("张三", Ui.Field<TextBox>(form, "name_txtbox").Text);
                    Assert.Equal("CODE", Ui.Field<TextBox>(form, "zhuce_txtbox").Text);
                }
            });
        }

        [Fact]
        public void CopyPutsNameAndMachineCodeOnTheClipboardOnlyWithAName()
        {
            using (RegForm form = Open())
            {
                // Seeding the clipboard lets the next check show that the refused click copied
                // nothing.
                Clipboard.SetText("before");
                // Whitespace counts as blank, so two spaces give the same refusal as no name at
                // all.
                Ui.Field<TextBox>(form, "name_txtbox").Text = "  ";
                Assert.Equal(new[] { Empty }, Ui.Messages(() => Ui.Field<Button>(form, "cpy_zhuce_btn").PerformClick()));
                Assert.Equal("before", Clipboard.GetText());

                Ui.Field<TextBox>(form, "name_txtbox").Text = "张三";
                Assert.Equal(new[] { "注册信息已经复制到系统剪粘板中，请粘贴后索取注册码" }, Ui.Messages(() => Ui.Field<Button>(form, "cpy_zhuce_btn").PerformClick()));
                // Name and code are joined with no separator. For name 张三 and code 4100 this gives
                // 名字:张三特征码:4100.
                Assert.Equal("名字:张三特征码:" + Ui.Field<TextBox>(form, "hardId_txtbox").Text, Clipboard.GetText());
            }
        }

        [Fact]
        public void RegisterStoresNameAndCodeThatReopeningShowsAndNeedsBoth()
        {
            // Starting with neither value stored lets the two Null checks prove that the refused
            // clicks wrote nothing.
            Ui.WithRegistration(null, null, () =>
            {
                using (RegForm form = Open())
                {
                    Ui.Field<TextBox>(form, "name_txtbox").Text = "张三";
                    Assert.Equal(new[] { Empty }, Ui.Messages(() => Ui.Field<Button>(form, "zhuce_btn").PerformClick()));
                    Ui.Field<TextBox>(form, "name_txtbox").Text = "";
                    Ui.Field<TextBox>(form, "zhuce_txtbox").Text = "CODE";
                    Assert.Equal(new[] { Empty }, Ui.Messages(() => Ui.Field<Button>(form, "zhuce_btn").PerformClick()));
                    Assert.Null(Stored("name"));
                    Assert.Null(Stored("reg"));

                    Ui.Field<TextBox>(form, "name_txtbox").Text = "张三";
                    // With both fields filled, the click raises no message box at all.
                    Assert.Empty(Ui.Messages(() => Ui.Field<Button>(form, "zhuce_btn").PerformClick()));
                }
                // These are read after the form is disposed, so the values outlive the window; a
                // second Open then loads them back into the text boxes.
                Assert.Equal("张三", Stored("name"));
                Assert.Equal("CODE", Stored("reg"));
                using (RegForm form = Open())
                {
                    Assert.Equal("张三", Ui.Field<TextBox>(form, "name_txtbox").Text);
                    Assert.Equal("CODE", Ui.Field<TextBox>(form, "zhuce_txtbox").Text);
                }
            });
        }

        [Fact]
        public void CountdownWindowKeepsFullScreenOffAfterRegisteringACodeThatDoesNotDecode()
        {
            Ui.WithRegistration(null, null, () =>
            {
                using (RegForm form = Open())
                {
                    Ui.Field<TextBox>(form, "name_txtbox").Text = "张三";
                    // The code is the machine code encrypted with Text3Des, but under a key other
                    // than the program's, so it is valid Base64 that the program cannot decode to
                    // this machine's code.
                    Ui.Field<TextBox>(form, "zhuce_txtbox").Text = Text3Des.EncodingText(Ui.Field<TextBox>(form, "hardId_txtbox").Text, "not the program's key");
                    Ui.Field<Button>(form, "zhuce_btn").PerformClick();
                }
                // A new countdown window reads the stored registration; the bad code must leave
                // its full-screen button disabled.
                using (TimeCountForm countdown = new TimeCountForm())
                {
                    countdown.Show();
                    Assert.False(Ui.Field<Button>(countdown, "out_show_btn").Enabled);
                }
            });
        }
    }
}
