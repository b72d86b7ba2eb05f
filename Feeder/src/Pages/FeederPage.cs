/*
 * Lists the feeders in a grid and keeps it in step with the database. Add and edit open the
 * FeederSave dialog, delete asks through DmUI.Choose, and each of them reloads the list through
 * loadData afterwards. loadData fills mList and mComNo, which map port Id to port number. Grid row
 * i is mList[i], so CellFormatting and the buttons index mList by row.
 */
using FeederData;
using FeederData.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class FeederPage : UserControl
    {
        public FeederPage()
        {
            InitializeComponent();
            // Only the designer columns show; 串口 and 监听 are turned into text in CellFormatting.
            vList.AutoGenerateColumns = false;
        }

        private void FeederPage_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            var save = new FeederSave();
            save.SetData(new FeederModel());
            // Reloads however the dialog closes, whether through 保存 or the close picture, so the
            // grid always matches the database afterwards.
            save.FormClosed += (o, args) => loadData();
            save.ShowDialog();
            // A form shown with ShowDialog is only hidden when it closes, so it has to be disposed
            // here.
            save.Dispose();
        }

        private void showOne()
        {
            var one = vList.SelectedRows.Count > 0;
            vEdit.Visible = one;
            vDelete.Visible = one;
        }

        private void loadData()
        {
            mList = FeederData2.GetList();
            mComNo = ComData.GetList().ToDictionary(t => t.Id, t => t.No);
            vList.DataSource = mList;
            // Runs after the new DataSource so 编辑 and 删除 follow the current selection. With an
            // empty list both stay hidden.
            showOne();
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            var save = new FeederSave();
            // Hands over the list's own object, so FeederSave writes its changes into it before
            // the reload replaces it.
            save.SetData(mList[vList.CurrentRow.Index]);
            save.FormClosed += (o, args) => loadData();
            save.ShowDialog();
            save.Dispose();
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            var choose = new DmUI.Choose();
            choose.SetMessage("确定删除？");
            choose.OK += () =>
            {
                // The delete and reload run only when OK is chosen. Cancelling leaves the list
                // untouched.
                FeederData2.ToDelete(mList[vList.CurrentRow.Index].Id);
                loadData();
                choose.Close();
            };
            choose.ShowDialog();
            choose.Dispose();
        }

        private void vList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative RowIndex is the header row, which has no mList entry.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column indexes follow the designer order: 1 is the port, 4 is listen.
            if (e.ColumnIndex == 1)
            {
                int no;
                // For example, ComId 3 with port 3 numbered 5 shows "5". A ComId that matches no
                // port in ComData shows "-".
                e.Value = mComNo.TryGetValue(mList[e.RowIndex].ComId, out no) ? no.ToString() : "-";
            }
            else if (e.ColumnIndex == 4)
            {
                e.Value = mList[e.RowIndex].Listen == 1 ? "是" : "否";
            }
        }
    }
}
