/*
 * Runs the comment-feedback list screen against the database. It seeds a comment in ZS_BLDP00, a
 * feedback sheet in ZS_DPFKD0 and a link row in ZS_DPFKDM, all keyed by the new patient's
 * InHospitalId. It then shows CtrlCommentFeedbackDocList, types a correction and clicks send. The
 * assertions check the two messages in order and that the sheet's ZT0000 moved from '1' to '2'
 * with the typed text in ZGNR00. They also check that exactly one XT_XTTSXX row keyed by the same
 * id reaches user 1001 with FSDX00 '2'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident.Interface;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    [Collection("Screens")]
    public class CommentFeedbackTests
    {
        [Fact]
        public void SendingASheetPassesItToTheDepartmentReviewerWithANotice()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试子", 101, 1);
                int id = patient.InHospitalId;
                // The same id fills ID0000 and ZYID00, so every later query can find the seeded
                // rows by that one value. CZYBH0 1001 is the user the notice is later expected to
                // reach.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLDP00 (ID0000, GLID00, ZYID00, WSID00, DPLX00, NR0000, ZT0000, CZYBH0, CZYXM0, CZRQ00, CZSJ00) values (:ID, 0, :ID, 0, '1', '查体不全', '0', 1001, '张医生', '20240111', '09:00:00')",
                    new OracleParameter(":ID", id));
                // The sheet starts at ZT0000 '1' with ZKYSBH 1001. After the send the assertions
                // expect ZT0000 '2' and a notice with JSRY00 '1001'.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_DPFKD0 (ID0000, ZYID00, ZT0000, ZKLX00, ZKYSBH, ZKYFSR) values (:ID, :ID, '1', '1', 1001, '20240111')", new OracleParameter(":ID", id));
                // Links the sheet (FKDID0) to the comment (DPID00), and both equal id.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_DPFKDM (FKDID0, DPID00) values (:ID, :ID)", new OracleParameter(":ID", id));
                try
                {
                    Form host = new Form();
                    CtrlCommentFeedbackDocList list = new CtrlCommentFeedbackDocList(null, "2", "0", null);
                    list.Dock = DockStyle.Fill;
                    host.Controls.Add(list);
                    host.Show();
                    list.BindData(new List<InpatientEntity> { patient });
                    Sta.Pump();
                    // The document control is the first child of the split's Panel2. This lookup
                    // only works after BindData and the pump have filled that panel.
                    CtrlCommentFeedbackDoc doc = (CtrlCommentFeedbackDoc)Ui.Get<SplitContainer>(list, "split").Panel2.Controls[0];
                    Ui.Get<TextBox>(doc, "TxtCorrect").Text = "已补充查体";
                    // The lambda answers Yes only to text starting with 将要, which is the confirm
                    // prompt expected first. Any other text gets Cancel.
                    Sta.Answer = m => m.StartsWith("将要") ? DialogResult.Yes : DialogResult.Cancel;
                    Ui.Get<Button>(doc, "BtnSend").PerformClick();
                    Sta.Pump();

                    Assert.Equal(new[] { "将要发送至科室质控员，是否继续？", "已发送至科室质控员" }, Sta.Messages);
                    DataTable sheet = OracleDataAccess.ExecuteDataSet("select ZT0000, ZGNR00 from ZS_DPFKD0 where ID0000 = :ID", new OracleParameter(":ID", id)).Tables[0];
                    Assert.Equal("2", sheet.Rows[0]["ZT0000"]);
                    Assert.Equal("已补充查体", sheet.Rows[0]["ZGNR00"]);
                    // XXGLBZ is bound as a string, hence id.ToString() instead of the int used for
                    // the other queries.
                    DataTable notice = OracleDataAccess.ExecuteDataSet("select XXNR00, FSDX00, JSRY00 from XT_XTTSXX where XXGLBZ = :ID", new OracleParameter(":ID", id.ToString())).Tables[0];
                    Assert.Single(notice.Rows);
                    Assert.Contains("测试子", (string)notice.Rows[0]["XXNR00"]);
                    Assert.Equal("2", notice.Rows[0]["FSDX00"]);
                    Assert.Equal("1001", notice.Rows[0]["JSRY00"]);
                }
                finally
                {
                    // Runs even when an assertion above fails.
                    Patients.Leave(patient);
                }
            });
        }
    }
}
