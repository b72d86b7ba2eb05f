namespace Feeder.Pages
{
    partial class ComSave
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
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vNo = new System.Windows.Forms.NumericUpDown();
            this.vComType = new System.Windows.Forms.ComboBox();
            this.vCom = new System.Windows.Forms.ComboBox();
            this.vAddr = new System.Windows.Forms.NumericUpDown();
            this.vChannel = new System.Windows.Forms.NumericUpDown();
            this.vSave = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(166)))), ((int)(((byte)(229)))));
            this.panel1.Controls.Add(this.vTitle);
            this.panel1.Controls.Add(this.vClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 50);
            this.panel1.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Text = "串口";
            // 
            // vClose
            // 
            this.vClose.BackgroundImage = global::Feeder.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(434, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 74);
            this.label1.Name = "label1";
            this.label1.Text = "编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 124);
            this.label2.Name = "label2";
            this.label2.Text = "类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 174);
            this.label3.Name = "label3";
            this.label3.Text = "串口：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 224);
            this.label4.Name = "label4";
            this.label4.Text = "地址：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 274);
            this.label5.Name = "label5";
            this.label5.Text = "信道：";
            // 
            // vNo
            // 
            this.vNo.Location = new System.Drawing.Point(140, 70);
            this.vNo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(280, 34);
            this.vNo.TabIndex = 1;
            // 
            // vComType
            // 
            this.vComType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vComType.Location = new System.Drawing.Point(140, 120);
            this.vComType.Name = "vComType";
            this.vComType.Size = new System.Drawing.Size(280, 35);
            this.vComType.TabIndex = 2;
            // 
            // vCom
            // 
            this.vCom.Location = new System.Drawing.Point(140, 170);
            this.vCom.Name = "vCom";
            this.vCom.Size = new System.Drawing.Size(280, 35);
            this.vCom.TabIndex = 3;
            // 
            // vAddr
            // 
            this.vAddr.Location = new System.Drawing.Point(140, 220);
            this.vAddr.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.vAddr.Name = "vAddr";
            this.vAddr.Size = new System.Drawing.Size(280, 34);
            this.vAddr.TabIndex = 4;
            // 
            // vChannel
            // 
            this.vChannel.Location = new System.Drawing.Point(140, 270);
            this.vChannel.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.vChannel.Name = "vChannel";
            this.vChannel.Size = new System.Drawing.Size(280, 34);
            this.vChannel.TabIndex = 5;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(180, 320);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(120, 40);
            this.vSave.TabIndex = 6;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // ComSave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.vSave);
            this.Controls.Add(this.vChannel);
            this.Controls.Add(this.vAddr);
            this.Controls.Add(this.vCom);
            this.Controls.Add(this.vComType);
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ComSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "串口";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChannel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown vNo;
        private System.Windows.Forms.ComboBox vComType;
        private System.Windows.Forms.ComboBox vCom;
        private System.Windows.Forms.NumericUpDown vAddr;
        private System.Windows.Forms.NumericUpDown vChannel;
        private System.Windows.Forms.Button vSave;
    }
}
