namespace Feeder.Controls
{
    partial class FeederCard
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
            this.vNum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vNum
            // 
            this.vNum.BackColor = System.Drawing.Color.Transparent;
            this.vNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.Location = new System.Drawing.Point(0, 0);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(80, 80);
            this.vNum.TabIndex = 0;
            this.vNum.Text = "99";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNum.Click += new System.EventHandler(this.vNum_Click);
            // 
            // FeederCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vNum);
            this.Name = "FeederCard";
            this.Size = new System.Drawing.Size(80, 80);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label vNum;
    }
}
