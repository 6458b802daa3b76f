/*
 * Hosts the main window, whose menu opens a countdown window or the registration window as a new
 * modeless form on each click. The constructor builds the designer layout first and only then
 * applies the bundled font, since the controls must exist before they can be restyled.
 */
using System;
using System.Windows.Forms;

namespace zalrotra
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            SetFonts();
        }

        private void 时间倒计时ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown only if not already disposed, which is the case when the new window closes
            // itself while it is being constructed.
            Form timeCount = new TimeCountForm();
            if (!(timeCount.IsDisposed))
            {
                timeCount.Show();
            }

        }

        public void SetFonts()
        {
            string apppath = Application.StartupPath;
            try
            {
                System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
                fonts.AddFontFile(apppath + @"\font\SourceHanSansCN-Bold.ttf");
                System.Drawing.Font familiesfont = new System.Drawing.Font(fonts.Families[0].Name, 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                // Only direct children of the form get the font, which here is just the menu
                // strip.
                foreach (Control a in this.Controls)
                {
                    a.Font = familiesfont;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("字体font\\SourceHanSansCN-Bold.ttf不存在或加载失败\n本窗口将关闭！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form regform = new RegForm();
            regform.Show();
        }
    }
}
