namespace Feeder.Pages
{
    partial class SystemPage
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vVersion = new Feeder.Controls.VersionCard();
            this.vSys = new Feeder.Controls.SysCard();
            this.vContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.vVersion);
            this.vContent.Controls.Add(this.vSys);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(800, 800);
            this.vContent.TabIndex = 0;
            // 
            // vVersion
            // 
            this.vVersion.BackColor = System.Drawing.Color.White;
            this.vVersion.Location = new System.Drawing.Point(10, 10);
            this.vVersion.Margin = new System.Windows.Forms.Padding(10);
            this.vVersion.Name = "vVersion";
            this.vVersion.Size = new System.Drawing.Size(200, 200);
            this.vVersion.TabIndex = 0;
            // 
            // vSys
            // 
            this.vSys.BackColor = System.Drawing.Color.White;
            this.vSys.Location = new System.Drawing.Point(230, 10);
            this.vSys.Margin = new System.Windows.Forms.Padding(10);
            this.vSys.Name = "vSys";
            this.vSys.Size = new System.Drawing.Size(200, 200);
            this.vSys.TabIndex = 1;
            // 
            // SystemPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vContent);
            this.Name = "SystemPage";
            this.Size = new System.Drawing.Size(800, 800);
            this.Load += new System.EventHandler(this.SystemPage_Load);
            this.vContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private Controls.VersionCard vVersion;
        private Controls.SysCard vSys;
    }
}
