/*
 * A dialog for adding or editing one serial-port record. The caller hands it the record through
 * SetData before showing it. Save writes the fields back into that same object. It stores the
 * record as new when its Id is 0, or as an edit otherwise, and then tells DeviceManager to rebuild
 * the port links.
 */
using FeederCore;
using FeederData;
using FeederData.Models;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class ComSave : Form
    {
        private ComModel mData;

        public ComSave()
        {
            InitializeComponent();
            vComType.Items.AddRange(ComData.COM_TYPE.ToArray());
            // Editable, so a port the machine does not list (a pty path) can be typed.
            vCom.Items.AddRange(SerialPort.GetPortNames());
        }

        public void SetData(ComModel data)
        {
            mData = data;
            // Id 0 marks a record that is not yet stored; the same test picks ToAdd or ToEdit on
            // save.
            vTitle.Text = data.Id == 0 ? "添加串口" : "编辑串口";
            vNo.Value = data.No;
            // ComType is used as a position in the COM_TYPE items added by the constructor, so it
            // must be one of those positions or -1.
            vComType.SelectedIndex = data.ComType;
            vCom.Text = data.Com;
            var wire = data.GetWire();
            vAddr.Value = wire.Addr;
            vChannel.Value = wire.Channel;
        }

        /// <summary>
        /// A number that another port has is refused; after a save the links are built again.
        /// </summary>
        private void vSave_Click(object sender, EventArgs e)
        {
            ViewHelper.CommitNumbers(this);
            var no = (int)vNo.Value;
            if (ComData.IsNoExist(mData.Id, no))
            {
                DmUI.Helps.Show("编号已存在！");
                return;
            }
            mData.No = no;
            mData.ComType = vComType.SelectedIndex;
            mData.Com = vCom.Text;
            // Address and channel go in together as one WireInfo, read back on open through
            // GetWire.
            mData.Change(new WireInfo { Addr = (int)vAddr.Value, Channel = (int)vChannel.Value });
            if (mData.Id == 0)
            {
                ComData.ToAdd(mData);
            }
            else
            {
                ComData.ToEdit(mData);
            }
            // Runs after both add and edit.
            DeviceManager.ChangeCom();
            Close();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
