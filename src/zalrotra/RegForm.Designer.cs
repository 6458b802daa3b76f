namespace zalrotra
{
    partial class RegForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegForm));
            this.cpy_zhuce_btn = new System.Windows.Forms.Button();
            this.Label8 = new System.Windows.Forms.Label();
            this.zhuce_txtbox = new System.Windows.Forms.TextBox();
            this.hardId_txtbox = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.name_txtbox = new System.Windows.Forms.TextBox();
            this.zhuce_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cpy_zhuce_btn
            // 
            this.cpy_zhuce_btn.Location = new System.Drawing.Point(527, 11);
            this.cpy_zhuce_btn.Name = "cpy_zhuce_btn";
            this.cpy_zhuce_btn.Size = new System.Drawing.Size(151, 36);
            this.cpy_zhuce_btn.TabIndex = 51;
            this.cpy_zhuce_btn.Text = "复制注册信息";
            this.cpy_zhuce_btn.UseVisualStyleBackColor = true;
            this.cpy_zhuce_btn.Click += new System.EventHandler(this.cpy_zhuce_btn_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(42, 145);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(47, 12);
            this.Label8.TabIndex = 46;
            this.Label8.Text = " 注册码";
            // 
            // zhuce_txtbox
            // 
            this.zhuce_txtbox.Location = new System.Drawing.Point(107, 136);
            this.zhuce_txtbox.Multiline = true;
            this.zhuce_txtbox.Name = "zhuce_txtbox";
            this.zhuce_txtbox.Size = new System.Drawing.Size(582, 93);
            this.zhuce_txtbox.TabIndex = 50;
            // 
            // hardId_txtbox
            // 
            this.hardId_txtbox.Location = new System.Drawing.Point(107, 57);
            this.hardId_txtbox.Multiline = true;
            this.hardId_txtbox.Name = "hardId_txtbox";
            this.hardId_txtbox.ReadOnly = true;
            this.hardId_txtbox.Size = new System.Drawing.Size(582, 72);
            this.hardId_txtbox.TabIndex = 49;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(42, 60);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(41, 12);
            this.Label7.TabIndex = 45;
            this.Label7.Text = "特征码";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(54, 22);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(29, 12);
            this.Label6.TabIndex = 44;
            this.Label6.Text = "名字";
            // 
            // name_txtbox
            // 
            this.name_txtbox.Location = new System.Drawing.Point(107, 19);
            this.name_txtbox.Name = "name_txtbox";
            this.name_txtbox.Size = new System.Drawing.Size(151, 21);
            this.name_txtbox.TabIndex = 48;
            // 
            // zhuce_btn
            // 
            this.zhuce_btn.Location = new System.Drawing.Point(269, 251);
            this.zhuce_btn.Name = "zhuce_btn";
            this.zhuce_btn.Size = new System.Drawing.Size(151, 36);
            this.zhuce_btn.TabIndex = 52;
            this.zhuce_btn.Text = "注册";
            this.zhuce_btn.UseVisualStyleBackColor = true;
            this.zhuce_btn.Click += new System.EventHandler(this.zhuce_btn_Click);
            // 
            // RegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 298);
            this.Controls.Add(this.cpy_zhuce_btn);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.zhuce_txtbox);
            this.Controls.Add(this.hardId_txtbox);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.name_txtbox);
            this.Controls.Add(this.zhuce_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RegForm";
            this.Text = "注册";
            this.Load += new System.EventHandler(this.RegForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.Button cpy_zhuce_btn;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox zhuce_txtbox;
        internal System.Windows.Forms.TextBox hardId_txtbox;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox name_txtbox;
        internal System.Windows.Forms.Button zhuce_btn;

    }
}
