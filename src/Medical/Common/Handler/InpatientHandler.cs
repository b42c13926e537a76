// Inpatients: lists by doctor group / department from ZY_BRXXB0 (HIS) and ZS_BLXX01 (the EMR record of an admission).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Builds inpatient lists and single inpatients by joining the shared column list, a FROM
    /// clause and optional filter pieces into one SQL string. Patient queries run through Query so
    /// that the computed day columns exist, and ToEntity maps each row. The remaining members
    /// update ZY_BRXXB0 directly or return raw tables and scalar flags.
    /// </summary>
    public class InpatientHandler
    {
        /// <summary>病人列表的公共列（A: ZY_BRXXB0, B: ZS_BLXX01, G: ZS_YSZ000）</summary>
        internal const string SELECT_COLUMNS =
            "select A.BRID00, A.ZYID00, A.MRN000, A.ZYH000, A.ZYCS00, A.XM0000, A.XB0000, A.CSRQ00, A.BRNL00,"
            + " A.SFZH00, A.YBKH00, A.YBBH00, A.BRZT00, B.BLZT00, NVL(A.DQKS00,0) DQKSBH, C.BMMC00 DQKSMC,"
            + " NVL(A.DQBQ00,0) DQBQ00, D.BMMC00 DQBQMC, NVL(A.RZKS00,0) RZKS00, E.BMMC00, NVL(G.YSZID0,0) YSZBH0,"
            + " G.YSZMC0, B.THYY00, B.GDRQ00, B.GDSJ00, A.RYCWH0, A.RYRQ00, A.RYSJ00, A.CYDJRQ, A.CYDJSJ, A.RYZDMC,"
            + " F.YBMC00, A.HLJB00, DECODE(A.HLJB00,'特级护理','特','一级护理','一','二级护理','二','三级护理','三','') HLJBJC,"
            + " A.ZDMC00, A.SSMC00, A.SSRQ00, A.SFLJBR, A.ERAS00, A.SXYSBH, A.SXYSXM SXYS00, A.ZZYSBH, A.ZZYSXM ZZYS00,"
            + " A.ZRYSBH, A.ZRYSXM ZRYS00, A.DBZBM0, A.DBZMC0, A.ZRZYBZ, A.SFJZFP, A.FPXSBS, A.SFYLJZ, A.SFZZBR, A.VTEFX0,"
            + " A.BRGMJL, A.KYJE00, NULL ISPATH";

        /// <summary>
        /// Every patient query shares these lookup joins. C, D and E turn the current department,
        /// current ward and admitting department numbers into BMMC00 names, and F gives the
        /// insurance category name. SELECT_COLUMNS reads C to F, so any FROM clause used with it
        /// must append this string. Because all four are left joins, an unknown code leaves the
        /// name null and keeps the patient.
        /// </summary>
        internal const string JOIN_NAMES =
            " left join BM_BMBM00 C on C.BMBH00 = A.DQKS00 left join BM_BMBM00 D on D.BMBH00 = A.DQBQ00"
            + " left join BM_BMBM00 E on E.BMBH00 = A.RZKS00 left join IC_YBBRLB F on F.YBLB00 = A.YBLB00";

        /// <summary>EMR 病人（已建病历）</summary>
        private const string FROM_EMR = " from ZY_BRXXB0 A inner join ZS_BLXX01 B on B.ZYID00 = A.ZYID00"
            + " left join ZS_YSZ000 G on G.YSZID0 = B.YSZBH0" + JOIN_NAMES;

        /// <summary>HIS 病人（尚未建病历）</summary>
        private const string FROM_HIS = " from ZY_BRXXB0 A left join ZS_BLXX01 B on B.ZYID00 = A.ZYID00"
            + " left join ZS_YSZ000 G on G.YSZID0 = A.YSZID0" + JOIN_NAMES;

        /// <summary>
        /// 在院/出院条件：0 全部，1 在院（病人状态非 3、4、5），2 出院（出院登记日期在区间内）。
        /// </summary>
        internal static string StateCondition(int inpatientCollectionState, string startdate, string enddate, List<OracleParameter> paras)
        {
            // State 1 keeps patients whose status is outside 3, 4 and 5 and adds no parameter.
            if (inpatientCollectionState == 1)
            {
                return " and A.BRZT00 not in ('3','4','5')";
            }
            // State 2 adds both date parameters to the caller's list. Any other value, 0 included,
            // returns an empty string and leaves paras untouched.
            if (inpatientCollectionState == 2)
            {
                // An empty or unparsable start or end falls back to the fixed default passed here,
                // so a bad date never makes the query fail.
                paras.Add(new OracleParameter(":KSRQ00", NormalizeDate(startdate, "20010101")));
                paras.Add(new OracleParameter(":JSRQ00", NormalizeDate(enddate, "20991231")));
                return " and A.BRZT00 in ('3','4','5') and A.CYDJRQ >= :KSRQ00 and A.CYDJRQ <= :JSRQ00";
            }
            return "";
        }

        /// <summary>
        /// Rewrites any date that CommonHandler.TryParseDate accepts into the eight-digit yyyyMMdd
        /// text that StateCondition binds. Null, empty or unparsable input returns defaultValue
        /// unchanged.
        /// </summary>
        internal static string NormalizeDate(string date, string defaultValue)
        {
            DateTime d;
            if (CommonHandler.TryParseDate(date, out d))
            {
                return d.ToString("yyyyMMdd");
            }
            return defaultValue;
        }

        /// <summary>查询病人列表，并补入院天数 RYTSMS、手术天数 SSTS00 两列</summary>
        internal static DataTable Query(string sql, List<OracleParameter> paras)
        {
            // Every result goes through FillDays, and ToEntity depends on that: it reads RYTSMS
            // and SSTS00, and a table without these columns would throw there.
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql, paras.ToArray()).Tables[0];
            FillDays(dt);
            return dt;
        }

        /// <summary>
        /// Adds RYTSMS and SSTS00 only when they are absent, so a second call on the same table
        /// does no harm. Each row is then filled against today's date. A row with no parseable
        /// admission date or surgery date keeps DBNull in that column.
        /// </summary>
        internal static void FillDays(DataTable dt)
        {
            if (!dt.Columns.Contains("RYTSMS"))
            {
                dt.Columns.Add("RYTSMS", typeof(string));
            }
            if (!dt.Columns.Contains("SSTS00"))
            {
                dt.Columns.Add("SSTS00", typeof(object));
            }
            DateTime today = DateTime.Today;
            foreach (DataRow dr in dt.Rows)
            {
                DateTime d;
                if (CommonHandler.TryParseDate(Convert.ToString(dr["RYRQ00"]), out d))
                {
                    // The stay counts both the first and the last day. A patient admitted three
                    // days ago and still in gives end minus admission = 3, so RYTSMS is "4". A
                    // discharge date before today replaces today as the end; a discharge today or
                    // later leaves today.
                    DateTime end = today;
                    DateTime outDate;
                    if (CommonHandler.TryParseDate(Convert.ToString(dr["CYDJRQ"]), out outDate) && outDate < today)
                    {
                        end = outDate;
                    }
                    dr["RYTSMS"] = ((end - d.Date).Days + 1).ToString();
                }
                // SSTS00 is signed: surgery two days ago gives 2, surgery tomorrow gives -1. It
                // stays null when SSRQ00 is missing or cannot be parsed, and the Contains check
                // lets tables without SSRQ00 through.
                if (dt.Columns.Contains("SSRQ00") && CommonHandler.TryParseDate(Convert.ToString(dr["SSRQ00"]), out d))
                {
                    dr["SSTS00"] = (today - d.Date).Days;
                }
            }
        }

        /// <summary>
        /// Maps one row shaped like SELECT_COLUMNS, after FillDays has run, into an
        /// InpatientEntity. Identifiers, names and states are trimmed; the other text fields are
        /// copied raw. A DBNull becomes an empty string through Convert.ToString.
        /// </summary>
        internal static InpatientEntity ToEntity(DataRow dr)
        {
            InpatientEntity e = new InpatientEntity();
            // BRID00 and ZYID00 are converted without a null check, so the row must carry both.
            e.Id = Convert.ToInt32(dr["BRID00"]);
            e.InHospitalId = Convert.ToInt32(dr["ZYID00"]);
            e.CaseId = Convert.ToString(dr["MRN000"]).Trim();
            e.InHospitalNumber = Convert.ToString(dr["ZYH000"]).Trim();
            // A missing admission count becomes 0.
            e.InHospitalCount = dr["ZYCS00"] == DBNull.Value ? 0 : Convert.ToInt32(dr["ZYCS00"]);
            e.Name = Convert.ToString(dr["XM0000"]).Trim();
            e.Gender = Convert.ToString(dr["XB0000"]).Trim();
            e.Birthday = Convert.ToString(dr["CSRQ00"]).Trim();
            e.Brnl00 = Convert.ToString(dr["BRNL00"]);
            e.CredentialsNumber = Convert.ToString(dr["SFZH00"]);
            e.MedicareCardNumber = Convert.ToString(dr["YBKH00"]);
            e.MedicareId = Convert.ToString(dr["YBBH00"]);
            e.InHospitalState = Convert.ToString(dr["BRZT00"]).Trim();
            e.MedicalRecordState = Convert.ToString(dr["BLZT00"]).Trim();
            // These four ids are never null here, because SELECT_COLUMNS wraps them in NVL(...,0).
            // A patient with no department, ward or group gets 0.
            e.CurrentDeptId = Convert.ToInt32(dr["DQKSBH"]);
            e.CurrentDeptName = Convert.ToString(dr["DQKSMC"]);
            e.CurrentSickAreaId = Convert.ToInt32(dr["DQBQ00"]);
            e.CurrentSickAreaName = Convert.ToString(dr["DQBQMC"]);
            e.InDeptId = Convert.ToInt32(dr["RZKS00"]);
            e.InDeptName = Convert.ToString(dr["BMMC00"]);
            e.DoctorGroupId = Convert.ToInt32(dr["YSZBH0"]);
            e.DoctorGroupName = Convert.ToString(dr["YSZMC0"]).Trim();
            // THYY00, GDRQ00 and GDSJ00 come from the record table B. For HIS patients without a
            // record they are null, so they become empty strings.
            e.MRBackReason = Convert.ToString(dr["THYY00"]);
            e.MRSubmitDate = Convert.ToString(dr["GDRQ00"]);
            e.MRSubmitTime = Convert.ToString(dr["GDSJ00"]);
            e.BedNumber = Convert.ToString(dr["RYCWH0"]);
            e.InDate = Convert.ToString(dr["RYRQ00"]);
            e.InTime = Convert.ToString(dr["RYSJ00"]);
            e.OutDate = Convert.ToString(dr["CYDJRQ"]);
            e.OutTime = Convert.ToString(dr["CYDJSJ"]);
            e.InDiagNoses = Convert.ToString(dr["RYZDMC"]);
            e.MedicareTypeName = Convert.ToString(dr["YBMC00"]);
            e.Rytsms = Convert.ToString(dr["RYTSMS"]);
            e.Hljb00 = Convert.ToString(dr["HLJB00"]);
            e.Hljbjc = Convert.ToString(dr["HLJBJC"]);
            e.Zdmc00 = Convert.ToString(dr["ZDMC00"]);
            e.Ssmc00 = Convert.ToString(dr["SSMC00"]);
            e.Sfljbr = Convert.ToString(dr["SFLJBR"]);
            // Only the exact untrimmed text "1" counts as a clinical-path patient. The same rule
            // applies to SFJZFP below.
            e.BlnClinicalPath = e.Sfljbr == "1";
            e.ERAS00 = Convert.ToString(dr["ERAS00"]);
            e.Sxysbh = Convert.ToString(dr["SXYSBH"]);
            e.Sxys00 = Convert.ToString(dr["SXYS00"]);
            e.Zzysbh = Convert.ToString(dr["ZZYSBH"]);
            e.Zzys00 = Convert.ToString(dr["ZZYS00"]);
            e.Zrysbh = Convert.ToString(dr["ZRYSBH"]);
            e.Zrys00 = Convert.ToString(dr["ZRYS00"]);
            e.DBZBM0 = Convert.ToString(dr["DBZBM0"]);
            e.DBZMC0 = Convert.ToString(dr["DBZMC0"]);
            e.ZRZYBZ = Convert.ToString(dr["ZRZYBZ"]);
            e.SFJZFP = Convert.ToString(dr["SFJZFP"]);
            e.JZFPBS = e.SFJZFP == "1";
            e.FPXSBS = Convert.ToString(dr["FPXSBS"]);
            e.SFYLJZ = Convert.ToString(dr["SFYLJZ"]);
            e.SFZZBR = Convert.ToString(dr["SFZZBR"]);
            e.VTEFX0 = Convert.ToString(dr["VTEFX0"]);
            e.BRGMJL = Convert.ToString(dr["BRGMJL"]);
            e.KYJE00 = Convert.ToString(dr["KYJE00"]);
            // The signed day count turns into text: 0 gives 手术当天, 2 gives 术后第2天, -1 gives 术前1天. No
            // surgery date gives an empty string.
            if (dr["SSTS00"] == DBNull.Value)
            {
                e.Sstsms = "";
            }
            else
            {
                int day = Convert.ToInt32(dr["SSTS00"]);
                e.Sstsms = day == 0 ? "手术当天" : (day > 0 ? "术后第" + day + "天" : "术前" + (-day) + "天");
            }
            return e;
        }

        /// <summary>
        /// Keeps the SQL row order, which is bed number order for most lists here.
        /// </summary>
        internal static List<InpatientEntity> ToList(DataTable dt)
        {
            List<InpatientEntity> list = new List<InpatientEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(ToEntity(dr));
            }
            return list;
        }

        /// <summary>本医生的病人：住院、主治或主任医生为本人（userId 为 0 时不限）</summary>
        private static string UserCondition(string groupColumn, int userId, List<OracleParameter> paras)
        {
            // A user id of zero or less adds no restriction and no parameter.
            if (userId <= 0)
            {
                return "";
            }
            // One named parameter is referenced three times in the condition, so it is added only
            // once.
            paras.Add(new OracleParameter(":YSBH00", userId));
            return " and (A.SXYSBH = :YSBH00 or A.ZZYSBH = :YSBH00 or A.ZRYSBH = :YSBH00)";
        }

        /// <summary>医师组下已建病历的病人</summary>
        public List<InpatientEntity> GetInpatientListByDoctorGroup(int groupId, int inpatientCollectionState, string startdate, string enddate, int userId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSZID0", groupId));
            // FROM_EMR uses an inner join, so only admissions that already have a record B come
            // back. The group is read from the record's B.YSZBH0.
            string sql = SELECT_COLUMNS + FROM_EMR + " where B.YSZBH0 = :YSZID0"
                + StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + UserCondition("B.YSZBH0", userId, paras)
                + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>医师组下 HIS 中已分组、尚未建病历的病人</summary>
        public List<InpatientEntity> GetInpatientListByDoctorGroupFromHis(DoctorGroupEntity group, int inpatientCollectionState, string startdate, string enddate, int userId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSZID0", group.GroupId));
            // FROM_HIS uses a left join, and B.ZYID00 is null keeps only admissions without a
            // record. The group comes from A.YSZID0, which ChangeHisInpatientDoctorGroup writes.
            string sql = SELECT_COLUMNS + FROM_HIS + " where B.ZYID00 is null and A.YSZID0 = :YSZID0"
                + StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + UserCondition("A.YSZID0", userId, paras)
                + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>门诊手术组：按组并限定关联手术室（GLSSS，逗号分隔的科室编号）所在科室的病人</summary>
        public List<InpatientEntity> GetMZInpatientListByDoctorGroup(int groupId, int inpatientCollectionState, string startdate, string enddate, int userId, string glsss)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSZID0", groupId));
            // The parenthesis stays open so that the optional department alternative can be ORed
            // inside it before the state filter is ANDed on.
            string sql = SELECT_COLUMNS + FROM_EMR + " where (B.YSZBH0 = :YSZID0";
            if (!string.IsNullOrEmpty(glsss))
            {
                // Commas on both ends make INSTR match whole ids only. For example, glsss "12,34"
                // becomes ",12,34,". Department 3 searches for ",3," and misses, while department
                // 34 finds ",34,".
                paras.Add(new OracleParameter(":GLSSS0", "," + glsss.Trim() + ","));
                sql += " or INSTR(:GLSSS0, ',' || A.DQKS00 || ',') > 0";
            }
            // Closes the group-or-department alternative, so the state condition applies to both
            // branches.
            sql += ")" + StateCondition(inpatientCollectionState, startdate, enddate, paras) + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>本人曾书写过病历、但不在其管床组的病人</summary>
        public List<InpatientEntity> GetInpatientListByNotInDoctorGroup(int groupId, int inpatientCollectionState, string startdate, string enddate, int userId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSZID0", groupId));
            paras.Add(new OracleParameter(":YSBH00", userId));
            // A patient qualifies when three things hold: the record belongs to the group; the
            // user created at least one document W for the admission whose WSZT00 is not '3'; and
            // the user has no ZS_YSZMX0 row for that group with YSZT00 '1' or '2'.
            string sql = SELECT_COLUMNS + FROM_EMR + " where B.YSZBH0 = :YSZID0"
                + " and exists (select 1 from ZS_BLWS00 W where W.ZYID00 = A.ZYID00 and W.CJYSBH = :YSBH00 and W.WSZT00 <> '3')"
                + " and not exists (select 1 from ZS_YSZMX0 M where M.YSZID0 = B.YSZBH0 and M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))"
                + StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>病区（科室）下的病人；deptId 为 0 时取全部</summary>
        public List<InpatientEntity> GetInpatientListForBqdl(int deptId, int inpatientCollectionState, string startdate, string enddate, int groupId, int userId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            // The "1 = 1" lets each optional filter start with " and". With deptId and groupId
            // both 0 or less, every admission that has a record matches, limited only by state and
            // user.
            string sql = SELECT_COLUMNS + FROM_EMR + " where 1 = 1";
            if (deptId > 0)
            {
                paras.Add(new OracleParameter(":DQKS00", deptId));
                sql += " and A.DQKS00 = :DQKS00";
            }
            if (groupId > 0)
            {
                paras.Add(new OracleParameter(":YSZID0", groupId));
                sql += " and B.YSZBH0 = :YSZID0";
            }
            sql += StateCondition(inpatientCollectionState, startdate, enddate, paras)
                + UserCondition("B.YSZBH0", userId, paras) + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>科室下在院、尚未分到医师组的 HIS 病人</summary>
        public List<InpatientEntity> GetInpatientListByDepartmentFromHis(int deptId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":DQKS00", deptId));
            // NVL counts a null group as 0, so both forms of "no group" are included. The status
            // filter is fixed to the same rule as state 1.
            string sql = SELECT_COLUMNS + FROM_HIS + " where B.ZYID00 is null and NVL(A.YSZID0,0) = 0"
                + " and A.DQKS00 = :DQKS00 and A.BRZT00 not in ('3','4','5') order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>把 HIS 病人分到医师组（0 为移出）</summary>
        public int ChangeHisInpatientDoctorGroup(int inHospitalId, int doctorGroupId)
        {
            // Returns the number of rows updated, which is 0 when no admission has that ZYID00.
            // Writing 0 moves the patient back into the result of
            // GetInpatientListByDepartmentFromHis.
            return OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set YSZID0 = :YSZID0 where ZYID00 = :ZYID00",
                new OracleParameter(":YSZID0", doctorGroupId), new OracleParameter(":ZYID00", inHospitalId));
        }

        /// <summary>同一病人（BRID00）的各次住院，本次在前</summary>
        public List<InpatientEntity> GetInpatientListByInpatientId(int patientId, int inHospitalId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":BRID00", patientId));
            paras.Add(new OracleParameter(":ZYID00", inHospitalId));
            // The group comes from the record when one exists and from the HIS group otherwise.
            // There is no state filter, so every admission of the patient is listed.
            string sql = SELECT_COLUMNS + " from ZY_BRXXB0 A left join ZS_BLXX01 B on B.ZYID00 = A.ZYID00"
                + " left join ZS_YSZ000 G on G.YSZID0 = NVL(B.YSZBH0, A.YSZID0)" + JOIN_NAMES
                + " where A.BRID00 = :BRID00 order by DECODE(A.ZYID00, :ZYID00, 0, 1), A.ZYID00 desc";
            return ToList(Query(sql, paras));
        }

        /// <summary>
        /// 加入（type "0"）或移除（type "1"）本医生的病人：加入时收治医生改为本人，
        /// 移除时改为病人实体上选定的接替医生（未选时清空）。
        /// </summary>
        public bool ChangePatientDoctor(InpatientEntity inpatient, UserEntity user, string type)
        {
            // Both values start as DBNull. When neither branch below runs, the update clears the
            // doctor: this happens on removal with no replacement chosen, or when the replacement
            // is the user.
            object doctorId = DBNull.Value;
            object doctorName = DBNull.Value;
            if (type == "0")
            {
                doctorId = user.UserId.ToString();
                // When adding, the user's name is written as given.
                doctorName = user.UserName;
            }
            else if (!string.IsNullOrEmpty(inpatient.Sxysbh) && inpatient.Sxysbh != user.UserId.ToString())
            {
                // When removing, the replacement's name stays null, so the NVL in the update looks
                // it up in BM_YGBM00 by the same id.
                doctorId = inpatient.Sxysbh;
            }
            // Returns true when at least one admission row was updated.
            return OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SXYSBH = :SXYSBH, SXYSXM = NVL(:SXYSXM, (select ZWXM00 from BM_YGBM00 where YGBH00 = :SXYSBH)) where ZYID00 = :ZYID00",
                new OracleParameter(":SXYSBH", doctorId), new OracleParameter(":SXYSXM", doctorName),
                new OracleParameter(":ZYID00", inpatient.InHospitalId)) > 0;
        }

        /// <summary>病人转医生：住院医生改为选定的医生</summary>
        public int ChangeInpatientSxys(int inHospitalId, int doctorId, string doctorName)
        {
            // Unlike ChangePatientDoctor, this writes the supplied name with no lookup and returns
            // the row count.
            return OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SXYSBH = :SXYSBH, SXYSXM = :SXYSXM where ZYID00 = :ZYID00",
                new OracleParameter(":SXYSBH", doctorId), new OracleParameter(":SXYSXM", doctorName),
                new OracleParameter(":ZYID00", inHospitalId));
        }

        /// <summary>按住院ID取病人（有病历时取病历的医师组与状态）</summary>
        public InpatientEntity GetInpatientByInHospitalId(int inHospitalId)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":ZYID00", inHospitalId));
            // The group join takes the record's group when a record exists and the HIS group
            // otherwise, so patients with or without a record both resolve. The method returns
            // null when no admission matches.
            string sql = SELECT_COLUMNS + " from ZY_BRXXB0 A left join ZS_BLXX01 B on B.ZYID00 = A.ZYID00"
                + " left join ZS_YSZ000 G on G.YSZID0 = NVL(B.YSZBH0, A.YSZID0)" + JOIN_NAMES + " where A.ZYID00 = :ZYID00";
            List<InpatientEntity> list = ToList(Query(sql, paras));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Runs exactly the same query as GetInpatientByInHospitalId.
        /// </summary>
        public InpatientEntity GetInpatientBasicInfo(int inHospitalId)
        {
            return GetInpatientByInHospitalId(inHospitalId);
        }

        /// <summary>授权给本人书写（ZS_BLWSSQ 有效授权）的病人</summary>
        public List<InpatientEntity> GetInpatientEntityForBLSQ(int deptId, int userId, int inpatientCollectionState, string startdate, string enddate)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSBH00", userId));
            // An admission qualifies through any ZS_BLWSSQ row with SFYX00 '1'. The row must be
            // granted either to the user directly through SQYSBH or to a group SQYSZ0 in which the
            // user has YSZT00 '1' or '2'.
            string sql = SELECT_COLUMNS + FROM_EMR + " where exists (select 1 from ZS_BLWSSQ S where S.ZYID00 = A.ZYID00 and S.SFYX00 = '1'"
                + " and (S.SQYSBH = :YSBH00 or S.SQYSZ0 in (select M.YSZID0 from ZS_YSZMX0 M where M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2'))))"
                + StateCondition(inpatientCollectionState, startdate, enddate, paras) + " order by A.RYCWH0";
            return ToList(Query(sql, paras));
        }

        /// <summary>查询窗口：按住院号/病案号/姓名/床号在给定医师组（逗号分隔）内找病人，含会诊病人</summary>
        public DataTable GetInpatientDataTableByGdDoctorGroupWithConsultation(string groupIds, string selectType, string selectValue, int inpatientCollectionState, string startdate, string enddate)
        {
            List<OracleParameter> paras = new List<OracleParameter>();
            // The searched column comes only from this fixed switch, so the text of selectType
            // never enters the SQL. An unknown or null selectType keeps the admission number
            // ZYH000.
            string column = "A.ZYH000";
            switch (selectType)
            {
                case "病案号": column = "A.MRN000"; break;
                case "姓名": column = "A.XM0000"; break;
                case "床号": column = "A.RYCWH0"; break;
            }
            // The same id list is placed in two spots: the record-group test and the consultation
            // subquery.
            string ids = RecordDb.InList("G", RecordDb.Ids(groupIds), paras);
            // This is a substring match. A null or blank selectValue becomes "%%", which matches
            // every non-null value.
            paras.Add(new OracleParameter(":CXZ000", "%" + (selectValue ?? "").Trim() + "%"));
            // A patient matches when the record's group is in the list, or when a consultation row
            // H has a consulting department HZKSBH equal to the SSKSBH of a listed group. The
            // consultation test uses exists, so one patient yields one row however many
            // consultations it has.
            string sql = "select A.ZYID00, A.ZYH000, A.XM0000, A.RYCWH0, A.MRN000, C.BMMC00, A.SXYSXM, G.YSZMC0, A.RYRQ00, NVL(G.YSZID0,0) YSZBH0, A.CYDJRQ"
                + " from ZY_BRXXB0 A inner join ZS_BLXX01 B on B.ZYID00 = A.ZYID00 left join ZS_YSZ000 G on G.YSZID0 = B.YSZBH0"
                + " left join BM_BMBM00 C on C.BMBH00 = A.DQKS00"
                + " where " + column + " like :CXZ000 and (B.YSZBH0 in (" + ids + ")"
                + " or exists (select 1 from ZS_HZJL00 H, ZS_YSZ000 K where H.ZYID00 = A.ZYID00 and K.SSKSBH = H.HZKSBH and K.YSZID0 in (" + ids + ")))"
                + StateCondition(inpatientCollectionState, startdate, enddate, paras) + " order by A.RYCWH0";
            // Returns the raw table without FillDays or ToEntity, so it has only the eleven
            // selected columns.
            return OracleDataAccess.ExecuteDataSet(sql, paras.ToArray()).Tables[0];
        }

        /// <summary>科室精准扶贫病人（ZYID00, FPXSBS）</summary>
        public DataTable returnTable_FP(int deptId)
        {
            // Lists in-hospital patients with SFJZFP '1', using the same status rule as state 1.
            return OracleDataAccess.ExecuteDataSet("select ZYID00, FPXSBS from ZY_BRXXB0 where SFJZFP = '1' and DQKS00 = :DQKS00 and BRZT00 not in ('3','4','5')",
                new OracleParameter(":DQKS00", deptId)).Tables[0];
        }

        /// <summary>是否日间手术病人</summary>
        public bool isRJSSBZ(string inHospitalId)
        {
            return Flag("RJSSBZ", inHospitalId);
        }

        /// <summary>是否一日制病人</summary>
        public bool isYRZBZ0(string inHospitalId)
        {
            return Flag("YRZBZ0", inHospitalId);
        }

        /// <summary>
        /// The column name is joined into the SQL text, and the callers pass only the fixed names
        /// RJSSBZ and YRZBZ0. Because count(1) always returns exactly one row, Rows[0] exists. The
        /// result is true when that admission has the flag set to '1'.
        /// </summary>
        private static bool Flag(string column, string inHospitalId)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select count(1) from ZY_BRXXB0 where " + column + " = '1' and ZYID00 = :ZYID00",
                new OracleParameter(":ZYID00", inHospitalId)).Tables[0];
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        /// <summary>科研项目（KYID00, KYMC00）</summary>
        public DataTable GetScientificResearch()
        {
            // Lists only projects with SFYX00 '1', ordered by id. GetKYZT0000 resolves names
            // against this table.
            return OracleDataAccess.ExecuteDataSet("select KYID00, KYMC00 from ZS_KYXM00 where SFYX00 = '1' order by KYID00").Tables[0];
        }

        /// <summary>病人参加的科研项目名称（逗号分隔），项目取自 GetScientificResearch</summary>
        public string GetKYZT0000(int inHospitalId, DataTable scientificResearch)
        {
            // Pairs each project row of the admission with the given table by string-comparing
            // KYID00. An id missing from the table is skipped, a repeated id repeats its name, and
            // no rows give an empty string.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select KYID00 from ZS_KYBR00 where ZYID00 = :ZYID00",
                new OracleParameter(":ZYID00", inHospitalId)).Tables[0];
            List<string> names = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataRow ky in scientificResearch.Rows)
                {
                    if (Convert.ToString(ky["KYID00"]) == Convert.ToString(dr["KYID00"]))
                    {
                        names.Add(Convert.ToString(ky["KYMC00"]));
                    }
                }
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>单病种结算：1 进入，2 退出；调 HIS 函数 SF_ZY_DBZJS，返回 1 成功，sfxmlb 为收费项目类别</summary>
        public int PaySingleDisease(string type, int inHospitalId, string singleDiseaseCode, out string sfxmlb)
        {
            // A null disease code is sent as an empty string.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select SF_ZY_DBZJS(:CZLX00, :ZYID00, :DBZBM0) from DUAL",
                new OracleParameter(":CZLX00", type), new OracleParameter(":ZYID00", inHospitalId),
                new OracleParameter(":DBZBM0", singleDiseaseCode ?? "")).Tables[0];
            // The raw function result is always passed back through sfxmlb, even when it signals
            // failure.
            sfxmlb = Convert.ToString(dt.Rows[0][0]);
            // Any result that begins with "-" gives -1; anything else gives 1.
            return sfxmlb.StartsWith("-") ? -1 : 1;
        }
    }
}
