/*
 * Dialog that edits one FeederModel in place. The constructor loads the selectable ports into vCom
 * in mComs order, so combo index i is always mComs[i]. SetData copies the model into the controls.
 * vSave_Click checks the input, writes the controls back into the same object, adds it when Id is
 * 0 or edits it otherwise, and closes.
 */
using FeederData;
using FeederData.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class FeederSave : Form
    {
        private FeederModel mData;
        private List<ComModel> mComs;//可选的无线串口

        public FeederSave()
        {
            InitializeComponent();
            mComs = ComData.GetList(ComData.TYPE_WIRE);
            // Each entry reads "No：Com"; for example, port number 2 on COM3 shows "2：COM3".
            vCom.Items.AddRange(mComs.Select(t => string.Format("{0}：{1}", t.No, t.Com)).ToArray());
        }

        public void SetData(FeederModel data)
        {
            mData = data;
            vTitle.Text = data.Id == 0 ? "添加喂料器" : "编辑喂料器";
            vNo.Value = data.No;
            // FindIndex gives -1 when ComId matches no listed port, which leaves nothing selected,
            // so saving then asks for a port.
            vCom.SelectedIndex = mComs.FindIndex(t => t.Id == data.ComId);
            vAddr.Value = data.Addr;
            vChannel.Value = data.Channel;
            vListen.Checked = data.Listen == 1;
            vRemark.Text = data.Remark;
        }

        /// <summary>
        /// A number that another feeder has is refused, and so is a feeder without a port.
        /// </summary>
        private void vSave_Click(object sender, EventArgs e)
        {
            // Pulls typed text into each spinner's Value before the values below are read.
            ViewHelper.CommitNumbers(this);
            var no = (int)vNo.Value;
            if (FeederData2.ExistNo(no, mData.Id))
            {
                DmUI.Helps.Show("编号已存在！");
                return;
            }
            if (vCom.SelectedIndex < 0)
            {
                DmUI.Helps.Show("请选择串口！");
                return;
            }
            // The model is changed only after both checks pass, so a refused save leaves mData
            // untouched.
            mData.No = no;
            mData.ComId = mComs[vCom.SelectedIndex].Id;
            mData.Addr = (int)vAddr.Value;
            mData.Channel = (int)vChannel.Value;
            mData.Listen = vListen.Checked ? 1 : 0;
            mData.Remark = vRemark.Text;
            if (mData.Id == 0)
            {
                FeederData2.ToAdd(mData);
            }
            else
            {
                FeederData2.ToEdit(mData);
            }
            // Closing raises FormClosed, which FeederPage uses to reload its list.
            Close();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
