/*
 * A countdown window: the user picks a target time, a counting unit, a target name and an
 * organisation name, and a one-second timer writes the remaining time into a preview panel whose
 * labels can be dragged into place. Text values, label positions and the style index are read from
 * an XML file under config, relative to the working directory, on the first activation, and
 * written back by the save button. The full-screen output button is turned on or off by a
 * registration check that compares a registry name/code pair with a hardware identifier. That
 * check runs on load and again inside ShowOnMonitor, which moves the form to a chosen screen,
 * maximises it and rescales the preview labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace zalrotra
{
        public partial class TimeCountForm : Form
    {
       
    
        /// <summary>
        /// Remaining time is mubiao_dtp.Value minus the current time, rendered in the unit picked
        /// in Count_dw_cbx. Each tick reads it, so it is recomputed every second. A past target
        /// gives a negative span, and every branch clamps it to zero. An unrecognised unit falls to
        /// default and returns an empty string.
        /// </summary>
        public string DtChaStr
                {
            get
            {
                double dblTemp;
                string tempStr = "";
                DateTime nowDt = System.DateTime.Now;
                TimeSpan dtCha = mubiao_dtp.Value - nowDt;//时间差值
                int intTemp;
                // SelectedItem must not be null or ToString throws; Load selects index 0 before
                // Activated starts the timer, so the first tick already has a unit.
                string unit = Count_dw_cbx.SelectedItem.ToString();
                switch (unit)
                {
                    case ("天"):
                        // Example: 1 day 12 hours 30 minutes left gives TotalDays ≈ 1.52;
                        // Convert.ToUInt64 rounds to the nearest whole number, so the label shows
                        // 2 followed by padding and 天.
                        dblTemp = dtCha.TotalDays;//相差多少天
                        dblTemp = (dblTemp > 0 ? dblTemp : 0);
                        // The number is space-padded to 12 characters, so the unit word that
                        // follows sits at a fixed character offset whatever the digit count.
                        tempStr += Convert.ToUInt64(dblTemp).ToString().PadRight(12);
                        tempStr += "天";
                        break;
                    case ("小时"):
                        dblTemp = dtCha.TotalHours;//相差多少小时
                        dblTemp = (dblTemp > 0 ? dblTemp : 0);
                        tempStr += Convert.ToUInt64(dblTemp).ToString().PadRight(12);
                        tempStr += "小时";
                        break;
                    case ("分钟"):
                        dblTemp = dtCha.TotalMinutes;//相差多少分钟
                        dblTemp = (dblTemp > 0 ? dblTemp : 0);
                        tempStr += Convert.ToUInt64(dblTemp).ToString().PadRight(12);
                        tempStr += "分钟";
                        break;
                    case ("秒"):
                        dblTemp = dtCha.TotalSeconds;//相差多少秒
                        dblTemp = (dblTemp > 0 ? dblTemp : 0);
                        tempStr += Convert.ToUInt64(dblTemp).ToString().PadRight(12);
                        tempStr += "秒";
                        break;
                    // This mode uses the span's components rather than totals: Hours runs 0–23,
                    // Minutes and Seconds 0–59. Example: 1 day 2 hours 3 minutes 4 seconds left
                    // gives 1天2小时3分4秒.
                    case ("天时分秒"):
                        intTemp = dtCha.Days;//天数
                        // For a past target all four components are negative, so each is clamped
                        // separately and the text becomes 0天0小时0分0秒.
                        intTemp = (intTemp > 0 ? intTemp : 0);
                        tempStr += intTemp.ToString() + "天";
                        intTemp = dtCha.Hours;//小时
                        intTemp = (intTemp > 0 ? intTemp : 0);
                        tempStr += intTemp.ToString() + "小时";
                        intTemp = dtCha.Minutes;//分钟
                        intTemp = (intTemp > 0 ? intTemp : 0);
                        tempStr += intTemp.ToString() + "分";
                        intTemp = dtCha.Seconds;//秒
                        intTemp = (intTemp > 0 ? intTemp : 0);
                        tempStr += intTemp.ToString() + "秒";
                        break;
                    default:
                        break;
                }
               
                return tempStr;
            }
        }
        /// <summary>
        /// InitializeComponent must run first because SetFonts and SetTipShow walk the controls it
        /// creates.
        /// </summary>
        public TimeCountForm()
        {
            InitializeComponent();
            SetFonts();//设置字体
            SetTipShow();
        }

        /// <summary>
        /// One ToolTip instance carries the same drag hint for each direct child of the preview
        /// panel. The panel is found by name among the form's top-level controls.
        /// </summary>
        public void SetTipShow()//设置提示
        {
            ToolTip showToolTip = new ToolTip();
            showToolTip.ShowAlways = true;
            foreach (Control cons in Controls)
            {
                if (cons.Name == "showOut_pnl")
                {
                    foreach (Control c in cons.Controls)
                    {
                        showToolTip.SetToolTip(c, "拖动可改变部件位置\n将该部件拖出模拟输出屏幕，则隐藏该部件");
                    }

                }
                
            }
        }

        /// <summary>
        /// Loads the font file from the font folder next to the executable and builds three bold
        /// sizes from its first family: 36 pt, 9 pt and 18 pt. If the file is missing or loading
        /// fails, the catch shows a warning and closes the window.
        /// </summary>
        public void SetFonts()//设置字体
        {
            string mpldjspath = System.Windows.Forms.Application.StartupPath;
            try
            {
                System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
                fonts.AddFontFile(mpldjspath + "\\font\\SourceHanSansCN-Bold.ttf");//加载字体
                Font bigfont = new Font(fonts.Families[0].Name, 36, FontStyle.Bold, GraphicsUnit.Point);//大字体
                Font smallfont = new Font(fonts.Families[0].Name, 9, FontStyle.Bold, GraphicsUnit.Point);//小字体
                Font zuzhifont = new Font(fonts.Families[0].Name, 18, FontStyle.Bold, GraphicsUnit.Point);//组织字体
                
                // Walks two levels only. The preview panel and its children get 36 pt, other
                // top-level controls and their children get 9 pt, and the organisation label alone
                // gets 18 pt. Controls nested deeper keep their designer fonts.
                foreach (Control conts in Controls)
                {
                  
                    Font cont_font = null;
                    if (conts.Name == "showOut_pnl")
                    {
                        cont_font = bigfont;
                    }
                    else
                    {
                        cont_font = smallfont;
                    }
                    conts.Font = cont_font;//给模拟输出屏幕设置大字体，给其他控件设置小字体
                    foreach (Control cont in conts.Controls)
                    {
                        
                        if (cont.Name == "zuzhi_name_lbl")//如果为组织名称
                        {
                            cont.Font = zuzhifont;
                            
                        }
                        else
                        {
                           
                            cont.Font = cont_font;
                        }
                    }
                }
            }
            catch
            {
               
                MessageBox.Show("字体font\\SourceHanSansCN-Bold.ttf不存在或加载失败\n本窗口将关闭！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        /// <summary>
        /// Mirrors the typed organisation name into the preview label on each keystroke.
        /// </summary>
        private void zhuzhi_name_tbx_TextChanged(object sender, EventArgs e)
        {
            zuzhi_name_lbl.Text = zhuzhi_name_tbx.Text;
        }

        /// <summary>
        /// Mirrors the typed target name into the preview label on each keystroke.
        /// </summary>
        private void mubiao_name_tbx_TextChanged(object sender, EventArgs e)
        {
            Mubiao_lbl.Text = mubiao_name_tbx.Text;
        }

        /// <summary>
        /// Runs every 1000 ms, as set in the designer, and is started only at the end of the first
        /// activation.
        /// </summary>
        private void date_timer_Tick(object sender, EventArgs e)
        {
            Count_lbl.Text = DtChaStr;//显示时间差
        }

        /// <summary>
        /// The handler unsubscribes itself, so the file is read only on the first activation and
        /// later edits, the screen choice and label positions stay when the form regains focus.
        /// </summary>
        private void TimeCountForm_Activated(object sender, EventArgs e)//窗体激活时加载一次配置文件
        {
            // Unsubscribing before any message box appears means the activation that follows
            // closing the box does not run the load again.
            Activated -= TimeCountForm_Activated;
            if(!LoadControlConfig())
            {
                MessageBox.Show("配置文件config\\configinfo.xml不存在或加载失败\n本窗口将关闭！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // Screen device names are added in AllScreens order, so a combo index maps directly to
            // the same index in the array ShowOnMonitor reads.
            System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
            src_cbx.Items.Clear();
            foreach (System.Windows.Forms.Screen s in screens)
            {
                src_cbx.Items.Add(s.DeviceName);
            }
            src_cbx.SelectedIndex = 0;
            // The file is read a second time after the screen list is rebuilt, and this call's
            // result is discarded.
            LoadControlConfig();
            // The timer starts only after the saved target time has been applied, so the first
            // tick counts toward the loaded value.
            date_timer.Start();
        }
        
        /// <summary>
        /// The timer keeps running while another window has focus, so the countdown shown on
        /// another screen keeps updating.
        /// </summary>
        private void TimeCountForm_Deactivate(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a machine string from WMI queries: the ProcessorId of the last processor
        /// instance, the MAC of the last IP-enabled adapter, and the model of the last disk drive.
        /// Each loop overwrites its variable, so only the last match counts. The concatenation is
        /// hex-encoded from its UTF-16 bytes with no separators. Example: "AB" gives bytes 41 00 42
        /// 00, returned as 41004200, so the output is always four times the input length.
        /// </summary>
        private string getHardWareId()
        {
            string hardWareString = "";

            //cpu序列号（16位数）
            string cpuInfo = "";
            ManagementClass mc = new ManagementClass("Win32_Processor");
            foreach (ManagementObject mo in mc.GetInstances())
            {

                cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
            }

            //获取MAC地址
            string macAddress = "";
            ManagementClass mac = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject mo in mac.GetInstances())
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    macAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }

            //硬盘信息
            string diskInfo = "";
            ManagementClass mc1 = new ManagementClass("Win32_DiskDrive");
            foreach (ManagementObject mo in mc1.GetInstances())
            {

                // The cast keeps a null model as null; string concatenation below then treats it
                // as empty.
                diskInfo = (string)mo.Properties["Model"].Value;
            }

            hardWareString = cpuInfo + macAddress + diskInfo;
            string basekey = BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(hardWareString)).Replace("-", "");
            return basekey;
            
        }

        /// <summary>
        /// Selects the first unit, then opens or creates a reginfo subkey under
        /// HKEY_CURRENT_USER\SOFTWARE and reads its name and reg values, both defaulting to an
        /// empty string. These are checked against getHardWareId to decide whether full-screen
        /// output is enabled.
        /// </summary>
        private void TimeCountForm_Load(object sender, EventArgs e)
        {
            Count_dw_cbx.SelectedIndex = 0;//默认选中天
            //读取加载
            Microsoft.Win32.RegistryKey HDESRegkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(RegInfoName).CreateSubKey("reginfo");
            string keyVaue="";
            string regVaue = "";
            keyVaue = HDESRegkey.GetValue("name", "").ToString();
            regVaue= HDESRegkey.GetValue("reg", "").ToString();
            string cpuInfoText = "";
            cpuInfoText = getHardWareId();//获得CPU及硬盘组合序列号
           
            int cpuLenth = cpuInfoText.Length - 1;
            // ret_random starts at 1000, and each outcome adds an amount that decides the last
            // digit. An exact match adds 1, giving 1001. A mismatch adds 10, giving 1010. A
            // CryptographicException adds 100, giving 1100. Any other exception adds 1000, giving
            // 2000. Unequal lengths add nothing, leaving 1000. Only the first case leaves a
            // non-zero remainder mod 10.
            int ret_random = 1000;
            try
            {


                // With either registry value empty the button is disabled here, and since
                // ret_random stays 1000 the check after the try disables it again.
                if (keyVaue.Length == 0 || regVaue.Length == 0)
                {
                    out_show_btn.Enabled = false;
                }
                else
                {
                    string TextRet = "";
                    string keytext1 = "PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-";

                    string keytext2 = "PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-";
                    // The decryption key is composite: the stored name is passed through
                    // Text3Des.EncodingText with a 22-character slice of keytext2, and that result
                    // is appended to fixed slices of both key strings. The Substring calls need
                    // keytext1 to be at least 68 and keytext2 at least 88 characters; shorter
                    // strings throw ArgumentOutOfRangeException, which reaches the general catch.
                    string keyvaluetemp = Text3Des.EncodingText(keyVaue, keytext2.Substring(16, 22));
                    string keytexttemp = keytext1.Substring(20, 48) + keytext2.Substring(60, 28) + keyvaluetemp;

                    TextRet = Text3Des.DecodingText(regVaue, keytexttemp);
                   
                    // The comparison runs only when the decoded text and the hardware string are
                    // non-empty and of equal length, so the index loop below stays in range for
                    // both.
                    if (TextRet.Length > 0 && cpuInfoText.Length > 0 && cpuInfoText.Length == TextRet.Length)
                    {

                       

                        int s = 0;
                        double sum = 0;
                        for (; s <= cpuLenth; s++)
                        {

                            // GetNumericValue gives 0–9 for digit characters and -1 for characters
                            // with no numeric value. Example: '7' against '3' adds 4, while
                            // identical characters add 0.
                            sum += Math.Abs(Char.GetNumericValue(cpuInfoText[s]) - Char.GetNumericValue(TextRet[s]));

                        }

                        // The total collapses to two outcomes: zero difference becomes 1, anything
                        // else becomes 10.
                        if(sum<=0)
                        {
                            sum = 1;
                        }
                        else
                        {
                            sum = 10;
                        }
                        ret_random += Convert.ToInt32(sum);
                    }

                }
               

            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                ret_random += 100;
             
            }

            catch (Exception ex)
            {
                ret_random += 1000;
            }

            // Convert.ToBoolean on an int is true for any non-zero value. Example: 1001 % 10 = 1
            // enables output, while 1010, 1100, 2000 and 1000 all give 0 and disable it.
            if (Convert.ToBoolean(ret_random % 10))
            {
                out_show_btn.Enabled = true;
            }
            else
            {
                out_show_btn.Enabled = false;
            }
        }

        /// <summary>
        /// Left-press stores the cursor position inside the label and raises the shared drag flag.
        /// The same pattern is repeated for every movable preview label.
        /// </summary>
        private void zuzhi_name_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void zuzhi_name_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                // Adding the cursor's movement since the press keeps the grabbed point under the
                // pointer. Example: grabbed at X 10, cursor now at X 14 in label coordinates, so
                // Left grows by 4.
                int x = zuzhi_name_lbl.Left + e.X - MouseOffset.X;
                int y = zuzhi_name_lbl.Top + e.Y - MouseOffset.Y;
                zuzhi_name_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void zuzhi_name_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left release ends the drag, matching the left-only press above.
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        private void juli_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void juli_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                int x = juli_lbl.Left + e.X - MouseOffset.X;
                int y = juli_lbl.Top + e.Y - MouseOffset.Y;
                juli_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void juli_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        private void wxtj_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void wxtj_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                int x = wxtj_lbl.Left + e.X - MouseOffset.X;
                int y = wxtj_lbl.Top + e.Y - MouseOffset.Y;
                wxtj_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void wxtj_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        /// <summary>
        /// Restores the six preview labels to the same coordinates InitializeComponent assigns.
        /// </summary>
        private void refreshDefalutLoc_btn_Click(object sender, EventArgs e)
        {
            InitBuju();
        }


        /// <summary>
        /// Reads the name and value child elements of one text entry. A missing child makes the
        /// indexer return null, and the NullReferenceException reaches the calling method's catch.
        /// </summary>
        private void GetShowText(ref string name, ref string value, XmlNode textNode)//获取显示内容
        {
            XmlElement element = (XmlElement)textNode;
            name = element["name"].InnerText;
            value = element["value"].InnerText;
        }

        /// <summary>
        /// Writes current control values back into entries that already exist in the file. It adds
        /// no new entries. Any exception, including a missing file, root or section, returns false,
        /// and then the caller shows a warning.
        /// </summary>
        private bool SaveControlConfig()//保存配置
        {
            try
            {
                XmlDocument docu = new XmlDocument();
                docu.XmlResolver = null;
                string fileName = "config\\configinfo.xml";
                docu.Load(fileName);
                XmlNode node = docu.SelectSingleNode("lanritec");
                if (node.HasChildNodes)
                {
                    // Each child of the text section names a control, searched recursively through
                    // all nesting levels. First throws if no control has that name, which aborts
                    // the save.
                    foreach (XmlNode textNode in node.SelectSingleNode("text"))
                    {
                        string controlName = "";
                        string value = "";
                        GetShowText(ref controlName, ref value, textNode);
                        Control temp_Control = this.Controls.Find(controlName, true).First();
                        if (controlName == "mubiao_dtp")//如果是目标时间选择器
                        {
                            DateTime value1 = (temp_Control as DateTimePicker).Value;
                            // The date is written with Convert.ToString, which uses the current
                            // culture; LoadControlConfig parses it back with Convert.ToDateTime
                            // under the same culture.
                            SetShowText(Convert.ToString(value1), textNode);
                        }
                        else
                        {
                            value = temp_Control.Text;
                            SetShowText(value, textNode);
                        }
                    }
                  
                    if (node.HasChildNodes)
                    {
                        foreach (XmlNode labelNode in node.SelectSingleNode("location"))
                        {
                            string LcName = "";
                            string LcX = "";
                            string LcY = "";
                            GetShowLocation(ref LcName, ref LcX, ref LcY, labelNode);

                            // The current location of the named control replaces the x and y
                            // stored for that entry.
                            System.Drawing.Point Lcloc = this.Controls.Find(LcName, true).First().Location;

                            SetShowLocation(LcName, Lcloc, labelNode);
                        }

                    }

                    if (node.HasChildNodes)
                    {
                        // Only the first child of the style section is updated. If no style is
                        // selected, SelectedIndex is -1 and that value is stored.
                        XmlNode zhutiNode = node.SelectSingleNode("outzhuti").FirstChild;
                        SetShowZhuti("id", scfg_cbx.SelectedIndex, zhutiNode);
                    }
                // Saving sits inside the HasChildNodes block, so a root element with no children
                // writes nothing and the method still returns true.
                docu.Save(fileName);
                }
            }
            catch
            {
               
                return false;
            }
            return true;



        }
        private void SetShowZhuti(string name, int selectedIndex, XmlNode zhutiNode)
        {
            XmlElement element = (XmlElement)zhutiNode;
            // Overwrites the text of an existing child element; a missing child throws, which the
            // save turns into false.
            element[name].InnerText = selectedIndex.ToString();
        }
        private void SetShowLocation(string lcName, System.Drawing.Point newPoint, XmlNode locationNode)
        {
            XmlElement element = (XmlElement)locationNode;
            // Writes integer pixel coordinates that LoadControlConfig later parses with
            // Convert.ToInt32.
            element["x"].InnerText = newPoint.X.ToString();
            element["y"].InnerText = newPoint.Y.ToString();

        }
        private void SetShowText(string value, XmlNode textNode)
        {
            XmlElement element = (XmlElement)textNode;
            element["value"].InnerText = value;
        }

        /// <summary>
        /// Applies the file in three passes: text values by control name, then label locations,
        /// then the output style. Any exception returns false, but values applied before the
        /// failure remain on the controls.
        /// </summary>
        private bool LoadControlConfig()//加载配置
        {
            try
            {
                XmlDocument docu = new XmlDocument();
                docu.XmlResolver = null;
                docu.Load("config\\configinfo.xml");
                XmlNode node = docu.SelectSingleNode("lanritec");

                if (node.HasChildNodes)
                {
                    foreach (XmlNode textNode in node.SelectSingleNode("text"))
                    {
                        string controlName = "";
                        string value = "";

                        GetShowText(ref controlName, ref value, textNode);
                        Control temp_control = this.Controls.Find(controlName, true).First();
                        if (controlName == "mubiao_dtp")
                        {
                            DateTimePicker tcb = (temp_control as DateTimePicker);
                            // Parsed with the current culture, matching how SaveControlConfig
                            // writes the value.
                            DateTime value1 = Convert.ToDateTime(value);
                            tcb.Value = value1;
                        }
                        else
                        {
                           temp_control.Text = value;
                        }
                       
                    }

                }
                if (node.HasChildNodes)
                {
                    foreach (XmlNode labelNode in node.SelectSingleNode("location"))
                    {
                        string LcName = "";
                        string LcX = "";
                        string LcY = "";

                        GetShowLocation(ref LcName, ref LcX, ref LcY, labelNode);

                      
                        // x and y must parse as integers; the control is found by name at any
                        // nesting depth, as with text entries.
                        this.Controls.Find(LcName, true).First().Location = new System.Drawing.Point(Convert.ToInt32(LcX), Convert.ToInt32(LcY));

                    }

                }

                if (node.HasChildNodes)
                {
                    // Every child of the style section is applied in order, so with several
                    // children the last one wins. Assigning SelectedIndex raises
                    // SelectedIndexChanged, which calls SetOutZhuti.
                    foreach (XmlNode zhutiNode in node.SelectSingleNode("outzhuti"))
                    {
                        string zhutiId = "";
                        GetShowZhuti(ref zhutiId, zhutiNode);
                        int tempi = Convert.ToInt32(zhutiId);
                        // scfg_cbx holds nine styles, indexes 0 to 8; anything outside that range
                        // falls back to 0. Example: id 12 becomes style 0.
                        if(tempi>8||tempi<0)
                        {
                            tempi = 0;
                        }
                        scfg_cbx.SelectedIndex = tempi;
                        

                    }

                }


            }
            catch
            {

                return false;
            }
            return true;


        }

        private void GetShowZhuti(ref string zhutiId, XmlNode zhutiNode)
        {
            XmlElement element = (XmlElement)zhutiNode;
            // Reads the id child; the caller converts it with Convert.ToInt32, so non-numeric text
            // throws and the load returns false.
            zhutiId = element["id"].InnerText;

        }
        private void GetShowLocation(ref string lcName, ref string lcX, ref string lcY, XmlNode locationNode)
        {
            XmlElement element = (XmlElement)locationNode;
            lcName = element["name"].InnerText;
            lcX = element["x"].InnerText;
            lcY = element["y"].InnerText;
        }
        

        /// <summary>
        /// The coordinates here must match InitializeComponent for the reset to return to the
        /// designer layout.
        /// </summary>
        private void InitBuju()//初始化布局
        {

            wxtj_lbl.Location = new Point(237, 21);
            zuzhi_name_lbl.Location = new Point(268, 360);
            juli_lbl.Location = new Point(95, 124);
            Mubiao_lbl.Location = new Point(231, 124);
            haiyou_lbl.Location = new Point(3, 223);
            Count_lbl.Location = new Point(135, 223);
             
        }

        private void Mubiao_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void Mubiao_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                int x = Mubiao_lbl.Left + e.X - MouseOffset.X;
                int y = Mubiao_lbl.Top + e.Y - MouseOffset.Y;
                Mubiao_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void Mubiao_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        private void haiyou_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void haiyou_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                int x = haiyou_lbl.Left + e.X - MouseOffset.X;
                int y = haiyou_lbl.Top + e.Y - MouseOffset.Y;
                haiyou_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void haiyou_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        private void Count_lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset.X = e.X;
                MouseOffset.Y = e.Y;
                IsControlMove = true;
            }
        }

        private void Count_lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsControlMove)
            {
                int x = Count_lbl.Left + e.X - MouseOffset.X;
                int y = Count_lbl.Top + e.Y - MouseOffset.Y;
                Count_lbl.Location = new System.Drawing.Point(x, y);
            }
        }

        private void Count_lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsControlMove = false;
        }

        private void save_cfg_btn_Click(object sender, EventArgs e)
        {
           // The result of SaveControlConfig picks between the success and failure messages; no
           // other state changes here.
           if( SaveControlConfig())
            {
                MessageBox.Show("配置保存成功", "cydalix", MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("配置文件config\\configinfo.xml不存在或保存失败！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Moves the form to the chosen screen, maximises it, hides the settings area and docks the
        /// preview panel to fill the form. An index at or beyond the screen count falls back to
        /// screen 0.
        /// </summary>
        private void ShowOnMonitor(int showOnMonitor)//屏幕显示
        {
            System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
            if(showOnMonitor>=screens.Length)
            {
                showOnMonitor = 0;
                
            }
            // The panel size is captured before docking, so the scale factors compare the
            // maximised form with the old preview. Example: a 717×402 panel and a 1920×1080 form
            // give xscale ≈ 2.678 and yscale ≈ 2.687.
            var oldsize = showOut_pnl.Size;

            // Manual start position plus a Location at the screen's top-left corner puts the form
            // on that screen. Going to Normal before Maximized makes the maximise happen after the
            // move.
            this.StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(screens[showOnMonitor].Bounds.Left, screens[showOnMonitor].Bounds.Top);
            WindowState = System.Windows.Forms.FormWindowState.Normal;

            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            config_gbx.Visible = false;
            title_lbl.Visible = false;
            ztts_lbl.Visible = false;
            showOut_pnl.Dock = DockStyle.Fill;
            float xscale = (this.Size.Width * 1f) / oldsize.Width;
            float yscale = (this.Size.Height * 1f) / oldsize.Height;
            // Repeats the registration check from Load with the same scoring, so the button state
            // is recomputed at output time.
            Microsoft.Win32.RegistryKey HDESRegkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(RegInfoName).CreateSubKey("reginfo");
            string keyVaue = "";
            string regVaue = "";
            keyVaue = HDESRegkey.GetValue("name", "").ToString();
            regVaue = HDESRegkey.GetValue("reg", "").ToString();
            string cpuInfoText = "";
            cpuInfoText = getHardWareId();//获得CPU及硬盘组合序列号

            int cpuLenth = cpuInfoText.Length - 1;
            int ret_random = 1000;
            try
            {


                if (keyVaue.Length == 0 || regVaue.Length == 0)
                {
                    out_show_btn.Enabled = false;
                }
                else
                {
                    string TextRet = "";
                    string keytext1 = "PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-";

                    string keytext2 = "PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-PLACEHOLDER-KEY-TEXT-TWO-";
                    string keyvaluetemp = Text3Des.EncodingText(keyVaue, keytext2.Substring(16, 22));
                    string keytexttemp = keytext1.Substring(20, 48) + keytext2.Substring(60, 28) + keyvaluetemp;

                    TextRet = Text3Des.DecodingText(regVaue, keytexttemp);

                    if (TextRet.Length > 0 && cpuInfoText.Length > 0 && cpuInfoText.Length == TextRet.Length)
                    {



                        int s = 0;
                        double sum = 0;
                        for (; s <= cpuLenth; s++)
                        {

                            sum += Math.Abs(Char.GetNumericValue(cpuInfoText[s]) - Char.GetNumericValue(TextRet[s]));

                        }
                        if (sum <= 0)
                        {
                            sum = 1;
                        }
                        else
                        {
                            sum = 10;
                        }
                        ret_random += Convert.ToInt32(sum);
                    }

                }


            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                ret_random += 100;

            }

            catch (Exception ex)
            {
                ret_random += 1000;
            }

            if (Convert.ToBoolean(ret_random % 10))
            {
                out_show_btn.Enabled = true;
            }
            else
            {
                out_show_btn.Enabled = false;
            }

           // Labels are rescaled and the border removed only when the check passes. Otherwise the
           // form stays maximised, with settings hidden and labels at their preview coordinates.
           if(out_show_btn.Enabled&&Convert.ToBoolean(ret_random % 10))                                                                                       
            {
                foreach (Control c in showOut_pnl.Controls)
                {
                    // Positions scale per axis. Example: a label at (237, 21) with the scales
                    // above moves to (635, 56).
                    c.Location = new Point(Convert.ToInt32((c.Location.X) * xscale), Convert.ToInt32((c.Location.Y) * yscale));
                    float fontSize = c.Font.Size;
                    System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
                    string mpldjspath = System.Windows.Forms.Application.StartupPath;
                    fonts.AddFontFile(mpldjspath + "\\font\\SourceHanSansCN-Bold.ttf");
                    // Font size uses the larger of the two scales, so a 36 pt label at yscale ≈
                    // 2.687 becomes about 96.7 pt. The font file is loaded again for each label.
                    c.Font = new Font(fonts.Families[0].Name, fontSize * Math.Max(xscale, yscale), FontStyle.Bold, GraphicsUnit.Point);
                }


                MinimizeBox = false;
                this.MaximizeBox = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.Show();
            }
            

        }

        private void out_show_btn_Click(object sender, EventArgs e)
        {
         
            // Passes the screen combo's index, which lines up with AllScreens because Activated
            // filled the list in that order.
            ShowOnMonitor(src_cbx.SelectedIndex);
        }

        private void TimeCountForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before the focused control.
            // Q in either case closes it only while maximised.
            if (WindowState == FormWindowState.Maximized)
            {
                if (e.KeyChar == 'q' || e.KeyChar == 'Q')
                {
                    Close();
                }


            }
        }

        private void bjsc_btn_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Maps style indexes 0–8 to a background image and text colour. Styles 5–8 also clear the
        /// image and set a black back colour, while 0–4 leave the back colour as it was. Example:
        /// choosing 5 and then 0 keeps black behind the image. Any other index changes nothing.
        /// </summary>
        private void SetOutZhuti(int zhutId)//设置输出主题
        {
            switch (zhutId)
            {
                case (0):
                    showOut_pnl.BackgroundImage = fenmetra.Properties.Resources.redzhuti;
                    showOut_pnl.ForeColor = Color.DarkRed;
                    break;
                case (1):
                    showOut_pnl.BackgroundImage = fenmetra.Properties.Resources.greenzhuti;
                    showOut_pnl.ForeColor = Color.DarkGreen;
                    break;
                case (2):
                    showOut_pnl.BackgroundImage = fenmetra.Properties.Resources.bluezhuti;
                    showOut_pnl.ForeColor = Color.DarkBlue;
                    break;
                case (3):
                    showOut_pnl.BackgroundImage = fenmetra.Properties.Resources.snowzhutj;
                    showOut_pnl.ForeColor = Color.SkyBlue;
                    break;
                case (4):
                    showOut_pnl.BackgroundImage = fenmetra.Properties.Resources.xkzhutj;
                    showOut_pnl.ForeColor = Color.LightCyan;
                    break;
                case (5):
                    showOut_pnl.BackgroundImage = null;
                    showOut_pnl.BackColor = Color.Black;
                    showOut_pnl.ForeColor = Color.Red;
                    break;
                case (6):
                    showOut_pnl.BackgroundImage = null;
                    showOut_pnl.BackColor = Color.Black;
                    showOut_pnl.ForeColor = Color.Blue;
                    break;
                case (7):
                    showOut_pnl.BackgroundImage = null;
                    showOut_pnl.BackColor = Color.Black;
                    showOut_pnl.ForeColor = Color.Green;
                    break;
                case (8):
                    showOut_pnl.BackgroundImage = null;
                    showOut_pnl.BackColor = Color.Black;
                    showOut_pnl.ForeColor = Color.White;
                    break;
                default:
                    break;
            }
        }

        private void scfg_cbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOutZhuti(scfg_cbx.SelectedIndex);
        }

        #region 定义变量

        /// <summary>
        /// Name of the subkey under HKEY_CURRENT_USER\SOFTWARE that holds the reginfo key read by
        /// both registration checks.
        /// </summary>
        private const string RegInfoName = "mpldsjsoftbase";
        /// <summary>
        /// A single drag flag shared by all movable labels, so only one drag is tracked at a time;
        /// each label's MouseMove checks this same flag.
        /// </summary>
        private bool IsControlMove = false;
        /// <summary>
        /// Cursor position inside the label at the left-press, in that label's client coordinates,
        /// used as the fixed grab point while moving.
        /// </summary>
        private Point MouseOffset;
        #endregion





    }
    
}
