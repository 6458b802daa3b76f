/*
 * Builds the main window and checks its title, its first menu with its two entries (countdown and
 * registration), and that the menu strip uses a bold font whose name contains CJK.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zalrotra;

namespace fenmetra.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowHasItsMenuInTheBundledFont()
        {
            // Ready has an empty body; calling it makes Ui's static constructor run first, so the
            // font is copied and the current folder is set before the form is built.
            Ui.Ready();
            using (MainForm form = new MainForm())
            {
                Assert.False(form.IsDisposed);
                Assert.Equal("cydalix V1.0", form.Text);
                ToolStripMenuItem top = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                Assert.Equal("倒计时", top.Text);
                Assert.Equal(new[] { "时间倒计时", "注册" }, top.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Contains("CJK", form.MainMenuStrip.Font.Name);
                Assert.True(form.MainMenuStrip.Font.Bold);
            }
        }
    }
}
