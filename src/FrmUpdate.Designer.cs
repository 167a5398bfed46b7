namespace BRAVONEX
{
    partial class FrmUpdate
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdate));
            this.duiA = new DSkin.DirectUI.DuiBaseControl();
            this.duiB = new DSkin.DirectUI.DuiBaseControl();
            this.duiC = new DSkin.DirectUI.DuiBaseControl();
            this.duiD = new DSkin.DirectUI.DuiBaseControl();
            this.CoreUpdata = new DSkin.Controls.DSkinButton();
            this.UpString = new DSkin.Controls.DSkinTextBox();
            this.baseGG = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.deg_yytime = new DSkin.Controls.DSkinLabel();
            this.deg_upsize = new DSkin.Controls.DSkinLabel();
            this.deg_web = new DSkin.Controls.DSkinLabel();
            this.deg_yfs = new DSkin.Controls.DSkinLabel();
            this.deg_sy = new DSkin.Controls.DSkinLabel();
            this.ProgressLoad = new DSkin.Controls.DSkinProgressBar();
            this.deg_Jd = new DSkin.Controls.DSkinLabel();
            this.zz = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.d_title = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiA
            // 
            this.duiA.AutoSize = false;
            this.duiA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(177)))), ((int)(((byte)(254)))));
            this.duiA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiA.Location = new System.Drawing.Point(0, 0);
            this.duiA.Name = "duiA";
            this.duiA.Size = new System.Drawing.Size(100, 5);
            // 
            // duiB
            // 
            this.duiB.AutoSize = false;
            this.duiB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.duiB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiB.Location = new System.Drawing.Point(100, 0);
            this.duiB.Name = "duiB";
            this.duiB.Size = new System.Drawing.Size(100, 5);
            // 
            // duiC
            // 
            this.duiC.AutoSize = false;
            this.duiC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(228)))), ((int)(((byte)(6)))));
            this.duiC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiC.Location = new System.Drawing.Point(200, 0);
            this.duiC.Name = "duiC";
            this.duiC.Size = new System.Drawing.Size(100, 5);
            // 
            // duiD
            // 
            this.duiD.AutoSize = false;
            this.duiD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(246)))), ((int)(((byte)(67)))));
            this.duiD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiD.Location = new System.Drawing.Point(300, 0);
            this.duiD.Name = "duiD";
            this.duiD.Size = new System.Drawing.Size(100, 5);
            // 
            // CoreUpdata
            // 
            this.CoreUpdata.AdaptImage = true;
            this.CoreUpdata.BaseColor = System.Drawing.Color.DodgerBlue;
            this.CoreUpdata.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))));
            this.CoreUpdata.ButtonBorderWidth = 1;
            this.CoreUpdata.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CoreUpdata.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.CoreUpdata.ForeColor = System.Drawing.Color.White;
            this.CoreUpdata.HoverColor = System.Drawing.Color.Empty;
            this.CoreUpdata.HoverImage = null;
            this.CoreUpdata.IsPureColor = false;
            this.CoreUpdata.Location = new System.Drawing.Point(24, 396);
            this.CoreUpdata.Name = "CoreUpdata";
            this.CoreUpdata.NormalImage = null;
            this.CoreUpdata.PressColor = System.Drawing.Color.Empty;
            this.CoreUpdata.PressedImage = null;
            this.CoreUpdata.Radius = 0;
            this.CoreUpdata.ShowButtonBorder = true;
            this.CoreUpdata.Size = new System.Drawing.Size(352, 27);
            this.CoreUpdata.TabIndex = 17;
            this.CoreUpdata.Text = "开始更新";
            this.CoreUpdata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CoreUpdata.TextPadding = 0;
            // 
            // UpString
            // 
            this.UpString.BackColor = System.Drawing.Color.White;
            this.UpString.BitmapCache = false;
            this.UpString.BorderColor = System.Drawing.Color.Transparent;
            this.UpString.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.UpString.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.UpString.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UpString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.UpString.HoverBorderColor = System.Drawing.Color.Transparent;
            this.UpString.Location = new System.Drawing.Point(36, 88);
            this.UpString.Multiline = true;
            this.UpString.Name = "UpString";
            this.UpString.ReadOnly = true;
            this.UpString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.UpString.Size = new System.Drawing.Size(329, 145);
            this.UpString.TabIndex = 26;
            this.UpString.TransparencyKey = System.Drawing.Color.Empty;
            this.UpString.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.UpString.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UpString.WaterText = "";
            this.UpString.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.UpString.WordWrap = false;
            // 
            // baseGG
            // 
            this.baseGG.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))));
            this.baseGG.DuiBackgroundRender.Radius = 3;
            this.baseGG.DuiBackgroundRender.RenderBorders = true;
            this.baseGG.Location = new System.Drawing.Point(24, 78);
            this.baseGG.Name = "baseGG";
            this.baseGG.Size = new System.Drawing.Size(352, 167);
            this.baseGG.TabIndex = 25;
            this.baseGG.Text = "dSkinBaseControl1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(10, 49);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(69, 18);
            this.dSkinLabel1.TabIndex = 24;
            this.dSkinLabel1.Text = "┃  更新公告";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))));
            this.dSkinBaseControl2.DuiBackgroundRender.Radius = 3;
            this.dSkinBaseControl2.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl2.Location = new System.Drawing.Point(24, 253);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(172, 92);
            this.dSkinBaseControl2.TabIndex = 27;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 3;
            this.dSkinBaseControl1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl1.Location = new System.Drawing.Point(204, 253);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(172, 92);
            this.dSkinBaseControl1.TabIndex = 28;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // deg_yytime
            // 
            this.deg_yytime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_yytime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_yytime.Location = new System.Drawing.Point(34, 291);
            this.deg_yytime.Name = "deg_yytime";
            this.deg_yytime.Size = new System.Drawing.Size(66, 18);
            this.deg_yytime.TabIndex = 29;
            this.deg_yytime.Text = "已用时间：";
            // 
            // deg_upsize
            // 
            this.deg_upsize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_upsize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_upsize.Location = new System.Drawing.Point(33, 264);
            this.deg_upsize.Name = "deg_upsize";
            this.deg_upsize.Size = new System.Drawing.Size(66, 18);
            this.deg_upsize.TabIndex = 30;
            this.deg_upsize.Text = "更新大小：";
            // 
            // deg_web
            // 
            this.deg_web.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_web.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_web.Location = new System.Drawing.Point(33, 318);
            this.deg_web.Name = "deg_web";
            this.deg_web.Size = new System.Drawing.Size(66, 18);
            this.deg_web.TabIndex = 31;
            this.deg_web.Text = "下载速度：";
            // 
            // deg_yfs
            // 
            this.deg_yfs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_yfs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_yfs.Location = new System.Drawing.Point(212, 264);
            this.deg_yfs.Name = "deg_yfs";
            this.deg_yfs.Size = new System.Drawing.Size(54, 18);
            this.deg_yfs.TabIndex = 32;
            this.deg_yfs.Text = "已传送：";
            // 
            // deg_sy
            // 
            this.deg_sy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_sy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_sy.Location = new System.Drawing.Point(224, 291);
            this.deg_sy.Name = "deg_sy";
            this.deg_sy.Size = new System.Drawing.Size(42, 18);
            this.deg_sy.TabIndex = 33;
            this.deg_sy.Text = "剩余：";
            // 
            // ProgressLoad
            // 
            this.ProgressLoad.AutoSize = false;
            this.ProgressLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(203)))));
            this.ProgressLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))));
            this.ProgressLoad.DuiBackgroundRender.Radius = 3;
            this.ProgressLoad.DuiBackgroundRender.RenderBorders = true;
            this.ProgressLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(203)))))};
            this.ProgressLoad.ForeColorsAngle = 90F;
            this.ProgressLoad.Location = new System.Drawing.Point(24, 361);
            this.ProgressLoad.Name = "ProgressLoad";
            this.ProgressLoad.Size = new System.Drawing.Size(352, 18);
            this.ProgressLoad.TabIndex = 34;
            this.ProgressLoad.Text = "dSkinProgressBar1";
            // 
            // deg_Jd
            // 
            this.deg_Jd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deg_Jd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.deg_Jd.Location = new System.Drawing.Point(224, 318);
            this.deg_Jd.Name = "deg_Jd";
            this.deg_Jd.Size = new System.Drawing.Size(42, 18);
            this.deg_Jd.TabIndex = 35;
            this.deg_Jd.Text = "进度：";
            // 
            // zz
            // 
            this.zz.Image = global::BRAVONEX.Properties.Resources.sm;
            this.zz.Images = new System.Drawing.Image[] {
        global::BRAVONEX.Properties.Resources.sm};
            this.zz.Location = new System.Drawing.Point(22, 24);
            this.zz.Name = "zz";
            this.zz.Size = new System.Drawing.Size(347, 278);
            this.zz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.zz.TabIndex = 0;
            this.zz.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(20, 341);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(352, 24);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "正在连接服务器...";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.zz);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(392, 395);
            this.dSkinPanel1.TabIndex = 36;
            // 
            // d_title
            // 
            this.d_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.d_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.d_title.Location = new System.Drawing.Point(81, 49);
            this.d_title.Name = "d_title";
            this.d_title.Size = new System.Drawing.Size(106, 18);
            this.d_title.TabIndex = 37;
            this.d_title.Text = "┃  拼多多上货神器";
            // 
            // FrmUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(96)))))};
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(20, 8);
            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ClientSize = new System.Drawing.Size(400, 443);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.deg_Jd);
            this.Controls.Add(this.ProgressLoad);
            this.Controls.Add(this.deg_sy);
            this.Controls.Add(this.deg_yfs);
            this.Controls.Add(this.deg_web);
            this.Controls.Add(this.deg_upsize);
            this.Controls.Add(this.deg_yytime);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.UpString);
            this.Controls.Add(this.baseGG);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.d_title);
            this.Controls.Add(this.CoreUpdata);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiA);
            this.DUIControls.Add(this.duiB);
            this.DUIControls.Add(this.duiC);
            this.DUIControls.Add(this.duiD);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new System.Drawing.Rectangle(5, 5, 32, 32);
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.MinimizeBox = false;
            this.Name = "FrmUpdate";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.SystemButtonsOffset = new System.Drawing.Point(3, 7);
            this.Text = "更新程序";
            this.Load += new System.EventHandler(this.FrmUpdate_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.DirectUI.DuiBaseControl duiA;
        private DSkin.DirectUI.DuiBaseControl duiB;
        private DSkin.DirectUI.DuiBaseControl duiC;
        private DSkin.DirectUI.DuiBaseControl duiD;
        private DSkin.Controls.DSkinButton CoreUpdata;
        private DSkin.Controls.DSkinTextBox UpString;
        private DSkin.Controls.DSkinBaseControl baseGG;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel deg_yytime;
        private DSkin.Controls.DSkinLabel deg_upsize;
        private DSkin.Controls.DSkinLabel deg_web;
        private DSkin.Controls.DSkinLabel deg_yfs;
        private DSkin.Controls.DSkinLabel deg_sy;
        private DSkin.Controls.DSkinProgressBar ProgressLoad;
        private DSkin.Controls.DSkinLabel deg_Jd;
        private DSkin.Controls.DSkinPictureBox zz;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel d_title;
    }
}
