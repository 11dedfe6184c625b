namespace ActiveTool
{
    partial class ActivityPhoneActive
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
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityPhoneActive));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.step1_btn_start = new System.Windows.Forms.Button();
            this.step2_notice = new System.Windows.Forms.Label();
            this.step1_help_1 = new System.Windows.Forms.Label();
            this.step1_how_open_usb = new System.Windows.Forms.Label();
            this.step1_no_popup_window = new System.Windows.Forms.Label();
            this.step1_help_2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.step3_how_open_usb = new System.Windows.Forms.Label();
            this.step3_driver_download = new System.Windows.Forms.Label();
            this.step4_back = new System.Windows.Forms.Button();
            this.buy_utool = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_min = new System.Windows.Forms.PictureBox();
            this.btn_close = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bg_image = new System.Windows.Forms.PictureBox();
            this.step2_image_connecting = new System.Windows.Forms.PictureBox();
            this.step3_btn_retry = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.buy_utool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bg_image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2_image_connecting)).BeginInit();
            this.SuspendLayout();
            // 
            // step1_btn_start
            // 
            this.step1_btn_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step1_btn_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.step1_btn_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.step1_btn_start.FlatAppearance.BorderSize = 0;
            this.step1_btn_start.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.step1_btn_start.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step1_btn_start.ForeColor = System.Drawing.Color.White;
            this.step1_btn_start.Location = new System.Drawing.Point(417, 556);
            this.step1_btn_start.Margin = new System.Windows.Forms.Padding(0);
            this.step1_btn_start.Name = "step1_btn_start";
            this.step1_btn_start.Size = new System.Drawing.Size(150, 40);
            this.step1_btn_start.TabIndex = 1;
            this.step1_btn_start.TabStop = false;
            this.step1_btn_start.Text = "开启映射";
            this.step1_btn_start.UseVisualStyleBackColor = false;
            this.step1_btn_start.Click += new System.EventHandler(this.Step1_btn_start_Click);
            // 
            // step2_notice
            // 
            this.step2_notice.AutoSize = true;
            this.step2_notice.BackColor = System.Drawing.Color.Transparent;
            this.step2_notice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step2_notice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step2_notice.Location = new System.Drawing.Point(373, 85);
            this.step2_notice.Name = "step2_notice";
            this.step2_notice.Size = new System.Drawing.Size(307, 16);
            this.step2_notice.TabIndex = 3;
            this.step2_notice.Text = "正在连接，请在手机上进行后续操作...";
            this.step2_notice.Visible = false;
            // 
            // step1_help_1
            // 
            this.step1_help_1.AutoSize = true;
            this.step1_help_1.BackColor = System.Drawing.Color.Transparent;
            this.step1_help_1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step1_help_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step1_help_1.Location = new System.Drawing.Point(329, 487);
            this.step1_help_1.Margin = new System.Windows.Forms.Padding(0);
            this.step1_help_1.Name = "step1_help_1";
            this.step1_help_1.Size = new System.Drawing.Size(53, 12);
            this.step1_help_1.TabIndex = 4;
            this.step1_help_1.Text = "查看帮助";
            this.step1_help_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step1_help_1.Click += new System.EventHandler(this.Help_1_Click);
            // 
            // step1_how_open_usb
            // 
            this.step1_how_open_usb.AutoSize = true;
            this.step1_how_open_usb.BackColor = System.Drawing.Color.Transparent;
            this.step1_how_open_usb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step1_how_open_usb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step1_how_open_usb.Location = new System.Drawing.Point(169, 229);
            this.step1_how_open_usb.Margin = new System.Windows.Forms.Padding(0);
            this.step1_how_open_usb.Name = "step1_how_open_usb";
            this.step1_how_open_usb.Size = new System.Drawing.Size(107, 12);
            this.step1_how_open_usb.TabIndex = 6;
            this.step1_how_open_usb.Text = "如何开启USB调试？";
            this.step1_how_open_usb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step1_how_open_usb.Click += new System.EventHandler(this.Help_Open_USB1_Click);
            // 
            // step1_no_popup_window
            // 
            this.step1_no_popup_window.AutoSize = true;
            this.step1_no_popup_window.BackColor = System.Drawing.Color.Transparent;
            this.step1_no_popup_window.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step1_no_popup_window.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step1_no_popup_window.Location = new System.Drawing.Point(630, 224);
            this.step1_no_popup_window.Margin = new System.Windows.Forms.Padding(0);
            this.step1_no_popup_window.Name = "step1_no_popup_window";
            this.step1_no_popup_window.Size = new System.Drawing.Size(113, 12);
            this.step1_no_popup_window.TabIndex = 7;
            this.step1_no_popup_window.Text = "未出现弹窗怎么办？";
            this.step1_no_popup_window.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step1_no_popup_window.Click += new System.EventHandler(this.Help_No_Popup_Window_Click);
            // 
            // step1_help_2
            // 
            this.step1_help_2.BackColor = System.Drawing.Color.Transparent;
            this.step1_help_2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step1_help_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step1_help_2.Location = new System.Drawing.Point(654, 499);
            this.step1_help_2.Margin = new System.Windows.Forms.Padding(0);
            this.step1_help_2.Name = "step1_help_2";
            this.step1_help_2.Size = new System.Drawing.Size(59, 20);
            this.step1_help_2.TabIndex = 8;
            this.step1_help_2.Text = "查看帮助";
            this.step1_help_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step1_help_2.Click += new System.EventHandler(this.Help_2_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(14)))), ((int)(((byte)(14)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(60, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 30);
            this.label2.TabIndex = 15;
            this.label2.Text = "凌云映射开启工具（PC版）";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivePhone_MouseDown);
            // 
            // step3_how_open_usb
            // 
            this.step3_how_open_usb.AutoSize = true;
            this.step3_how_open_usb.BackColor = System.Drawing.Color.Transparent;
            this.step3_how_open_usb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step3_how_open_usb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step3_how_open_usb.Location = new System.Drawing.Point(169, 271);
            this.step3_how_open_usb.Margin = new System.Windows.Forms.Padding(0);
            this.step3_how_open_usb.Name = "step3_how_open_usb";
            this.step3_how_open_usb.Size = new System.Drawing.Size(107, 12);
            this.step3_how_open_usb.TabIndex = 20;
            this.step3_how_open_usb.Text = "如何开启USB调试？";
            this.step3_how_open_usb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step3_how_open_usb.Visible = false;
            this.step3_how_open_usb.Click += new System.EventHandler(this.Help_Open_USB2_Click);
            // 
            // step3_driver_download
            // 
            this.step3_driver_download.AutoSize = true;
            this.step3_driver_download.BackColor = System.Drawing.Color.Transparent;
            this.step3_driver_download.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step3_driver_download.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step3_driver_download.Location = new System.Drawing.Point(628, 276);
            this.step3_driver_download.Margin = new System.Windows.Forms.Padding(0);
            this.step3_driver_download.Name = "step3_driver_download";
            this.step3_driver_download.Size = new System.Drawing.Size(53, 12);
            this.step3_driver_download.TabIndex = 21;
            this.step3_driver_download.Text = "驱动下载";
            this.step3_driver_download.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.step3_driver_download.Visible = false;
            this.step3_driver_download.Click += new System.EventHandler(this.Help_Download_Click);
            // 
            // step4_back
            // 
            this.step4_back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step4_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.step4_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.step4_back.FlatAppearance.BorderSize = 0;
            this.step4_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.step4_back.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step4_back.ForeColor = System.Drawing.Color.White;
            this.step4_back.Location = new System.Drawing.Point(417, 536);
            this.step4_back.Margin = new System.Windows.Forms.Padding(0);
            this.step4_back.Name = "step4_back";
            this.step4_back.Size = new System.Drawing.Size(150, 40);
            this.step4_back.TabIndex = 22;
            this.step4_back.TabStop = false;
            this.step4_back.Text = "返回首页";
            this.step4_back.UseVisualStyleBackColor = false;
            this.step4_back.Visible = false;
            this.step4_back.Click += new System.EventHandler(this.Step4_back_Click);
            // 
            // buy_utool
            // 
            this.buy_utool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buy_utool.BackgroundImage")));
            this.buy_utool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buy_utool.Location = new System.Drawing.Point(3, 347);
            this.buy_utool.Name = "buy_utool";
            this.buy_utool.Size = new System.Drawing.Size(145, 244);
            this.buy_utool.TabIndex = 16;
            this.buy_utool.TabStop = false;
            this.buy_utool.Click += new System.EventHandler(this.Buy_utool_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(14)))), ((int)(((byte)(14)))));
            this.pictureBox2.BackgroundImage = global::ActiveTool.Properties.Resources.logo_white_color;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(10, 5);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivePhone_MouseDown);
            // 
            // btn_min
            // 
            this.btn_min.BackgroundImage = global::ActiveTool.Properties.Resources.bg_button_scale_normal;
            this.btn_min.Location = new System.Drawing.Point(750, 0);
            this.btn_min.Margin = new System.Windows.Forms.Padding(0);
            this.btn_min.Name = "btn_min";
            this.btn_min.Size = new System.Drawing.Size(50, 60);
            this.btn_min.TabIndex = 13;
            this.btn_min.TabStop = false;
            this.btn_min.Click += new System.EventHandler(this.Btn_min_Click);
            this.btn_min.MouseEnter += new System.EventHandler(this.Btn_min_MouseEnter);
            this.btn_min.MouseLeave += new System.EventHandler(this.Btn_min_MouseLeave);
            // 
            // btn_close
            // 
            this.btn_close.BackgroundImage = global::ActiveTool.Properties.Resources.bg_button_close_normal;
            this.btn_close.Location = new System.Drawing.Point(800, 0);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(50, 60);
            this.btn_close.TabIndex = 12;
            this.btn_close.TabStop = false;
            this.btn_close.Click += new System.EventHandler(this.Btn_close_Click);
            this.btn_close.MouseEnter += new System.EventHandler(this.Btn_close_MouseEnter);
            this.btn_close.MouseLeave += new System.EventHandler(this.Btn_close_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(14)))), ((int)(((byte)(14)))));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(850, 60);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivePhone_MouseDown);
            // 
            // bg_image
            // 
            this.bg_image.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(63)))), ((int)(((byte)(77)))));
            this.bg_image.BackgroundImage = global::ActiveTool.Properties.Resources.HighVersion_1;
            this.bg_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bg_image.Location = new System.Drawing.Point(0, 60);
            this.bg_image.Margin = new System.Windows.Forms.Padding(0);
            this.bg_image.Name = "bg_image";
            this.bg_image.Size = new System.Drawing.Size(850, 580);
            this.bg_image.TabIndex = 0;
            this.bg_image.TabStop = false;
            this.bg_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivePhone_MouseDown);
            // 
            // step2_image_connecting
            // 
            this.step2_image_connecting.Image = global::ActiveTool.Properties.Resources.loading;
            this.step2_image_connecting.Location = new System.Drawing.Point(319, 77);
            this.step2_image_connecting.Name = "step2_image_connecting";
            this.step2_image_connecting.Size = new System.Drawing.Size(30, 30);
            this.step2_image_connecting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.step2_image_connecting.TabIndex = 23;
            this.step2_image_connecting.TabStop = false;
            this.step2_image_connecting.Visible = false;
            // 
            // step3_btn_retry
            // 
            this.step3_btn_retry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(255)))));
            this.step3_btn_retry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.step3_btn_retry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.step3_btn_retry.FlatAppearance.BorderSize = 0;
            this.step3_btn_retry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.step3_btn_retry.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.step3_btn_retry.ForeColor = System.Drawing.Color.White;
            this.step3_btn_retry.Location = new System.Drawing.Point(417, 547);
            this.step3_btn_retry.Margin = new System.Windows.Forms.Padding(0);
            this.step3_btn_retry.Name = "step3_btn_retry";
            this.step3_btn_retry.Size = new System.Drawing.Size(150, 40);
            this.step3_btn_retry.TabIndex = 24;
            this.step3_btn_retry.TabStop = false;
            this.step3_btn_retry.Text = "重试";
            this.step3_btn_retry.UseVisualStyleBackColor = false;
            this.step3_btn_retry.Visible = false;
            this.step3_btn_retry.Click += new System.EventHandler(this.Step3_btn_retry_Click);
            // 
            // ActivityPhoneActive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(850, 640);
            this.Controls.Add(this.step1_btn_start);
            this.Controls.Add(this.step3_btn_retry);
            this.Controls.Add(this.step2_image_connecting);
            this.Controls.Add(this.step4_back);
            this.Controls.Add(this.step3_driver_download);
            this.Controls.Add(this.step3_how_open_usb);
            this.Controls.Add(this.buy_utool);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btn_min);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.step1_help_2);
            this.Controls.Add(this.step1_no_popup_window);
            this.Controls.Add(this.step1_how_open_usb);
            this.Controls.Add(this.step2_notice);
            this.Controls.Add(this.step1_help_1);
            this.Controls.Add(this.bg_image);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ActivityPhoneActive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "凌云按键映射激活工具";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.ActivePhone_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivePhone_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.buy_utool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bg_image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2_image_connecting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox bg_image;
        private System.Windows.Forms.Button step1_btn_start;
        private System.Windows.Forms.Label step2_notice;
        private System.Windows.Forms.Label step1_help_1;
        private System.Windows.Forms.Label step1_how_open_usb;
        private System.Windows.Forms.Label step1_no_popup_window;
        private System.Windows.Forms.Label step1_help_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox btn_min;
        private System.Windows.Forms.PictureBox btn_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox buy_utool;
        private System.Windows.Forms.Label step3_how_open_usb;
        private System.Windows.Forms.Label step3_driver_download;
        private System.Windows.Forms.Button step4_back;
        private System.Windows.Forms.PictureBox step2_image_connecting;
        private System.Windows.Forms.Button step3_btn_retry;
    }
}
