namespace Feeder
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.vTabState = new DmUI.Controls.CheckTab();
            this.vTabSetting = new DmUI.Controls.CheckTab();
            this.vContent = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vTabSetting);
            this.panel1.Controls.Add(this.vTabState);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 50);
            this.panel1.TabIndex = 0;
            // 
            // vTabState
            // 
            this.vTabState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTabState.Location = new System.Drawing.Point(6, 5);
            this.vTabState.Name = "vTabState";
            this.vTabState.Pic = global::Feeder.Properties.Resources.首页;
            this.vTabState.SelectedBg = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabState.SelectedFore = System.Drawing.Color.White;
            this.vTabState.Size = new System.Drawing.Size(108, 40);
            this.vTabState.TabIndex = 0;
            this.vTabState.Title = "状态";
            this.vTabState.ItemClick += new System.Action(this.vTabState_ItemClick);
            // 
            // vTabSetting
            // 
            this.vTabSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTabSetting.Location = new System.Drawing.Point(123, 5);
            this.vTabSetting.Name = "vTabSetting";
            this.vTabSetting.Pic = global::Feeder.Properties.Resources.编辑;
            this.vTabSetting.SelectedBg = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabSetting.SelectedFore = System.Drawing.Color.White;
            this.vTabSetting.Size = new System.Drawing.Size(108, 40);
            this.vTabSetting.TabIndex = 1;
            this.vTabSetting.Title = "设置";
            this.vTabSetting.ItemClick += new System.Action(this.vTabSetting_ItemClick);
            // 
            // vContent
            // 
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 50);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1280, 810);
            this.vContent.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.panel1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "喂料器";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DmUI.Controls.CheckTab vTabState;
        private DmUI.Controls.CheckTab vTabSetting;
        private System.Windows.Forms.Panel vContent;
    }
}
