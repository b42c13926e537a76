// Doctors and doctor groups (BM_YGBM00, ZS_YSZ000, ZS_YSZMX0) and the consultation / transfer patient lists.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Reads doctors, doctor groups and the patient lists built around groups. Queries run through
    /// RecordDb.Table with Oracle parameters, and ToGroups turns group rows into entities. The
    /// patient-list queries reuse InpatientHandler's column list, name joins and state filter, then
    /// pass their table through FillDays.
    /// </summary>
    public class DoctorHandler
    {
        /// <summary>
        /// Shared select list ending in the G alias. Callers append either a where clause or a
        /// comma plus further tables for an old-style join.
        /// </summary>
        private const string GROUP_COLUMNS = "select G.YSZID0, G.YSZMC0, G.SSKSBH, G.SSKSMC, G.YSZZT0 from ZS_YSZ000 G";

        /// <summary>
        /// Reads by column name, so any query passed in must return YSZID0, YSZMC0, SSKSBH, SSKSMC
        /// and YSZZT0; a NULL in YSZID0 or SSKSBH makes Convert.ToInt32 throw.
        /// </summary>
        private static List<DoctorGroupEntity> ToGroups(DataTable dt)
        {
            List<DoctorGroupEntity> list = new List<DoctorGroupEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                DoctorGroupEntity g = new DoctorGroupEntity();
                g.GroupId = Convert.ToInt32(dr["YSZID0"]);
                g.GroupName = Convert.ToString(dr["YSZMC0"]).Trim();
                g.GroupState = Convert.ToString(dr["YSZZT0"]).Trim();
                g.Department = new DepartmentEntity();
                g.Department.DeptId = Convert.ToInt32(dr["SSKSBH"]);
                g.Department.DeptName = Convert.ToString(dr["SSKSMC"]).Trim();
                list.Add(g);
            }
            return list;
        }

        /// <summary>按员工编号取医生及其所在医生组</summary>
        public DoctorEntity GetDoctorById(int doctorId)
        {
            DataTable dt = Table("select A.YGBH00, A.XKH000, A.ZWXM00, A.BMBH00, B.BMMC00 from BM_YGBM00 A left join BM_BMBM00 B on B.BMBH00 = A.BMBH00 where A.YGBH00 = :YGBH00",
                new OracleParameter(":YGBH00", doctorId));
            // An unknown id returns null rather than an empty doctor.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow dr = dt.Rows[0];
            DoctorEntity doctor = new DoctorEntity();
            doctor.UserId = Convert.ToInt32(dr["YGBH00"]);
            doctor.CardNumber = Convert.ToString(dr["XKH000"]);
            doctor.UserName = Convert.ToString(dr["ZWXM00"]).Trim();
            doctor.Department = new DepartmentEntity();
            // A doctor without a department gets DeptId 0, and the name becomes an empty string
            // because Convert.ToString turns DBNull into "".
            doctor.Department.DeptId = dr["BMBH00"] == DBNull.Value ? 0 : Convert.ToInt32(dr["BMBH00"]);
            doctor.Department.DeptName = Convert.ToString(dr["BMMC00"]);
            // Costs one more query, plus one per group through GetLevelByUserIdInGroup.
            doctor.DoctorGroupList = GetGroupListByDocotr(doctorId);
            return doctor;
        }

        /// <summary>医生所在的有效医生组</summary>
        public List<DoctorGroupEntity> GetGroupListByDocotr(int doctorId)
        {
            // Both the group and the membership must be in state 1 or 2; sorting by group id fixes
            // the list order.
            DataTable dt = Table(GROUP_COLUMNS + ", ZS_YSZMX0 M where M.YSZID0 = G.YSZID0 and M.YSBH00 = :YSBH00"
                + " and G.YSZZT0 in ('1','2') and M.YSZT00 in ('1','2') order by G.YSZID0", new OracleParameter(":YSBH00", doctorId));
            List<DoctorGroupEntity> list = ToGroups(dt);
            foreach (DoctorGroupEntity g in list)
            {
                g.CurrentExecuteLevel = GetLevelByUserIdInGroup(doctorId, g.GroupId);
                // The lowest recorded level, since the query sorts YSJB00 ascending; a doctor with
                // no recorded level gets 0.
                g.CurrentDoctorLevel = g.CurrentExecuteLevel.Count > 0 ? g.CurrentExecuteLevel[0] : 0;
            }
            return list;
        }

        /// <summary>按医生组ID取组</summary>
        public List<DoctorGroupEntity> GetGroupByDocGroupID(int groupId)
        {
            // No state filter here, so inactive groups come back too; an unknown id gives an empty
            // list.
            return ToGroups(Table(GROUP_COLUMNS + " where G.YSZID0 = :YSZID0", new OracleParameter(":YSZID0", groupId)));
        }

        /// <summary>医生在组中的级别（ZS_YSZMX0.YSJB00）</summary>
        public List<int> GetLevelByUserIdInGroup(int userId, int groupId)
        {
            // Null levels are filtered out so Convert.ToInt32 never receives DBNull.
            DataTable dt = Table("select YSJB00 from ZS_YSZMX0 where YSBH00 = :YSBH00 and YSZID0 = :YSZID0 and YSZT00 in ('1','2') and YSJB00 is not null order by YSJB00",
                new OracleParameter(":YSBH00", userId), new OracleParameter(":YSZID0", groupId));
            List<int> levels = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                levels.Add(Convert.ToInt32(dr["YSJB00"]));
            }
            return levels;
        }

        /// <summary>科室的有效医生组</summary>
        public List<DoctorGroupEntity> GetGroupListByDept(int deptId)
        {
            // Ignores doctor membership and returns every active group of the department.
            return ToGroups(Table(GROUP_COLUMNS + " where G.SSKSBH = :SSKSBH and G.YSZZT0 in ('1','2') order by G.YSZID0",
                new OracleParameter(":SSKSBH", deptId)));
        }

        /// <summary>
        /// 病人树的组节点。deptId 为科室时取该科的组（doctorId 非 0 时只取其所在组）；-4（本区非本组）取
        /// 当前科室中医生不在的组；其它虚拟节点（会诊、转科、授权、其他）没有组。groupState 非空时限定组状态。
        /// </summary>
        public List<DoctorGroupEntity> GetGroupListByDept(int deptId, int currentDeptId, int doctorId, string groupState, string inpatientCollectionState)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            string sql = GROUP_COLUMNS + " where G.YSZZT0 in ('1','2')";
            // Example: deptId -4, currentDeptId 12 and doctorId 5 return the active groups of
            // department 12 in which doctor 5 is not an active member.
            if (deptId == -4)
            {
                paras.Add(new OracleParameter(":SSKSBH", currentDeptId));
                paras.Add(new OracleParameter(":YSBH00", doctorId));
                sql += " and G.SSKSBH = :SSKSBH and not exists (select 1 from ZS_YSZMX0 M where M.YSZID0 = G.YSZID0 and M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))";
            }
            else if (deptId > 0)
            {
                paras.Add(new OracleParameter(":SSKSBH", deptId));
                sql += " and G.SSKSBH = :SSKSBH";
                // A doctorId of 0 or less lists every active group of the department.
                if (doctorId > 0)
                {
                    paras.Add(new OracleParameter(":YSBH00", doctorId));
                    sql += " and exists (select 1 from ZS_YSZMX0 M where M.YSZID0 = G.YSZID0 and M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))";
                }
            }
            else
            {
                // Any other id of 0 or below is a virtual node and gets an empty list.
                return new List<DoctorGroupEntity>();
            }
            if (!string.IsNullOrEmpty(groupState))
            {
                // Narrows further within states 1 and 2, so a value outside those gives an empty
                // result.
                paras.Add(new OracleParameter(":YSZZT0", groupState));
                sql += " and G.YSZZT0 = :YSZZT0";
            }
            // inpatientCollectionState 不用：组节点连没有病人的组也列出（FrmMain 显示“组名(0)”，选入新病人要用它），查询窗口（GetGroupListByDeptNew）也取全部组。
            return ToGroups(Table(sql + " order by G.YSZID0", paras.ToArray()));
        }

        /// <summary>查询窗口用：同 GetGroupListByDept，不区分在院状态</summary>
        public List<DoctorGroupEntity> GetGroupListByDeptNew(int deptId, int currentDeptId, int doctorId, string groupState)
        {
            // The '0' state argument has no effect on the result.
            return GetGroupListByDept(deptId, currentDeptId, doctorId, groupState, "0");
        }

        /// <summary>
        /// Leaves the exists(...) bracket open: callers append the state condition and close it
        /// with ')'. Documents in state '3' do not count, and :YSBH00 appears twice but is bound
        /// once by name.
        /// </summary>
        private const string NOT_IN_USER_GROUPS = " from ZS_YSZ000 G where G.YSZZT0 in ('1','2')"
            + " and not exists (select 1 from ZS_YSZMX0 M where M.YSZID0 = G.YSZID0 and M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))"
            + " and exists (select 1 from ZS_BLXX01 B, ZY_BRXXB0 A, ZS_BLWS00 W where B.YSZBH0 = G.YSZID0 and A.ZYID00 = B.ZYID00"
            + " and W.ZYID00 = B.ZYID00 and W.CJYSBH = :YSBH00 and W.WSZT00 <> '3'";

        /// <summary>医生书写过病历、但本人不在其中的医生组</summary>
        public List<DoctorGroupEntity> GetGroupListByNotInUserId(int userId, int inpatientCollectionState, string startdate, string enddate)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSBH00", userId));
            // Strips the leading ' from ZS_YSZ000 G', because GROUP_COLUMNS already ends with that
            // text, leaving ' where ...' to follow it.
            string sql = GROUP_COLUMNS + NOT_IN_USER_GROUPS.Substring(" from ZS_YSZ000 G".Length)
                + InpatientHandler.StateCondition(inpatientCollectionState, startdate, enddate, paras) + ") order by G.YSZID0";
            return ToGroups(Table(sql, paras.ToArray()));
        }

        public int GetGroupListCountByNotInUserId(int userId, int inpatientCollectionState, string startdate, string enddate)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSBH00", userId));
            // Uses the same filter as GetGroupListByNotInUserId, so the count equals that list's
            // length.
            string sql = "select count(1)" + NOT_IN_USER_GROUPS + InpatientHandler.StateCondition(inpatientCollectionState, startdate, enddate, paras) + ")";
            return Convert.ToInt32(Table(sql, paras.ToArray()).Rows[0][0]);
        }

        /// <summary>本科被邀会诊的病人，按病人所在组 YSZID0 排序（含 HZSQYS、HZKSMC、HZJSBZ）</summary>
        public DataSet GetHZBRGroupDataSet(int deptId, int userId, int inpatientCollectionState, string startdate, string enddate)
        {
            // userId 不用：会诊病人是全科受邀的病人，FrmMain.addHzbrNode 取的组级别也是会诊申请医生（HZSQYS）的，不是登录医生的。
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":HZKSBH", deptId));
            // Group and consultation columns are added after the shared patient columns; ordering
            // by group id keeps each group's rows together, sorted by bed number within the group.
            string sql = InpatientHandler.SELECT_COLUMNS + ", G.YSZID0, G.SSKSBH, G.SSKSMC, G.YSZZT0, H.HZSQYS, H.HZKSMC, H.HZJSBZ"
                + " from ZS_HZJL00 H inner join ZY_BRXXB0 A on A.ZYID00 = H.ZYID00 inner join ZS_BLXX01 B on B.ZYID00 = A.ZYID00"
                + " inner join ZS_YSZ000 G on G.YSZID0 = B.YSZBH0" + InpatientHandler.JOIN_NAMES
                + " where H.HZKSBH = :HZKSBH" + InpatientHandler.StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + " order by G.YSZID0, A.RYCWH0";
            return DataSetOf(sql, paras);
        }

        /// <summary>由本科转出到他科的病人（入住科室为本科、当前科室不是本科），病历在医生 userId 所在的组，按组排序</summary>
        public DataSet GetZkbrGroupDataSet(int deptId, int userId, int inpatientCollectionState, string startdate, string enddate)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":RZKS00", deptId));
            paras.Add(new OracleParameter(":YSBH00", userId));
            // A.DQKS00 <> A.RZKS00 also drops rows whose current department is NULL, because a
            // comparison with NULL is never true.
            string sql = InpatientHandler.SELECT_COLUMNS + ", G.YSZID0, G.SSKSBH, G.SSKSMC, G.YSZZT0"
                + " from ZY_BRXXB0 A inner join ZS_BLXX01 B on B.ZYID00 = A.ZYID00 inner join ZS_YSZ000 G on G.YSZID0 = B.YSZBH0"
                + InpatientHandler.JOIN_NAMES + " where A.RZKS00 = :RZKS00 and A.DQKS00 <> A.RZKS00"
                + " and exists (select 1 from ZS_YSZMX0 M where M.YSZID0 = G.YSZID0 and M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))"
                + InpatientHandler.StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + " order by G.YSZID0, A.RYCWH0";
            return DataSetOf(sql, paras);
        }

        private static DataSet DataSetOf(string sql, List<OracleParameter> paras)
        {
            DataSet ds = OracleDataAccess.ExecuteDataSet(sql, paras.ToArray());
            // Only the first table goes through FillDays, so both group queries return the same
            // post-processed columns.
            InpatientHandler.FillDays(ds.Tables[0]);
            return ds;
        }

        /// <summary>
        /// 需做核酸检测的在院病人：type "1" 本人管床，"2" 本科全部；入院后无核酸检验申请（BQ_YJYZ00 项目名含"核酸"）者。
        /// </summary>
        public DataTable GetNeedHSJCInpatientList(int userId, string deptId, string type)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":DQKS00", deptId));
            // The scalar subqueries give the latest CZRQ00 and, among CLLX00 '2' rows, the latest
            // YY0000 from ZS_HSJCYY; both are NULL when the patient has no rows. BRZT00 states 3,
            // 4 and 5 are excluded.
            string sql = "select A.ZYID00, A.BRID00, A.ZYH000, A.XM0000, A.XB0000, A.BRNL00, A.RYCWH0, A.RYRQ00, A.RYSJ00, A.RYZDMC, A.SXYSXM JGYSXM"
                + ", (select max(R.CZRQ00) from ZS_HSJCYY R where R.ZYID00 = A.ZYID00) CZRQ00"
                + ", (select max(R.YY0000) from ZS_HSJCYY R where R.ZYID00 = A.ZYID00 and R.CLLX00 = '2') JCJG00"
                + " from ZY_BRXXB0 A where A.DQKS00 = :DQKS00 and A.BRZT00 not in ('3','4','5')"
                + " and not exists (select 1 from BQ_YJYZ00 Y where Y.ZYID00 = A.ZYID00 and Y.YZMC00 like '%核酸%')";
            // Any type other than "1" skips this filter and behaves like "2", the whole
            // department.
            if (type == "1")
            {
                paras.Add(new OracleParameter(":YSBH00", userId));
                // :YSBH00 appears three times but is bound once, by name.
                sql += " and (A.SXYSBH = :YSBH00 or A.ZZYSBH = :YSBH00 or A.ZRYSBH = :YSBH00)";
            }
            DataTable dt = Table(sql + " order by A.RYCWH0", paras.ToArray());
            // TS0000 is filled in code: a patient with RYRQ00 ten days before today gets 10, and
            // an unparseable RYRQ00 leaves DBNull.
            dt.Columns.Add("TS0000", typeof(int));
            foreach (DataRow r in dt.Rows)
            {
                DateTime inDate;
                if (DateTime.TryParseExact(Convert.ToString(r["RYRQ00"]), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out inDate))
                    r["TS0000"] = (DateTime.Today - inDate).Days;
            }
            return dt;
        }

        /// <summary>
        /// 书写限制规则（ZS_TXXZGZ）：规则为限制（XZLX00 '1'）且病人已有该项目的文书时，提示并返回 true（不许新建）。
        /// </summary>
        public static bool autoCheckLimit(int inHospitalId, string checkType, string itemCode)
        {
            DataTable dt = Table("select count(1) from ZS_TXXZGZ G where G.ZT0000 = '1' and G.BLXMBH = :BLXMBH and G.XZLX00 = '1'"
                + " and exists (select 1 from ZS_BLWS00 W where W.ZYID00 = :ZYID00 and W.BLXMBH = G.BLXMBH and W.WSZT00 <> '3')",
                new OracleParameter(":BLXMBH", itemCode), new OracleParameter(":ZYID00", inHospitalId));
            // Because the prompt is shown here, callers only need the boolean, and true blocks
            // creating the document.
            if (Convert.ToInt32(dt.Rows[0][0]) > 0)
            {
                MessageBox.Show("该病人已书写此病历项目，不能重复新建！", "书写限制", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        /// <summary>书写提醒规则（ZS_TXXZGZ，XZLX00 '2'）：提示规则内容</summary>
        public static void autoCheckRemind(int inHospitalId, string checkType, string itemCode)
        {
            // Each matching rule shows its own box, one after another; no matching rows means no
            // prompt.
            DataTable dt = Table("select TXNR00 from ZS_TXXZGZ where ZT0000 = '1' and BLXMBH = :BLXMBH and XZLX00 = '2' and TXNR00 is not null",
                new OracleParameter(":BLXMBH", itemCode));
            foreach (DataRow dr in dt.Rows)
            {
                MessageBox.Show(Convert.ToString(dr["TXNR00"]), "书写提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>通用字典（BM_TYZD00）中某字典的有效项；无项时表示该功能未启用</summary>
        public static DataTable GetBM_TYZD00(string dictionaryName)
        {
            // Limited to YXBZ00 '1' entries and ordered by XSXH00.
            return Table("select BH0000, MC0000 from BM_TYZD00 where ZDMC00 = :ZDMC00 and YXBZ00 = '1' order by XSXH00",
                new OracleParameter(":ZDMC00", dictionaryName));
        }
    }
}
