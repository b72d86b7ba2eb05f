/*
 * Lists the configured serial ports in a read-only grid and lets the user add, edit or delete them
 * through ComSave and DmUI dialogs. loadData fetches the list from ComData, keeps it in mList and
 * binds it to the grid. Every dialog reloads on close, so grid rows and mList stay in the same
 * order, and grid row indexes are used directly as mList indexes. CellFormatting fills the type,
 * detail and status columns, reading live counters from DeviceManager.Feeders, which vReset
 * clears.
 */
using FeederCore;
using FeederData;
using FeederData.Models;
using FeederDevice;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class ComPage : UserControl
    {
        public ComPage()
        {
            InitializeComponent();
            // This is set after InitializeComponent, which creates vList, so only the designer
            // columns show, bound by their DataPropertyName.
            vList.AutoGenerateColumns = false;
        }

        private void ComPage_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            var save = new ComSave();
            save.SetData(new ComModel());
            // The list reloads whether the dialog saved or was cancelled.
            save.FormClosed += (o, args) => loadData();
            save.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            save.Dispose();
        }

        private void showOne()
        {
            if (vList.SelectedRows.Count > 0)
            {
                vEdit.Visible = true;
                vDelete.Visible = true;
                return;
            }
            vEdit.Visible = false;
            vDelete.Visible = false;
        }

        private void loadData()
        {
            mList = ComData.GetList();
            vList.DataSource = mList;
            // After rebinding, edit and delete are hidden when no row is selected, for example
            // when the list is empty.
            showOne();
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            var save = new ComSave();
            save.SetData(mList[vList.CurrentRow.Index]);
            save.FormClosed += (o, args) => loadData();
            save.ShowDialog();
            save.Dispose();
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            var item = mList[vList.CurrentRow.Index];
            // A port that is still referenced by other configuration is refused before any
            // confirmation is shown.
            if (!ComData.CanDel(item.Id, item.ComType))
            {
                DmUI.Helps.Show("有关联配置，不能删除！");
                return;
            }
            var choose = new DmUI.Choose();
            choose.SetMessage("确定删除？");
            choose.OK += () =>
            {
                try
                {
                    ComData.ToDelete(mList[vList.CurrentRow.Index].Id);
                    DeviceManager.ChangeCom();
                    loadData();
                    choose.Close();
                }
                catch (Exception)
                {
                    // On failure the confirmation stays open, because Close is reached only when
                    // every step before it succeeds.
                    DmUI.Helps.Show("删除失败");
                }
            };
            choose.ShowDialog();
            choose.Dispose();
        }

        private void vList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception leaves the cell with its unformatted value.
            try
            {
                // Row -1 is the header row.
                if (e.RowIndex > -1)
                {
                    // Column indexes follow the designer order: 0 number, 1 type, 2 port, 3
                    // detail, 4 status. For example, a stored type of "1" is shown as COM_TYPE[1].
                    if (e.ColumnIndex == 1)
                    {
                        e.Value = ComData.COM_TYPE[int.Parse(e.Value.ToString())];
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        WireInfo wire = mList[e.RowIndex].GetWire();
                        e.Value = string.Format("地址:{0},信道:{1}", wire.Addr, wire.Channel);
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        ComModel com = mList[e.RowIndex];
                        // Only a wireless port has a status, looked up in DeviceManager.Feeders by
                        // port Id; other types stay blank.
                        if (com.ComType == ComData.TYPE_WIRE)
                        {
                            FeederV3 feeder = DeviceManager.Feeders[com.Id];
                            e.Value = string.Format("{0},连接错误：{1},响应超时：{2},数据错误：{3},消息时间：{4}",
                                feeder.Error ?? "连接正常", feeder.ConnectError, feeder.TimeoutError, feeder.DataError, feeder.MessageTime);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void vReset_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (KeyValuePair<int, FeederV3> item in DeviceManager.Feeders)
                {
                    item.Value.ConnectError = 0;
                    item.Value.TimeoutError = 0;
                    item.Value.DataError = 0;
                }
                // Refresh repaints the grid and reruns CellFormatting, so the status column shows
                // the zeroed counts.
                vList.Refresh();
            }
            catch (Exception)
            {
            }
        }
    }
}
