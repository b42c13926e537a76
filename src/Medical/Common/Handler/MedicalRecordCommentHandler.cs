/*
 * Reads and writes case-record comments and the quality feedback forms that group them. A stay's
 * comments come back flat through ToComment. ArrayCommentList then threads them by walking GLID00
 * links, and InsertComment adds a reply that inherits the writ of the comment it answers. Feedback
 * forms are read, annotated and moved between states, and GetFeedbackDocNumState counts forms
 * waiting in given states.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using Medical.Entity;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历点评（ZS_BLDP00，GLID00 指向被回复的点评）与质量反馈单（ZS_DPFKD0，点评经 ZS_DPFKDM 归入）</summary>
    public class MedicalRecordCommentHandler
    {
        /// <summary>
        /// Maps one row onto a comment and gives it an empty CommentList, which ArrayCommentList
        /// fills with replies.
        /// </summary>
        private static MedicalRecordCommentEntity ToComment(DataRow r)
        {
            MedicalRecordCommentEntity e = new MedicalRecordCommentEntity();
            e.Id = Int(r, "ID0000");
            e.RelateId = Int(r, "GLID00");
            e.InHospitalId = Int(r, "ZYID00");
            e.WritId = Int(r, "WSID00");
            e.PatientName = Str(r, "XM0000");
            e.BedNumber = Str(r, "RYCWH0");
            e.CommentType = Str(r, "DPLX00");
            e.Content = Str(r, "NR0000");
            e.OriContent = Str(r, "YSNR00");
            e.State = Str(r, "ZT0000");
            e.OperateUserId = Int(r, "CZYBH0");
            e.OperateUserName = Str(r, "CZYXM0");
            e.OperateDate = Str(r, "CZRQ00");
            e.OperateTime = Str(r, "CZSJ00");
            e.MsgId = Str(r, "XXBH00");
            e.FeedbackDocId = Int(r, "FKDID0");
            e.FeedbackDocQCType = Str(r, "ZKLX00");
            e.CommentList = new List<MedicalRecordCommentEntity>();
            return e;
        }

        /// <summary>
        /// Returns every comment of the stay whatever its state, with the patient's name and bed
        /// from a left join, oldest first, and ID0000 breaks ties.
        /// </summary>
        public List<MedicalRecordCommentEntity> GetCommentListByInpatient(int inHospitalId)
        {
            return Table(@"select a.*, c.XM0000, c.RYCWH0 from ZS_BLDP00 a left join ZY_BRXXB0 c on a.ZYID00 = c.ZYID00
 where a.ZYID00 = :ZYID00 order by a.CZRQ00, a.CZSJ00, a.ID0000", P("ZYID00", inHospitalId)).Rows.Cast<DataRow>().Select(ToComment).ToList();
        }

        /// <summary>把回复挂到所属的顶层点评下（按时间），顶层按病人、时间排</summary>
        public List<MedicalRecordCommentEntity> ArrayCommentList(List<MedicalRecordCommentEntity> list)
        {
            // Grouping first keeps ToDictionary from throwing on a repeated Id, and the first
            // entity wins.
            Dictionary<int, MedicalRecordCommentEntity> byId = list.GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
            List<MedicalRecordCommentEntity> top = new List<MedicalRecordCommentEntity>();
            // Iterating in time order means replies land in each CommentList already sorted by
            // time.
            foreach (MedicalRecordCommentEntity c in list.OrderBy(c => c.OperateDate + c.OperateTime).ThenBy(c => c.Id))
            {
                // Climbs GLID00 links, stopping at 0, at a parent not in the list, or at a
                // self-link. Example: B answers A and C answers B, so C climbs to A and
                // A.CommentList gets B then C, which flattens nesting to one level. A reply whose
                // parent was not loaded stays top-level.
                MedicalRecordCommentEntity root = c;
                while (root.RelateId != 0 && byId.ContainsKey(root.RelateId) && root.RelateId != root.Id) root = byId[root.RelateId];
                if (root == c) top.Add(c);
                else root.CommentList.Add(c);
            }
            return top.OrderBy(c => c.InHospitalId).ThenBy(c => c.OperateDate + c.OperateTime).ToList();
        }

        public void InsertComment(MedicalRecordCommentEntity e)
        {
            // The subquery copies WSID00 from the comment named in GLID00, so a reply stays on the
            // same writ, and it is null when no row has that ID0000. DPLX00 '1' and ZT0000 '0' are
            // fixed, so the entity's CommentType and State are not used.
            Execute(@"insert into ZS_BLDP00 (ID0000, GLID00, ZYID00, WSID00, DPLX00, NR0000, ZT0000, CZYBH0, CZYXM0, CZRQ00, CZSJ00, XXBH00)
 values (SQ_ZS_BLDP00_ID0000.nextval, :GLID00, :ZYID00, (select max(WSID00) from ZS_BLDP00 where ID0000 = :GLID00), '1', :NR0000, '0', :CZYBH0, :CZYXM0, :CZRQ00, :CZSJ00, :XXBH00)",
                P("GLID00", e.RelateId), P("ZYID00", e.InHospitalId), P("NR0000", e.Content), P("CZYBH0", e.OperateUserId),
                P("CZYXM0", e.OperateUserName), P("CZRQ00", e.OperateDate), P("CZSJ00", e.OperateTime), P("XXBH00", e.MsgId));
        }

        /// <summary>撤消点评（状态 3，可恢复）</summary>
        public void DelComment(int id)
        {
            // The row is kept. GetFeedbackDocDetailByInpatient leaves state-3 comments out, while
            // GetCommentListByInpatient still returns them.
            UpdateCommentState(id, "3");
        }

        public void UpdateCommentState(int id, string state)
        {
            Execute("update ZS_BLDP00 set ZT0000 = :ZT0000 where ID0000 = :ID0000", P("ZT0000", state), P("ID0000", id));
        }

        /// <summary>病人各反馈单里的点评；State 为反馈单状态</summary>
        public List<MedicalRecordCommentEntity> GetFeedbackDocDetailByInpatient(int inHospitalId)
        {
            // Only comments linked through ZS_DPFKDM appear, and forms in states 0 or 5 are
            // dropped. Rows are grouped by form state, form, writ, then comment.
            return Table(@"select c.ID0000, c.GLID00, c.ZYID00, c.WSID00, c.DPLX00, c.NR0000, c.YSNR00, b.ZT0000, c.CZYBH0, c.CZYXM0, c.CZRQ00, c.CZSJ00, c.XXBH00,
 a.FKDID0, b.ZKLX00 from ZS_DPFKDM a join ZS_DPFKD0 b on a.FKDID0 = b.ID0000 join ZS_BLDP00 c on a.DPID00 = c.ID0000
 where b.ZYID00 = :ZYID00 and b.ZT0000 not in ('0', '5') and c.ZT0000 <> '3' order by b.ZT0000, a.FKDID0, c.WSID00, c.ID0000",
                P("ZYID00", inHospitalId)).Rows.Cast<DataRow>().Select(ToComment).ToList();
        }

        public MedicalRecordCommentFeedbackDocEntity GetFeedbackDoc(int id)
        {
            // Name, department and doctor group come from ZY_BRXXB0 at read time. An unknown id
            // yields an empty entity rather than null.
            DataTable dt = Table(@"select b.*, c.XM0000, c.DQKS00, c.YSZID0 from ZS_DPFKD0 b left join ZY_BRXXB0 c on b.ZYID00 = c.ZYID00 where b.ID0000 = :ID0000", P("ID0000", id));
            MedicalRecordCommentFeedbackDocEntity e = new MedicalRecordCommentFeedbackDocEntity();
            if (dt.Rows.Count == 0) return e;
            DataRow r = dt.Rows[0];
            e.Id = Int(r, "ID0000");
            e.InHospitalId = Int(r, "ZYID00");
            e.Name = Str(r, "XM0000");
            e.CurrentDeptId = Int(r, "DQKS00");
            e.DoctorGroupId = Int(r, "YSZID0");
            e.QCDoctorId = Int(r, "ZKYSBH");
            e.QCType = Str(r, "ZKLX00");
            e.State = Str(r, "ZT0000");
            e.Correct = Str(r, "ZGNR00");
            e.ReturnState = Str(r, "THZT00");
            e.ReturnReason = Str(r, "THYY00");
            return e;
        }

        /// <summary>整改说明</summary>
        public void CorrectFeedbackDoc(int id, string correct)
        {
            Execute("update ZS_DPFKD0 set ZGNR00 = :ZGNR00 where ID0000 = :ID0000", P("ZGNR00", correct), P("ID0000", id));
        }

        /// <summary>反馈单流转（1 医师组、2 科主任/科室质控员、3 质控、4 确认、6 办结）</summary>
        public void UpdateFeedbackDocState(int id, string state, int userId, string userName)
        {
            // Every transition resets THZT00 to '0' and stamps the acting user with Today and
            // NowTime.
            Execute("update ZS_DPFKD0 set ZT0000 = :ZT0000, THZT00 = '0', CLYSBH = :CLYSBH, CLYSXM = :CLYSXM, CLRQ00 = :CLRQ00, CLSJ00 = :CLSJ00 where ID0000 = :ID0000",
                P("ZT0000", state), P("CLYSBH", userId), P("CLYSXM", userName), P("CLRQ00", Today), P("CLSJ00", NowTime), P("ID0000", id));
        }

        /// <summary>交叉质控的反馈单：回复直接送回质控员</summary>
        public void UpdateFeedbackDocState_CrossQC(int id, string state, int userId, string userName)
        {
            // Runs exactly the same update as UpdateFeedbackDocState.
            UpdateFeedbackDocState(id, state, userId, userName);
        }

        /// <summary>待处理反馈单数，形如"(2)"；from 为待处理状态（如 "1"、"12"），qcType 为质控类型（"0" 不限，同反馈单列表）</summary>
        public string GetFeedbackDocNumState(List<int> inHospitalIds, string from, string qcType, int userId)
        {
            // With no stays it returns an empty string without querying.
            if (inHospitalIds == null || inHospitalIds.Count == 0) return "";
            List<OracleParameter> ps = new List<OracleParameter>();
            string ids = InList("Z", inHospitalIds, ps);
            // Each character of from is one state, so "12" becomes the in-list '1','2'. ps gathers
            // the parameters for both in-lists.
            string states = InList("S", from.Select(c => c.ToString()), ps);
            string sql = "select count(*) from ZS_DPFKD0 where ZYID00 in (" + ids + ") and ZT0000 in (" + states + ")";
            if (qcType != null && qcType != "0")
            {
                sql += " and ZKLX00 = :ZKLX00";
                ps.Add(P("ZKLX00", qcType));
            }
            // userId 不用：唯一的调用处（CtrlRemind2 的反馈单页签）传 0，标题数的是其下反馈单列表的单，而该列表不按用户筛选。
            int n = System.Convert.ToInt32(Scalar(sql, ps.ToArray()));
            // Example: three matching forms give "(3)", and zero gives "".
            return n == 0 ? "" : "(" + n + ")";
        }
    }
}
