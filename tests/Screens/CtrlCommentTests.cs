/*
 * Checks that CtrlComment lists a comment and its reply from ZS_BLDP00 and lets only the reply be
 * withdrawn and restored. The reply is tied to its parent through GLID00. Selecting a grid row
 * sets the withdraw button's enabled state and caption. So each click is preceded by a selection,
 * and ZT0000 is read back from the database after it.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class CtrlCommentTests
    {
        /// <summary>
        /// Inserts one ZS_BLDP00 row with ZT0000 '0'. The test passes 0 as relate for the top
        /// comment and the parent's id for the reply.
        /// </summary>
        private static void Comment(int id, int relate, int zyid, string text, int user, string time)
        {
            OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLDP00 (ID0000, GLID00, ZYID00, WSID00, NR0000, ZT0000, CZYBH0, CZYXM0, CZRQ00, CZSJ00) values (:I, :G, :Z, 1, :N, '0', :U, '点评人', '20240110', :T)",
                new OracleParameter(":I", id), new OracleParameter(":G", relate), new OracleParameter(":Z", zyid), new OracleParameter(":N", text),
                new OracleParameter(":U", user), new OracleParameter(":T", time));
        }

        [Fact]
        public void ListsCommentsWithRepliesAndOnlyTheOwnReplyCanBeWithdrawnAndRestored()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试点评");
                // Ids are InHospitalId*10 and that plus one, e.g. 4217 gives 42170 and 42171, so
                // they stay distinct per patient.
                int top = patient.InHospitalId * 10, reply = top + 1;
                Comment(top, 0, patient.InHospitalId, "首程缺鉴别诊断", 2001, "08:00:00");
                // The reply belongs to user 1001 and the top comment to 2001. This is the split
                // the test name calls the own reply.
                Comment(reply, top, patient.InHospitalId, "已修改", 1001, "09:00:00");
                Form host = new Form();
                CtrlComment panel = new CtrlComment();
                host.Controls.Add(panel);
                host.Show();
                panel.BindData(new List<InpatientEntity> { patient });
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgvComment");
                System.Windows.Forms.Control withdraw = Ui.Get<System.Windows.Forms.Control>(panel, "BtnCancel_Comment");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("首程缺鉴别诊断", grid.Rows[0].Cells["ClmContent"].Value);
                // The reply is expected indented by four spaces, right under its parent.
                Assert.Equal("    已修改", grid.Rows[1].Cells["ClmContent"].Value);
                grid.CurrentCell = grid.Rows[0].Cells["ClmContent"];
                // The button must be disabled while the other user's comment is selected.
                Assert.False(withdraw.Enabled);

                grid.CurrentCell = grid.Rows[1].Cells["ClmContent"];
                Assert.True(withdraw.Enabled);
                Assert.Equal("撤消", withdraw.Text);
                Ui.Call(panel, "BtnCancel_Comment_Click", null, EventArgs.Empty);
                // Withdrawing sets ZT0000 to '3', and the state cell must show 撤消 at once.
                Assert.Equal("3", Patients.Value("select ZT0000 from ZS_BLDP00 where ID0000 = :ID", reply));
                Assert.Equal("撤消", grid.Rows[1].Cells["ClmState"].Value);

                // Reselects the reply, so the caption is read from a fresh selection and must now
                // be 恢复.
                grid.CurrentCell = grid.Rows[0].Cells["ClmContent"];
                grid.CurrentCell = grid.Rows[1].Cells["ClmContent"];
                Assert.Equal("恢复", withdraw.Text);
                Ui.Call(panel, "BtnCancel_Comment_Click", null, EventArgs.Empty);
                // Restoring puts ZT0000 back to '0', and no message may appear in either step.
                Assert.Equal("0", Patients.Value("select ZT0000 from ZS_BLDP00 where ID0000 = :ID", reply));
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
