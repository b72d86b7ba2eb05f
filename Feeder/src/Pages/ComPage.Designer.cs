using FeederCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class ComPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vHead = new System.Windows.Forms.Panel();
            this.vReset = new System.Windows.Forms.Button();
            this.vEdit = new System.Windows.Forms.PictureBox();
            this.vDelete = new System.Windows.Forms.Button();
            this.vAdd = new System.Windows.Forms.Button();
            this.vList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Com = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = System.Drawing.Color.Transparent;
            this.vHead.Controls.Add(this.vReset);
            this.vHead.Controls.Add(this.vEdit);
            this.vHead.Controls.Add(this.vDelete);
            this.vHead.Controls.Add(this.vAdd);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Location = new System.Drawing.Point(0, 0);
            this.vHead.Name = "vHead";
            this.vHead.Size = new System.Drawing.Size(800, 56);
            this.vHead.TabIndex = 1;
            // 
            // vReset
            // 
            this.vReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vReset.BackColor = System.Drawing.Color.DodgerBlue;
            this.vReset.FlatAppearance.BorderSize = 0;
            this.vReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vReset.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vReset.ForeColor = System.Drawing.Color.White;
            this.vReset.Location = new System.Drawing.Point(667, 12);
            this.vReset.Name = "vReset";
            this.vReset.Size = new System.Drawing.Size(120, 36);
            this.vReset.TabIndex = 58;
            this.vReset.Text = "重置状态";
            this.vReset.UseVisualStyleBackColor = false;
            this.vReset.Click += new System.EventHandler(this.vReset_Click);
            // 
            // vEdit
            // 
            this.vEdit.BackColor = System.Drawing.Color.Transparent;
            this.vEdit.BackgroundImage = global::Feeder.Properties.Resources.edit;
            this.vEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vEdit.Location = new System.Drawing.Point(83, 12);
            this.vEdit.Name = "vEdit";
            this.vEdit.Size = new System.Drawing.Size(32, 32);
            this.vEdit.TabIndex = 57;
            this.vEdit.TabStop = false;
            this.vEdit.Click += new System.EventHandler(this.vEdit_Click);
            // 
            // vDelete
            // 
            this.vDelete.BackColor = System.Drawing.Color.Transparent;
            this.vDelete.BackgroundImage = global::Feeder.Properties.Resources.deleteb;
            this.vDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDelete.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDelete.ForeColor = System.Drawing.Color.White;
            this.vDelete.Location = new System.Drawing.Point(150, 12);
            this.vDelete.Margin = new System.Windows.Forms.Padding(4);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.TabIndex = 18;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::Feeder.Properties.Resources.add;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAdd.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAdd.ForeColor = System.Drawing.Color.White;
            this.vAdd.Location = new System.Drawing.Point(16, 12);
            this.vAdd.Margin = new System.Windows.Forms.Padding(4);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new System.Drawing.Size(32, 32);
            this.vAdd.TabIndex = 17;
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vList.BackgroundColor = System.Drawing.Color.White;
            this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Mono does not grow the header to its font by itself.
            this.vList.ColumnHeadersHeight = 40;
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ComType,
            this.Com,
            this.Column3,
            this.Column2});
            this.vList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vList.Location = new System.Drawing.Point(0, 56);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.vList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowTemplate.Height = 28;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(800, 744);
            this.vList.TabIndex = 69;
            this.vList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vList_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "No";
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // ComType
            // 
            this.ComType.DataPropertyName = "ComType";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ComType.DefaultCellStyle = dataGridViewCellStyle3;
            this.ComType.HeaderText = "类型";
            this.ComType.Name = "ComType";
            this.ComType.ReadOnly = true;
            this.ComType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Com
            // 
            this.Com.DataPropertyName = "Com";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com.DefaultCellStyle = dataGridViewCellStyle4;
            this.Com.HeaderText = "串口";
            this.Com.Name = "Com";
            this.Com.ReadOnly = true;
            this.Com.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "详情";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.Width = 180;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "状态";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // ComPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ComPage";
            this.Size = new System.Drawing.Size(800, 800);
            this.Load += new System.EventHandler(this.ComPage_Load);
            this.vHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel vHead; private Button vReset;
        private PictureBox vEdit;
        private Button vDelete;
        private Button vAdd;
        private DataGridView vList;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn ComType;
        private DataGridViewTextBoxColumn Com;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column2;

        #region 方法
        private List<FeederData.Models.ComModel> mList; //表集合
        #endregion
    }
}
