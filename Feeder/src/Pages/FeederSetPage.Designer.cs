namespace Feeder.Pages
{
    partial class FeederSetPage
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

        private void InitializeComponent()
        {
            this.vName1 = new System.Windows.Forms.Label();
            this.vValue1 = new System.Windows.Forms.NumericUpDown();
            this.vName2 = new System.Windows.Forms.Label();
            this.vValue2 = new System.Windows.Forms.NumericUpDown();
            this.vWrite = new System.Windows.Forms.Button();
            this.vError = new System.Windows.Forms.Label();
            this.vLoading = new DmUI.Controls.Loading();
            ((System.ComponentModel.ISupportInitialize)(this.vValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vValue2)).BeginInit();
            this.SuspendLayout();
            // 
            // vName1
            // 
            this.vName1.AutoSize = true;
            this.vName1.BackColor = System.Drawing.Color.Transparent;
            this.vName1.Location = new System.Drawing.Point(30, 40);
            this.vName1.Name = "vName1";
            this.vName1.TabIndex = 0;
            // 
            // vValue1
            // 
            this.vValue1.DecimalPlaces = 2;
            this.vValue1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.vValue1.Location = new System.Drawing.Point(230, 36);
            this.vValue1.Maximum = new decimal(new int[] { 65535, 0, 0, 131072 });
            this.vValue1.Name = "vValue1";
            this.vValue1.Size = new System.Drawing.Size(200, 34);
            this.vValue1.TabIndex = 1;
            // 
            // vName2
            // 
            this.vName2.AutoSize = true;
            this.vName2.BackColor = System.Drawing.Color.Transparent;
            this.vName2.Location = new System.Drawing.Point(30, 100);
            this.vName2.Name = "vName2";
            this.vName2.TabIndex = 2;
            // 
            // vValue2
            // 
            this.vValue2.DecimalPlaces = 2;
            this.vValue2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.vValue2.Location = new System.Drawing.Point(230, 96);
            this.vValue2.Maximum = new decimal(new int[] { 65535, 0, 0, 131072 });
            this.vValue2.Name = "vValue2";
            this.vValue2.Size = new System.Drawing.Size(200, 34);
            this.vValue2.TabIndex = 3;
            // 
            // vWrite
            // 
            this.vWrite.BackColor = System.Drawing.Color.DodgerBlue;
            this.vWrite.FlatAppearance.BorderSize = 0;
            this.vWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWrite.ForeColor = System.Drawing.Color.White;
            this.vWrite.Location = new System.Drawing.Point(230, 160);
            this.vWrite.Name = "vWrite";
            this.vWrite.Size = new System.Drawing.Size(120, 40);
            this.vWrite.TabIndex = 4;
            this.vWrite.Text = "写入";
            this.vWrite.UseVisualStyleBackColor = false;
            this.vWrite.Click += new System.EventHandler(this.vWrite_Click);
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
            this.vError.TabIndex = 5;
            this.vError.Text = "获取数据失败";
            this.vError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vError.Visible = false;
            // 
            // vLoading
            // 
            this.vLoading.BackColor = System.Drawing.Color.White;
            this.vLoading.Location = new System.Drawing.Point(440, 58);
            this.vLoading.Name = "vLoading";
            this.vLoading.Size = new System.Drawing.Size(303, 179);
            this.vLoading.TabIndex = 6;
            this.vLoading.Timeout = 10000;
            // 
            // FeederSetPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.vLoading);
            this.Controls.Add(this.vError);
            this.Controls.Add(this.vWrite);
            this.Controls.Add(this.vValue2);
            this.Controls.Add(this.vName2);
            this.Controls.Add(this.vValue1);
            this.Controls.Add(this.vName1);
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FeederSetPage";
            this.Size = new System.Drawing.Size(800, 450);
            this.Load += new System.EventHandler(this.FeederSetPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vValue2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label vName1;
        protected System.Windows.Forms.NumericUpDown vValue1;
        protected System.Windows.Forms.Label vName2;
        protected System.Windows.Forms.NumericUpDown vValue2;
        private System.Windows.Forms.Button vWrite;
        private System.Windows.Forms.Label vError;
        private DmUI.Controls.Loading vLoading;
    }
}
