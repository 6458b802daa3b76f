namespace zalrotra
{
    partial class TimeCountForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeCountForm));
            this.Mubiao_lbl = new System.Windows.Forms.Label();
            this.Count_dw_cbx = new System.Windows.Forms.ComboBox();
            this.config_gbx = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.scfg_cbx = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.src_cbx = new System.Windows.Forms.ComboBox();
            this.refreshDefalutLoc_btn = new System.Windows.Forms.Button();
            this.zhuzhi_name_tbx = new System.Windows.Forms.TextBox();
            this.out_show_btn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.save_cfg_btn = new System.Windows.Forms.Button();
            this.mubiao_dtp = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.mubiao_name_tbx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.haiyou_lbl = new System.Windows.Forms.Label();
            this.juli_lbl = new System.Windows.Forms.Label();
            this.Count_lbl = new System.Windows.Forms.Label();
            this.showOut_pnl = new System.Windows.Forms.Panel();
            this.zuzhi_name_lbl = new System.Windows.Forms.Label();
            this.wxtj_lbl = new System.Windows.Forms.Label();
            this.title_lbl = new System.Windows.Forms.Label();
            this.date_timer = new System.Windows.Forms.Timer(this.components);
            this.ztts_lbl = new System.Windows.Forms.Label();
            this.config_gbx.SuspendLayout();
            this.showOut_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mubiao_lbl
            // 
            this.Mubiao_lbl.AutoSize = true;
            this.Mubiao_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Mubiao_lbl.Font = new System.Drawing.Font("宋体", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Mubiao_lbl.Location = new System.Drawing.Point(231, 124);
            this.Mubiao_lbl.Name = "Mubiao_lbl";
            this.Mubiao_lbl.Size = new System.Drawing.Size(230, 51);
            this.Mubiao_lbl.TabIndex = 0;
            this.Mubiao_lbl.Text = "目标名称";
            this.Mubiao_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mubiao_lbl_MouseDown);
            this.Mubiao_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Mubiao_lbl_MouseMove);
            this.Mubiao_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Mubiao_lbl_MouseUp);
            // 
            // Count_dw_cbx
            // 
            this.Count_dw_cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Count_dw_cbx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Count_dw_cbx.ForeColor = System.Drawing.Color.Maroon;
            this.Count_dw_cbx.FormattingEnabled = true;
            this.Count_dw_cbx.Items.AddRange(new object[] {
            "天",
            "小时",
            "分钟",
            "秒",
            "天时分秒"});
            this.Count_dw_cbx.Location = new System.Drawing.Point(75, 18);
            this.Count_dw_cbx.Name = "Count_dw_cbx";
            this.Count_dw_cbx.Size = new System.Drawing.Size(109, 22);
            this.Count_dw_cbx.TabIndex = 1;
            // 
            // config_gbx
            // 
            this.config_gbx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.config_gbx.Controls.Add(this.label7);
            this.config_gbx.Controls.Add(this.scfg_cbx);
            this.config_gbx.Controls.Add(this.label1);
            this.config_gbx.Controls.Add(this.src_cbx);
            this.config_gbx.Controls.Add(this.refreshDefalutLoc_btn);
            this.config_gbx.Controls.Add(this.zhuzhi_name_tbx);
            this.config_gbx.Controls.Add(this.out_show_btn);
            this.config_gbx.Controls.Add(this.label6);
            this.config_gbx.Controls.Add(this.save_cfg_btn);
            this.config_gbx.Controls.Add(this.mubiao_dtp);
            this.config_gbx.Controls.Add(this.label5);
            this.config_gbx.Controls.Add(this.mubiao_name_tbx);
            this.config_gbx.Controls.Add(this.label4);
            this.config_gbx.Controls.Add(this.label3);
            this.config_gbx.Controls.Add(this.Count_dw_cbx);
            this.config_gbx.ForeColor = System.Drawing.Color.Teal;
            this.config_gbx.Location = new System.Drawing.Point(68, 444);
            this.config_gbx.Name = "config_gbx";
            this.config_gbx.Size = new System.Drawing.Size(598, 129);
            this.config_gbx.TabIndex = 2;
            this.config_gbx.TabStop = false;
            this.config_gbx.Text = "设置面板";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "输出风格：";
            // 
            // scfg_cbx
            // 
            this.scfg_cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scfg_cbx.FormattingEnabled = true;
            this.scfg_cbx.Items.AddRange(new object[] {
            "金色梦想",
            "绿色春韵",
            "蓝韵风铃",
            "冬之雪花",
            "闪烁星空",
            "黑底红字",
            "黑底蓝字",
            "黑底绿字",
            "黑底白字"});
            this.scfg_cbx.Location = new System.Drawing.Point(361, 95);
            this.scfg_cbx.Name = "scfg_cbx";
            this.scfg_cbx.Size = new System.Drawing.Size(136, 20);
            this.scfg_cbx.TabIndex = 17;
            this.scfg_cbx.SelectedIndexChanged += new System.EventHandler(this.scfg_cbx_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "输出屏幕：";
            // 
            // src_cbx
            // 
            this.src_cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.src_cbx.FormattingEnabled = true;
            this.src_cbx.Location = new System.Drawing.Point(75, 95);
            this.src_cbx.Name = "src_cbx";
            this.src_cbx.Size = new System.Drawing.Size(194, 20);
            this.src_cbx.TabIndex = 13;
            // 
            // refreshDefalutLoc_btn
            // 
            this.refreshDefalutLoc_btn.Location = new System.Drawing.Point(415, 56);
            this.refreshDefalutLoc_btn.Name = "refreshDefalutLoc_btn";
            this.refreshDefalutLoc_btn.Size = new System.Drawing.Size(173, 31);
            this.refreshDefalutLoc_btn.TabIndex = 12;
            this.refreshDefalutLoc_btn.Text = " 恢复默认布局";
            this.refreshDefalutLoc_btn.UseVisualStyleBackColor = true;
            this.refreshDefalutLoc_btn.Click += new System.EventHandler(this.refreshDefalutLoc_btn_Click);
            // 
            // zhuzhi_name_tbx
            // 
            this.zhuzhi_name_tbx.Location = new System.Drawing.Point(271, 62);
            this.zhuzhi_name_tbx.Name = "zhuzhi_name_tbx";
            this.zhuzhi_name_tbx.Size = new System.Drawing.Size(138, 21);
            this.zhuzhi_name_tbx.TabIndex = 11;
            this.zhuzhi_name_tbx.TextChanged += new System.EventHandler(this.zhuzhi_name_tbx_TextChanged);
            // 
            // out_show_btn
            // 
            this.out_show_btn.Location = new System.Drawing.Point(415, 17);
            this.out_show_btn.Name = "out_show_btn";
            this.out_show_btn.Size = new System.Drawing.Size(88, 33);
            this.out_show_btn.TabIndex = 8;
            this.out_show_btn.Text = "全屏输出";
            this.out_show_btn.UseVisualStyleBackColor = true;
            this.out_show_btn.Click += new System.EventHandler(this.out_show_btn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = " 组织名称：";
            // 
            // save_cfg_btn
            // 
            this.save_cfg_btn.Location = new System.Drawing.Point(509, 17);
            this.save_cfg_btn.Name = "save_cfg_btn";
            this.save_cfg_btn.Size = new System.Drawing.Size(79, 33);
            this.save_cfg_btn.TabIndex = 7;
            this.save_cfg_btn.Text = "保存";
            this.save_cfg_btn.UseVisualStyleBackColor = true;
            this.save_cfg_btn.Click += new System.EventHandler(this.save_cfg_btn_Click);
            // 
            // mubiao_dtp
            // 
            this.mubiao_dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.mubiao_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mubiao_dtp.Location = new System.Drawing.Point(271, 19);
            this.mubiao_dtp.Name = "mubiao_dtp";
            this.mubiao_dtp.Size = new System.Drawing.Size(138, 21);
            this.mubiao_dtp.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(204, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "目标时间：";
            // 
            // mubiao_name_tbx
            // 
            this.mubiao_name_tbx.Location = new System.Drawing.Point(75, 59);
            this.mubiao_name_tbx.Name = "mubiao_name_tbx";
            this.mubiao_name_tbx.Size = new System.Drawing.Size(109, 21);
            this.mubiao_name_tbx.TabIndex = 4;
            this.mubiao_name_tbx.TextChanged += new System.EventHandler(this.mubiao_name_tbx_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-2, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = " 目标名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "计数单位：";
            // 
            // haiyou_lbl
            // 
            this.haiyou_lbl.AutoSize = true;
            this.haiyou_lbl.BackColor = System.Drawing.Color.Transparent;
            this.haiyou_lbl.Font = new System.Drawing.Font("宋体", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.haiyou_lbl.Location = new System.Drawing.Point(3, 223);
            this.haiyou_lbl.Name = "haiyou_lbl";
            this.haiyou_lbl.Size = new System.Drawing.Size(126, 51);
            this.haiyou_lbl.TabIndex = 4;
            this.haiyou_lbl.Text = "还有";
            this.haiyou_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.haiyou_lbl_MouseDown);
            this.haiyou_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.haiyou_lbl_MouseMove);
            this.haiyou_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.haiyou_lbl_MouseUp);
            // 
            // juli_lbl
            // 
            this.juli_lbl.AutoSize = true;
            this.juli_lbl.BackColor = System.Drawing.Color.Transparent;
            this.juli_lbl.Font = new System.Drawing.Font("宋体", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.juli_lbl.Location = new System.Drawing.Point(95, 124);
            this.juli_lbl.Name = "juli_lbl";
            this.juli_lbl.Size = new System.Drawing.Size(126, 51);
            this.juli_lbl.TabIndex = 5;
            this.juli_lbl.Text = "距离";
            this.juli_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.juli_lbl_MouseDown);
            this.juli_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.juli_lbl_MouseMove);
            this.juli_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.juli_lbl_MouseUp);
            // 
            // Count_lbl
            // 
            this.Count_lbl.AutoSize = true;
            this.Count_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Count_lbl.Font = new System.Drawing.Font("宋体", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Count_lbl.Location = new System.Drawing.Point(135, 223);
            this.Count_lbl.Name = "Count_lbl";
            this.Count_lbl.Size = new System.Drawing.Size(49, 51);
            this.Count_lbl.TabIndex = 7;
            this.Count_lbl.Text = "0";
            this.Count_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Count_lbl_MouseDown);
            this.Count_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Count_lbl_MouseMove);
            this.Count_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Count_lbl_MouseUp);
            // 
            // showOut_pnl
            // 
            this.showOut_pnl.BackColor = System.Drawing.Color.Black;
            this.showOut_pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showOut_pnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.showOut_pnl.Controls.Add(this.zuzhi_name_lbl);
            this.showOut_pnl.Controls.Add(this.wxtj_lbl);
            this.showOut_pnl.Controls.Add(this.Count_lbl);
            this.showOut_pnl.Controls.Add(this.juli_lbl);
            this.showOut_pnl.Controls.Add(this.haiyou_lbl);
            this.showOut_pnl.Controls.Add(this.Mubiao_lbl);
            this.showOut_pnl.Font = new System.Drawing.Font("宋体", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.showOut_pnl.ForeColor = System.Drawing.Color.LightCyan;
            this.showOut_pnl.Location = new System.Drawing.Point(5, 36);
            this.showOut_pnl.Name = "showOut_pnl";
            this.showOut_pnl.Size = new System.Drawing.Size(717, 402);
            this.showOut_pnl.TabIndex = 8;
            // 
            // zuzhi_name_lbl
            // 
            this.zuzhi_name_lbl.AutoSize = true;
            this.zuzhi_name_lbl.BackColor = System.Drawing.Color.Transparent;
            this.zuzhi_name_lbl.Font = new System.Drawing.Font("宋体", 18F);
            this.zuzhi_name_lbl.Location = new System.Drawing.Point(268, 360);
            this.zuzhi_name_lbl.Name = "zuzhi_name_lbl";
            this.zuzhi_name_lbl.Size = new System.Drawing.Size(118, 24);
            this.zuzhi_name_lbl.TabIndex = 10;
            this.zuzhi_name_lbl.Text = "组织名称 ";
            this.zuzhi_name_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zuzhi_name_lbl_MouseDown);
            this.zuzhi_name_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zuzhi_name_lbl_MouseMove);
            this.zuzhi_name_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zuzhi_name_lbl_MouseUp);
            // 
            // wxtj_lbl
            // 
            this.wxtj_lbl.AutoSize = true;
            this.wxtj_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wxtj_lbl.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wxtj_lbl.Location = new System.Drawing.Point(237, 21);
            this.wxtj_lbl.Name = "wxtj_lbl";
            this.wxtj_lbl.Size = new System.Drawing.Size(252, 56);
            this.wxtj_lbl.TabIndex = 9;
            this.wxtj_lbl.Text = "温馨提醒";
            this.wxtj_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wxtj_lbl_MouseDown);
            this.wxtj_lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wxtj_lbl_MouseMove);
            this.wxtj_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wxtj_lbl_MouseUp);
            // 
            // title_lbl
            // 
            this.title_lbl.AutoSize = true;
            this.title_lbl.Font = new System.Drawing.Font("宋体", 9F);
            this.title_lbl.ForeColor = System.Drawing.Color.Red;
            this.title_lbl.Location = new System.Drawing.Point(292, 9);
            this.title_lbl.Name = "title_lbl";
            this.title_lbl.Size = new System.Drawing.Size(113, 12);
            this.title_lbl.TabIndex = 9;
            this.title_lbl.Text = "模拟输出屏幕(16:9)";
            // 
            // date_timer
            // 
            this.date_timer.Interval = 1000;
            this.date_timer.Tick += new System.EventHandler(this.date_timer_Tick);
            // 
            // ztts_lbl
            // 
            this.ztts_lbl.ForeColor = System.Drawing.Color.Yellow;
            this.ztts_lbl.Location = new System.Drawing.Point(411, 9);
            this.ztts_lbl.Name = "ztts_lbl";
            this.ztts_lbl.Size = new System.Drawing.Size(293, 18);
            this.ztts_lbl.TabIndex = 16;
            this.ztts_lbl.Text = "输出字体为开源字体,和本软件同捆发布使用";
            // 
            // TimeCountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Teal;
            this.ClientSize = new System.Drawing.Size(728, 576);
            this.Controls.Add(this.ztts_lbl);
            this.Controls.Add(this.title_lbl);
            this.Controls.Add(this.showOut_pnl);
            this.Controls.Add(this.config_gbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "TimeCountForm";
            this.Text = "时间倒计时";
            this.Activated += new System.EventHandler(this.TimeCountForm_Activated);
            this.Deactivate += new System.EventHandler(this.TimeCountForm_Deactivate);
            this.Load += new System.EventHandler(this.TimeCountForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeCountForm_KeyPress);
            this.config_gbx.ResumeLayout(false);
            this.config_gbx.PerformLayout();
            this.showOut_pnl.ResumeLayout(false);
            this.showOut_pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Mubiao_lbl;
        private System.Windows.Forms.ComboBox Count_dw_cbx;
        private System.Windows.Forms.GroupBox config_gbx;
        private System.Windows.Forms.Label haiyou_lbl;
        private System.Windows.Forms.Label juli_lbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mubiao_name_tbx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker mubiao_dtp;
        private System.Windows.Forms.Button save_cfg_btn;
        private System.Windows.Forms.Label Count_lbl;
        private System.Windows.Forms.Panel showOut_pnl;
        private System.Windows.Forms.Button out_show_btn;
        private System.Windows.Forms.TextBox zhuzhi_name_tbx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label zuzhi_name_lbl;
        private System.Windows.Forms.Label wxtj_lbl;
        private System.Windows.Forms.Label title_lbl;
        private System.Windows.Forms.Timer date_timer;
        private System.Windows.Forms.Button refreshDefalutLoc_btn;
        private System.Windows.Forms.ComboBox src_cbx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ztts_lbl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox scfg_cbx;
    }
}
