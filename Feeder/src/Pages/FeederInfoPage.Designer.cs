namespace Feeder.Pages
{
    partial class FeederInfoPage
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeederInfoPage));
            this.vStatusLb = new System.Windows.Forms.Label();
            this.vFeed = new System.Windows.Forms.Label();
            this.vWater = new System.Windows.Forms.Label();
            this.vStatus = new System.Windows.Forms.Label();
            this.vSn = new System.Windows.Forms.Label();
            this.vVersion = new System.Windows.Forms.Label();
            this.vUi = new System.Windows.Forms.Label();
            this.vError = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vRemark = new System.Windows.Forms.Label();
            this.vHelp = new System.Windows.Forms.PictureBox();
            this.vLoading = new DmUI.Controls.Loading();
            this.vListen = new DmUI.Controls.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.vHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // vStatusLb
            // 
            this.vStatusLb.AutoSize = true;
            this.vStatusLb.BackColor = System.Drawing.Color.Transparent;
            this.vStatusLb.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatusLb.ForeColor = System.Drawing.Color.Black;
            this.vStatusLb.Location = new System.Drawing.Point(30, 70);
            this.vStatusLb.Name = "vStatusLb";
            this.vStatusLb.Size = new System.Drawing.Size(72, 27);
            this.vStatusLb.TabIndex = 116;
            this.vStatusLb.Text = "状态：";
            this.vStatusLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vFeed
            // 
            this.vFeed.AutoSize = true;
            this.vFeed.BackColor = System.Drawing.Color.Transparent;
            this.vFeed.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.ForeColor = System.Drawing.Color.Black;
            this.vFeed.Location = new System.Drawing.Point(30, 111);
            this.vFeed.Name = "vFeed";
            this.vFeed.Size = new System.Drawing.Size(92, 27);
            this.vFeed.TabIndex = 117;
            this.vFeed.Text = "下料量：";
            this.vFeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vWater
            // 
            this.vWater.AutoSize = true;
            this.vWater.BackColor = System.Drawing.Color.Transparent;
            this.vWater.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWater.ForeColor = System.Drawing.Color.Black;
            this.vWater.Location = new System.Drawing.Point(30, 152);
            this.vWater.Name = "vWater";
            this.vWater.Size = new System.Drawing.Size(92, 27);
            this.vWater.TabIndex = 118;
            this.vWater.Text = "下水量：";
            this.vWater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vStatus
            // 
            this.vStatus.AutoSize = true;
            this.vStatus.BackColor = System.Drawing.Color.Transparent;
            this.vStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatus.ForeColor = System.Drawing.Color.Green;
            this.vStatus.Location = new System.Drawing.Point(108, 70);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(52, 27);
            this.vStatus.TabIndex = 119;
            this.vStatus.Text = "等待";
            this.vStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vSn
            // 
            this.vSn.AutoSize = true;
            this.vSn.BackColor = System.Drawing.Color.Transparent;
            this.vSn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSn.ForeColor = System.Drawing.Color.Black;
            this.vSn.Location = new System.Drawing.Point(30, 193);
            this.vSn.Name = "vSn";
            this.vSn.Size = new System.Drawing.Size(72, 27);
            this.vSn.TabIndex = 120;
            this.vSn.Text = "序列：";
            this.vSn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vVersion
            // 
            this.vVersion.AutoSize = true;
            this.vVersion.BackColor = System.Drawing.Color.Transparent;
            this.vVersion.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVersion.ForeColor = System.Drawing.Color.Black;
            this.vVersion.Location = new System.Drawing.Point(30, 234);
            this.vVersion.Name = "vVersion";
            this.vVersion.Size = new System.Drawing.Size(72, 27);
            this.vVersion.TabIndex = 121;
            this.vVersion.Text = "版本：";
            this.vVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vUi
            // 
            this.vUi.AutoSize = true;
            this.vUi.BackColor = System.Drawing.Color.Transparent;
            this.vUi.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vUi.ForeColor = System.Drawing.Color.Black;
            this.vUi.Location = new System.Drawing.Point(30, 275);
            this.vUi.Name = "vUi";
            this.vUi.Size = new System.Drawing.Size(93, 27);
            this.vUi.TabIndex = 122;
            this.vUi.Text = "UI资源：";
            this.vUi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vError
            // 
            this.vError.BackColor = System.Drawing.Color.Red;
            this.vError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vError.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vError.ForeColor = System.Drawing.Color.White;
            this.vError.Location = new System.Drawing.Point(0, 427);
            this.vError.Name = "vError";
            this.vError.Size = new System.Drawing.Size(800, 23);
            this.vError.TabIndex = 123;
            this.vError.Text = "获取数据失败";
            this.vError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vError.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 27);
            this.label1.TabIndex = 124;
            this.label1.Text = "监听：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vRemark
            // 
            this.vRemark.AutoSize = true;
            this.vRemark.BackColor = System.Drawing.Color.Transparent;
            this.vRemark.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRemark.ForeColor = System.Drawing.Color.Black;
            this.vRemark.Location = new System.Drawing.Point(30, 316);
            this.vRemark.Name = "vRemark";
            this.vRemark.Size = new System.Drawing.Size(72, 27);
            this.vRemark.TabIndex = 126;
            this.vRemark.Text = "备注：";
            this.vRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vHelp
            // 
            this.vHelp.BackgroundImage = global::Feeder.Properties.Resources.帮助;
            this.vHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHelp.Location = new System.Drawing.Point(179, 28);
            this.vHelp.Name = "vHelp";
            this.vHelp.Size = new System.Drawing.Size(26, 26);
            this.vHelp.TabIndex = 127;
            this.vHelp.TabStop = false;
            this.vHelp.Click += new System.EventHandler(this.vHelp_Click);
            // 
            // vLoading
            // 
            this.vLoading.BackColor = System.Drawing.Color.White;
            this.vLoading.Location = new System.Drawing.Point(440, 58);
            this.vLoading.Name = "vLoading";
            this.vLoading.Size = new System.Drawing.Size(303, 179);
            this.vLoading.TabIndex = 128;
            this.vLoading.Timeout = 10000;
            // 
            // vListen
            // 
            this.vListen.BackColor = System.Drawing.Color.Transparent;
            this.vListen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vListen.BackgroundImage")));
            this.vListen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vListen.CheckedImg = ((System.Drawing.Image)(resources.GetObject("vListen.CheckedImg")));
            this.vListen.FlatAppearance.BorderSize = 0;
            this.vListen.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vListen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vListen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vListen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vListen.IsChecked = false;
            this.vListen.IsHandle = false;
            this.vListen.Location = new System.Drawing.Point(110, 23);
            this.vListen.Name = "vListen";
            this.vListen.Size = new System.Drawing.Size(36, 36);
            this.vListen.TabIndex = 125;
            this.vListen.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vListen.UncheckedImg")));
            this.vListen.UseVisualStyleBackColor = false;
            this.vListen.Changed += new System.EventHandler(this.vListen_Changed);
            // 
            // FeederInfoPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.vLoading);
            this.Controls.Add(this.vHelp);
            this.Controls.Add(this.vRemark);
            this.Controls.Add(this.vListen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vError);
            this.Controls.Add(this.vUi);
            this.Controls.Add(this.vVersion);
            this.Controls.Add(this.vSn);
            this.Controls.Add(this.vStatus);
            this.Controls.Add(this.vWater);
            this.Controls.Add(this.vFeed);
            this.Controls.Add(this.vStatusLb);
            this.Name = "FeederInfoPage";
            this.Size = new System.Drawing.Size(800, 450);
            this.Load += new System.EventHandler(this.FeederInfoPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label vStatusLb;
        private System.Windows.Forms.Label vFeed;
        private System.Windows.Forms.Label vWater;
        private System.Windows.Forms.Label vStatus;
        private System.Windows.Forms.Label vSn;
        private System.Windows.Forms.Label vVersion;
        private System.Windows.Forms.Label vUi;
        private System.Windows.Forms.Label vError;
        private System.Windows.Forms.Label label1;
        private DmUI.Controls.CheckButton vListen;
        private System.Windows.Forms.Label vRemark;
        private System.Windows.Forms.PictureBox vHelp;
        private DmUI.Controls.Loading vLoading;
    }
}
