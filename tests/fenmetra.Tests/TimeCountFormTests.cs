/*
 * Tests the countdown window through reflection: Open shows it and raises activation, then tests
 * read its private controls and call its handlers by name. Some cases use the shipped
 * config\configinfo.xml as it is: the opening values, the countdown text per unit, the name
 * preview, dragging and layout reset, and themes. Others change things: saving and reloading, a
 * missing settings file, and the full-screen button with no valid registration. Any test that
 * changes the settings file or the registry restores it in a finally block or through
 * Ui.WithRegistration.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using zalrotra;

namespace fenmetra.Tests
{
    public class TimeCountFormTests
    {
        /// <summary>
        /// These are the six draggable preview labels, listed in the same order as the default
        /// locations checked in RestoreDefaultLayoutPutsLabelsBack.
        /// </summary>
        static readonly string[] Labels = { "wxtj_lbl", "zuzhi_name_lbl", "juli_lbl", "Mubiao_lbl", "haiyou_lbl", "Count_lbl" };

        /// <summary>Opens the window as the menu does; its settings load on activation.</summary>
        static TimeCountForm Open()
        {
            Ui.Ready();
            TimeCountForm form = new TimeCountForm();
            form.Show();
            // OnActivated is protected, so Ui.Call invokes it by name using non-public binding.
            Ui.Call(form, "OnActivated", EventArgs.Empty);
            return form;
        }

        static T Get<T>(TimeCountForm form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        [Fact]
        public void OpeningAppliesTheShippedSettingsListsScreensAndTicks()
        {
            using (TimeCountForm form = Open())
            {
                // The expected name, date, location and theme index are those in the shipped
                // settings file. SaveWritesSettingsThatReopeningBringsBack writes that file back
                // afterwards, so these values stay true for later tests.
                Assert.Equal("目标名称", Get<TextBox>(form, "mubiao_name_tbx").Text);
                Assert.Equal("目标名称", Get<Label>(form, "Mubiao_lbl").Text);
                Assert.Equal("组织名称", Get<Label>(form, "zuzhi_name_lbl").Text);
                Assert.Equal(new DateTime(2027, 1, 1), Get<DateTimePicker>(form, "mubiao_dtp").Value);
                Assert.Equal(new Point(268, 360), Get<Label>(form, "zuzhi_name_lbl").Location);
                Assert.Equal(0, Get<ComboBox>(form, "scfg_cbx").SelectedIndex);
                Assert.Equal(Color.DarkRed, Get<Panel>(form, "showOut_pnl").ForeColor);
                // The screen list holds one entry per attached screen.
                Assert.Equal(Screen.AllScreens.Length, Get<ComboBox>(form, "src_cbx").Items.Count);
                Assert.True(Get<Timer>(form, "date_timer").Enabled);
                // A Windows Forms timer ticks only through the message loop, which the test host
                // does not run. This loop pumps messages for 1.5 seconds so a Tick can update
                // Count_lbl.
                DateTime until = DateTime.Now.AddSeconds(1.5);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Assert.Equal(form.DtChaStr, Get<Label>(form, "Count_lbl").Text);
            }
        }

        [Fact]
        public void CountdownTextInEachUnitAndZeroOncePassed()
        {
            using (TimeCountForm form = Open())
            {
                ComboBox unit = Get<ComboBox>(form, "Count_dw_cbx");
                DateTimePicker target = Get<DateTimePicker>(form, "mubiao_dtp");
                // The target is 2 days 3 h 5 min 9.4 s ahead, and each unit converts the whole
                // span and drops the fraction. Days are 2, hours are 2*24+3 = 51, minutes are
                // 51*60+5 = 3065 and seconds are 3065*60+9 = 183909. The last unit shows every
                // part at once. The extra 400 ms keeps the seconds at 9 while later checks read
                // DateTime.Now again.
                target.Value = DateTime.Now + new TimeSpan(2, 3, 5, 9) + TimeSpan.FromMilliseconds(400);
                string[] expected = { "2".PadRight(12) + "天", "51".PadRight(12) + "小时", "3065".PadRight(12) + "分钟", "183909".PadRight(12) + "秒", "2天3小时5分9秒" };
                for (int i = 0; i < expected.Length; i++)
                {
                    unit.SelectedIndex = i;
                    Assert.Equal(expected[i], form.DtChaStr);
                }
                // A target in the past gives 0 rather than a negative count, both for plain
                // seconds and for the combined format.
                target.Value = DateTime.Now.AddDays(-3);
                unit.SelectedIndex = 3;
                Assert.Equal("0".PadRight(12) + "秒", form.DtChaStr);
                unit.SelectedIndex = 4;
                Assert.Equal("0天0小时0分0秒", form.DtChaStr);
            }
        }

        [Fact]
        public void TypedNamesShowOnThePreview()
        {
            using (TimeCountForm form = Open())
            {
                // Typing updates the preview labels at once, with no button press.
                Get<TextBox>(form, "mubiao_name_tbx").Text = "新年";
                Get<TextBox>(form, "zhuzhi_name_tbx").Text = "某某公司";
                Assert.Equal("新年", Get<Label>(form, "Mubiao_lbl").Text);
                Assert.Equal("某某公司", Get<Label>(form, "zuzhi_name_lbl").Text);
            }
        }

        [Fact]
        public void SwitchingAwayAndBackKeepsEditsAndTheCountRunning()
        {
            using (TimeCountForm form = Open())
            {
                Get<TextBox>(form, "mubiao_name_tbx").Text = "新年";
                Get<Label>(form, "haiyou_lbl").Location = new Point(40, 50);
                // Losing activation must not stop the timer. Regaining it must not reload the
                // settings over the edits, so the typed name and the moved label survive.
                Ui.Call(form, "OnDeactivate", EventArgs.Empty);
                Assert.True(Get<Timer>(form, "date_timer").Enabled);
                Ui.Call(form, "OnActivated", EventArgs.Empty);
                Assert.Equal("新年", Get<Label>(form, "Mubiao_lbl").Text);
                Assert.Equal(new Point(40, 50), Get<Label>(form, "haiyou_lbl").Location);
            }
        }

        [Fact]
        public void LeftDragMovesEachLabelAndRightButtonDoesNot()
        {
            using (TimeCountForm form = Open())
            {
                foreach (string name in Labels)
                {
                    Label label = Get<Label>(form, name);
                    Point start = label.Location;
                    // A right-button press followed by a move with no button held leaves the label
                    // where it is.
                    Ui.Call(form, name + "_MouseDown", label, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                    Ui.Call(form, name + "_MouseMove", label, new MouseEventArgs(MouseButtons.None, 0, 30, 30, 0));
                    Assert.Equal(start, label.Location);
                    // A left press at (10,10) and a move to (14,17) shift the label by the
                    // difference, 4 right and 7 down. After MouseUp, the move to (50,50) changes
                    // nothing, so the label ends at start + (4,7).
                    Ui.Call(form, name + "_MouseDown", label, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Ui.Call(form, name + "_MouseMove", label, new MouseEventArgs(MouseButtons.Left, 0, 14, 17, 0));
                    Ui.Call(form, name + "_MouseUp", label, new MouseEventArgs(MouseButtons.Left, 1, 14, 17, 0));
                    Ui.Call(form, name + "_MouseMove", label, new MouseEventArgs(MouseButtons.None, 0, 50, 50, 0));
                    Assert.Equal(new Point(start.X + 4, start.Y + 7), label.Location);
                }
            }
        }

        [Fact]
        public void RestoreDefaultLayoutPutsLabelsBack()
        {
            using (TimeCountForm form = Open())
            {
                foreach (string name in Labels)
                {
                    Get<Label>(form, name).Location = new Point(1, 1);
                }
                // refreshDefalutLoc_btn puts every label back at a fixed spot. zuzhi_name_lbl's
                // 268,360 is also its location in the shipped settings.
                Get<Button>(form, "refreshDefalutLoc_btn").PerformClick();
                Point[] defaults = { new Point(237, 21), new Point(268, 360), new Point(95, 124), new Point(231, 124), new Point(3, 223), new Point(135, 223) };
                for (int i = 0; i < Labels.Length; i++)
                {
                    Assert.Equal(defaults[i], Get<Label>(form, Labels[i]).Location);
                }
            }
        }

        [Fact]
        public void ThemesSetPictureOrBlackAndTheirColours()
        {
            using (TimeCountForm form = Open())
            {
                ComboBox theme = Get<ComboBox>(form, "scfg_cbx");
                Panel panel = Get<Panel>(form, "showOut_pnl");
                // Each theme index sets the text colour listed here. Indices 0 to 4 also set a
                // background picture; 5 to 8 remove it and use a black background.
                Color[] colours = { Color.DarkRed, Color.DarkGreen, Color.DarkBlue, Color.SkyBlue, Color.LightCyan, Color.Red, Color.Blue, Color.Green, Color.White };
                for (int i = 0; i < colours.Length; i++)
                {
                    theme.SelectedIndex = i;
                    Assert.Equal(colours[i], panel.ForeColor);
                    Assert.Equal(i < 5, panel.BackgroundImage != null);
                    if (i >= 5)
                    {
                        Assert.Equal(Color.Black, panel.BackColor);
                    }
                }
            }
        }

        [Fact]
        public void SaveWritesSettingsThatReopeningBringsBack()
        {
            // The relative path works because Ui sets the current folder to the build output.
            string file = Path.Combine("config", "configinfo.xml");
            // The shipped text is kept and written back in finally, so even a failed assertion
            // leaves the original settings for other tests.
            string shipped = File.ReadAllText(file);
            try
            {
                DateTime when = new DateTime(2030, 5, 6, 7, 8, 9);
                using (TimeCountForm form = Open())
                {
                    Get<TextBox>(form, "mubiao_name_tbx").Text = "毕业";
                    Get<TextBox>(form, "zhuzhi_name_tbx").Text = "学校";
                    Get<DateTimePicker>(form, "mubiao_dtp").Value = when;
                    Get<Label>(form, "haiyou_lbl").Location = new Point(40, 50);
                    // Index 7 is the green-on-black theme.
                    Get<ComboBox>(form, "scfg_cbx").SelectedIndex = 7;
                    Assert.Equal(new[] { "配置保存成功" }, Ui.Messages(() => Get<Button>(form, "save_cfg_btn").PerformClick()));
                }
                // The reopened window reads the file just written, and every edited value comes
                // back.
                using (TimeCountForm form = Open())
                {
                    Assert.Equal("毕业", Get<Label>(form, "Mubiao_lbl").Text);
                    Assert.Equal("学校", Get<TextBox>(form, "zhuzhi_name_tbx").Text);
                    Assert.Equal(when, Get<DateTimePicker>(form, "mubiao_dtp").Value);
                    Assert.Equal(new Point(40, 50), Get<Label>(form, "haiyou_lbl").Location);
                    Assert.Equal(7, Get<ComboBox>(form, "scfg_cbx").SelectedIndex);
                }
            }
            finally
            {
                File.WriteAllText(file, shipped);
            }
        }

        [Fact]
        public void MissingSettingsFileWarnsAndCloses()
        {
            string file = Path.Combine("config", "configinfo.xml");
            // The file is moved aside rather than deleted, so finally can restore it.
            File.Move(file, file + ".away");
            try
            {
                TimeCountForm form = null;
                // The warning appears while Open runs, and the window then disposes itself, which
                // is why no using block is needed. The expected text contains the path written
                // with a backslash.
                Assert.Equal(new[] { "配置文件config\\configinfo.xml不存在或加载失败\n本窗口将关闭！" }, Ui.Messages(() => form = Open()));
                Assert.True(form.IsDisposed);
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }

        [Fact]
        public void FullScreenOutputStaysDisabledWithoutAValidRegistration()
        {
            // Three stored states are tried: no registration, a code that is not Base64, and valid
            // Base64 encrypted under another key. Each must leave the button disabled.
            foreach (string[] stored in new[] { new string[] { null, null }, new[] { "张三", "not a code" }, new[] { "张三", Text3Des.EncodingText("4100", "another key") } })
            {
                Ui.WithRegistration(stored[0], stored[1], () =>
                {
                    using (TimeCountForm form = Open())
                    {
                        Button output = Get<Button>(form, "out_show_btn");
                        Assert.False(output.Enabled);
                        // Invoking the click handler directly gets past the disabled button. It
                        // must still neither enable the button nor make the window borderless.
                        Ui.Call(form, "out_show_btn_Click", output, EventArgs.Empty);
                        Assert.False(output.Enabled);
                        Assert.NotEqual(FormBorderStyle.None, form.FormBorderStyle);
                    }
                });
            }
        }
    }
}
