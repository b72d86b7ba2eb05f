using System;
using System.Drawing;
using System.Windows.Forms;

namespace Feeder.Sub
{
    partial class FeederDetail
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeederDetail));
            this.panel1 = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vContent = new System.Windows.Forms.Panel();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTabParams = new DmUI.Controls.CheckTab();
            this.vTabMeal = new DmUI.Controls.CheckTab();
            this.vTabInfo = new DmUI.Controls.CheckTab();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vTitle);
            this.panel1.Controls.Add(this.vClose);
            this.panel1.Controls.Add(this.vTabParams);
            this.panel1.Controls.Add(this.vTabMeal);
            this.panel1.Controls.Add(this.vTabInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 50);
            this.panel1.TabIndex = 0;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(367, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(44, 27);
            this.vTitle.TabIndex = 115;
            this.vTitle.Text = "1号";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vContent
            // 
            this.vContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 50);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(800, 450);
            this.vContent.TabIndex = 1;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::Feeder.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(754, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTabParams
            // 
            this.vTabParams.BackColor = System.Drawing.Color.Transparent;
            this.vTabParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTabParams.IsSeleted = false;
            this.vTabParams.Location = new System.Drawing.Point(241, 5);
            this.vTabParams.Name = "vTabParams";
            this.vTabParams.Pic = global::Feeder.Properties.Resources.编辑;
            this.vTabParams.SelectedBg = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabParams.SelectedFore = System.Drawing.Color.White;
            this.vTabParams.Size = new System.Drawing.Size(108, 40);
            this.vTabParams.TabIndex = 2;
            this.vTabParams.Title = "参数";
            this.vTabParams.ItemClick += new System.Action(this.vTabParams_ItemClick);
            // 
            // vTabMeal
            // 
            this.vTabMeal.BackColor = System.Drawing.Color.Transparent;
            this.vTabMeal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTabMeal.IsSeleted = false;
            this.vTabMeal.Location = new System.Drawing.Point(123, 5);
            this.vTabMeal.Name = "vTabMeal";
            this.vTabMeal.Pic = global::Feeder.Properties.Resources.定时;
            this.vTabMeal.SelectedBg = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabMeal.SelectedFore = System.Drawing.Color.White;
            this.vTabMeal.Size = new System.Drawing.Size(108, 40);
            this.vTabMeal.TabIndex = 1;
            this.vTabMeal.Title = "分餐";
            this.vTabMeal.ItemClick += new System.Action(this.vTabMeal_ItemClick);
            // 
            // vTabInfo
            // 
            this.vTabInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTabInfo.IsSeleted = true;
            this.vTabInfo.Location = new System.Drawing.Point(6, 5);
            this.vTabInfo.Name = "vTabInfo";
            this.vTabInfo.Pic = global::Feeder.Properties.Resources.首页;
            this.vTabInfo.SelectedBg = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.vTabInfo.SelectedFore = System.Drawing.Color.White;
            this.vTabInfo.Size = new System.Drawing.Size(108, 40);
            this.vTabInfo.TabIndex = 0;
            this.vTabInfo.Title = "信息";
            this.vTabInfo.ItemClick += new System.Action(this.vTabInfo_ItemClick);
            // 
            // FeederDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FeederDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "喂料器详情";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FeederDetail_FormClosed);
            this.Load += new System.EventHandler(this.FeederDetail_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private DmUI.Controls.CheckTab vTabInfo;
        private DmUI.Controls.CheckTab vTabMeal;
        private DmUI.Controls.CheckTab vTabParams;
        private PictureBox vClose;
        private Panel vContent;
        private Label vTitle;
    }
}
