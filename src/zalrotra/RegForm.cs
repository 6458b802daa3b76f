/*
 * Collects a machine fingerprint from WMI, shows it with the saved name and code, and checks and
 * saves an entered registration code. On load, the form applies its font, opens or creates a
 * per-user key under SOFTWARE, and fills the boxes from the saved "name" and "reg" values plus a
 * freshly computed fingerprint. The copy button puts the name and fingerprint on the clipboard for
 * requesting a code. The register button decrypts the entered code with a key derived from the
 * name, compares the result with the fingerprint and stores both values in the registry.
 */
using Microsoft.Win32;
using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


namespace zalrotra
{
    public partial class RegForm : Form
    {

        /// <summary>
        /// Name of the per-user subkey under SOFTWARE that holds the saved registration values;
        /// both the load and register handlers open it.
        /// </summary>
        private const string RegInfoName = "mpldsjsoftbase";

        public RegForm()
        {
            InitializeComponent();
        }

        private void cpy_zhuce_btn_Click(object sender, EventArgs e)
        {
            string url = "https://shop.example/item.htm?id=0";
            // The browser page opens before any input is checked, so it opens even when the name
            // or fingerprint is empty.
            System.Diagnostics.Process.Start("iexplore.exe", url);

            string name = "";
            string hd = "";
            hd = getHardWareId();
            name = name_txtbox.Text.Trim();

            if (hd.Length > 0 && name.Length > 0)
            {
                try
                {
                    Clipboard.SetText("名字:" + name + "特征码:" + hd);
                }
                catch
                {
                    // If the first clipboard write fails, pending window messages are processed
                    // and the write is tried once more; a second failure is not caught here.
                    Application.DoEvents();
                    Clipboard.SetText("名字:" + name + "特征码:" + hd);
                }
                MessageBox.Show("注册信息已经复制到系统剪粘板中，请粘贴后索取注册码", "cydalix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("注册名字为空或特征码为空！", "cydalix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        //获得PC硬件特征值
        private string getHardWareId()
        {
            // Each loop overwrites its value, so the result joins the last processor ID, the MAC
            // of the last IP-enabled adapter and the last disk model. A part with no matching
            // instance stays empty.
            string hdid = "";
            //获得CPU的信息
            string cpu = "";
            using (ManagementClass mcCpu = new ManagementClass("Win32_Processor"))
            {
                ManagementObjectCollection proc = mcCpu.GetInstances();
                foreach (ManagementObject arr in proc)
                {
                    cpu = arr.Properties["ProcessorId"].Value.ToString();
                }
            }
            //获得网卡信息
            string mac = "";
            using (ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            {
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        mac = mo["MacAddress"].ToString();
                    }
                    mo.Dispose();
                }
            }

            string disk = "";
            using (ManagementClass diskcls = new ManagementClass("Win32_DiskDrive"))
            {
                ManagementObjectCollection mocdisk = diskcls.GetInstances();
                foreach (ManagementObject disks in mocdisk)
                {
                    disk = (string)disks.Properties["Model"].Value;
                }
            }

            hdid = cpu + mac + disk;
            // The joined text is encoded as UTF-16 little-endian and written as hex without
            // separators, four digits per character: "AB" gives bytes 41-00-42-00 and so
            // "41004200".
            return BitConverter.ToString(Encoding.Unicode.GetBytes(hdid)).Replace("-", "");

        }

        private void RegForm_Load(object sender, EventArgs e)
        {
            SetFonts();
            //注册表
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true)
                               .CreateSubKey(RegInfoName)
                               .CreateSubKey("reginfo");
            string regname = "";
            string reg = "";
            // CreateSubKey opens the key when it already exists, so loading never replaces saved
            // values. Missing values read as empty strings, and the boxes are then left unchanged.
            regname = regkey.GetValue("name", "").ToString();
            reg = regkey.GetValue("reg", "").ToString();
            string hdid = getHardWareId();

            if (hdid.Length > 0)
            {
                hardId_txtbox.Text = hdid;
            }
            if (regname.Length > 0)
            {
                name_txtbox.Text = regname;
            }
            if (reg.Length > 0)
            {
                zhuce_txtbox.Text = reg;
            }
        }

        public void SetFonts()
        {
            string apppath = Application.StartupPath;
            try
            {
                System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
                // On failure the form shows a warning and closes itself, which here happens during
                // Load.
                fonts.AddFontFile(apppath + @"\font\SourceHanSansCN-Bold.ttf");
                System.Drawing.Font familiesfont = new System.Drawing.Font(fonts.Families[0].Name, 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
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

        private void zhuce_btn_Click(object sender, EventArgs e)
        {
            //当注册不成功时，得到一个默认的子注册码置标值
            int default_ruleno = 10000;
            string name = "";
            string reg = "";
            reg = zhuce_txtbox.Text.Trim();
            name = name_txtbox.Text.Trim();
            if (name.Length > 0 && reg.Length > 0)
            {

                string hdid = "";
                string resulttext = "";
                hdid = getHardWareId();
                if (hdid.Length > 0)
                {
                    hardId_txtbox.Text = hdid;
                }

                int startpos = 2;
                int endpos = hdid.Length - 1;

                string strkey = "LICENSE_KEY_A_PLACEHOLDER01234567890123456789012345678901234567890123456789012345678901234567890123456789";
                string strkeyp = "LICENSE_KEY_B_PLACEHOLDER01234567890123456789012345678901234567890123456789012345678901234567890123456789";
                // The encrypted name is appended to the decryption key, so the key changes with
                // the entered name.
                string enctext = Text3Des.EncodingText(name, strkeyp.Substring(16, 22));

                try
                {
                    resulttext = Text3Des.DecodingText(reg, strkey.Substring(20, 48) + strkeyp.Substring(60, 28) + enctext);
                    // The comparison runs only when the decrypted text is as long as the
                    // fingerprint; otherwise default_ruleno stays 10000.
                    if (resulttext.Length > 0 && hdid.Length > 0 && hdid.Length == resulttext.Length)
                    {
                        int i = 0;
                        double errbyte = 0;
                        for (i = 0; i <= endpos; i++)
                        {

                            // Sums the per-character differences of Char.GetNumericValue over the
                            // whole fingerprint, so a decrypted text identical to the fingerprint
                            // gives a sum of 0.
                            errbyte = errbyte + Math.Abs(Char.GetNumericValue(hdid[i]) - Char.GetNumericValue(resulttext[i]));
                        }
                        for (; i <= endpos; i++)
                        {
                            errbyte = errbyte + Math.Abs(Char.GetNumericValue(hdid[i]) - Char.GetNumericValue(resulttext[i]));
                        }
                        for (; i <= endpos; i++)
                        {
                            errbyte = errbyte + Math.Abs(Char.GetNumericValue(hdid[i]) - Char.GetNumericValue(resulttext[i]));
                        }
                        // A zero sum becomes 1 and anything else becomes 10. default_ruleno
                        // therefore ends at 10001 on a match and 10010 on a mismatch, while a
                        // CryptographicException gives 10100 and any other exception gives 11000.
                        if (errbyte <= 0.0)
                        {
                            errbyte = 1;
                        }
                        else
                        {
                            errbyte = 10;
                        }

                        startpos = startpos + Convert.ToInt32(errbyte * 100);
                        default_ruleno = default_ruleno + Convert.ToInt32(errbyte);

                    }
                }
                catch (CryptographicException)
                {
                    //密钥明文不一致
                    default_ruleno = default_ruleno + 100;
                }
                catch (Exception)
                {
                    //其它错误
                    default_ruleno = default_ruleno + 1000;
                }
                startpos = startpos + default_ruleno * 25;

                if (Convert.ToBoolean(default_ruleno % 10))
                {
                    startpos = startpos + default_ruleno * 99;
                }
                else
                {
                    startpos = startpos + default_ruleno * 19;
                }

                RegistryKey regkey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true)
                                   .CreateSubKey(RegInfoName)
                                   .CreateSubKey("reginfo");
                // Both values are saved whatever the comparison found, and the load handler shows
                // them again the next time the form opens.
                regkey.SetValue("name", name);
                regkey.SetValue("reg", reg);
            }
            else
            {
                MessageBox.Show("注册名字为空或特征码为空！", "cydalix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
