/*
 * Reads and writes medical record documents (ZS_BLWS00) and their writing items (ZS_BLZCXM)
 * through the statically imported RecordDb helpers. Those helpers run parameterized Oracle SQL and
 * turn rows into entities. Document queries share one select that left-joins the item (for FLID00)
 * and the merge group (for HBWSMC). Most of them skip WSZT00 '3', the state the delete methods set
 * instead of removing rows. Editing is tracked by an occupancy marker (DQDKYS, DKIP00, JSRQSJ)
 * that UpdateLockMedicalRecord sets and clears and the open-merge query reads. A new document
 * takes its id from a sequence before the insert, and its content is read and saved apart from its
 * other columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历文书（ZS_BLWS00）与书写项目（ZS_BLZCXM）</summary>
    public class MedicalRecordWritHandler
    {
        /// <summary>
        /// The left joins keep documents whose item or merge group row is missing; FLID00 and
        /// HBWSMC then come back null. Callers append their own where clause, which is why the text
        /// ends with a space.
        /// </summary>
        private const string WritSelect = @"select a.WSID00, a.ZYID00, a.BLXMBH, a.WSMC00, a.WSZT00, a.MBBH00, a.CJYSBH, a.CJYSXM, a.CJRQ00, a.CJSJ00,
 a.ZZYSBH, a.SJYSSH, a.QZZT00, a.SFHBWS, a.WSHBID, a.PXRQ00, a.DKIP00, a.DQDKYS, b.FLID00, c.HBWSMC
 from ZS_BLWS00 a left join ZS_BLZCXM b on a.BLXMBH = b.BLXMBH left join ZS_WSHBXX c on a.WSHBID = c.WSHBID ";
        /// <summary>
        /// Ordering by item, sort date, creation date and time, and last by id gives every row a
        /// fixed place. This makes the first row taken by the single-row queries repeatable.
        /// </summary>
        private const string WritOrder = " order by a.BLXMBH, a.PXRQ00, a.CJRQ00, a.CJSJ00, a.WSID00";
        /// <summary>
        /// Only items with SFYX00 '1' are selected. The open where clause lets callers append "and
        /// ..." conditions and their own order.
        /// </summary>
        private const string ItemSelect = @"select BLXMBH, BLXMMC, FLID00, SFWY00, SFDY00, XNJD00, MBXYSH, SXJB01, SXJB02, XMFL00, WSHBID
 from ZS_BLZCXM where SFYX00 = '1' ";

        /// <summary>
        /// Int yields 0 and Str yields "" for null, non-numeric or absent columns. Because of this,
        /// ToWrit also accepts rows from selects that lack some of these columns.
        /// </summary>
        private static MedicalRecordWritEntity ToWrit(DataRow row)
        {
            MedicalRecordWritEntity e = new MedicalRecordWritEntity();
            e.WritId = Int(row, "WSID00");
            e.InHospitalId = Int(row, "ZYID00");
            e.ItemCode = Str(row, "BLXMBH");
            e.WritName = Str(row, "WSMC00");
            e.State = Str(row, "WSZT00");
            e.TemplateId = Int(row, "MBBH00");
            e.CreatorId = Int(row, "CJYSBH");
            e.CreatorName = Str(row, "CJYSXM");
            e.CreateDate = Str(row, "CJRQ00");
            e.CreateTime = Str(row, "CJSJ00");
            e.FinalDoctorId = Int(row, "ZZYSBH");
            e.UpperDoctorAuditingFlag = Str(row, "SJYSSH");
            e.QZZT00 = Str(row, "QZZT00");
            e.SFHBWS = Str(row, "SFHBWS");
            // WSHBID and FLID00 stay null rather than "" when the column is null, so callers can
            // tell a missing group or category from a stored value.
            e.WSHBID = row.IsNull("WSHBID") ? null : Str(row, "WSHBID");
            e.HBWSMC = Str(row, "HBWSMC");
            e.PXRQ00 = Str(row, "PXRQ00");
            e.FLID00 = row.IsNull("FLID00") ? null : Str(row, "FLID00");
            e.DKIP00 = Str(row, "DKIP00");
            e.DQDKYS = Int(row, "DQDKYS");
            return e;
        }

        private static List<MedicalRecordWritEntity> ToWrits(DataTable dt)
        {
            List<MedicalRecordWritEntity> list = new List<MedicalRecordWritEntity>();
            foreach (DataRow row in dt.Rows) list.Add(ToWrit(row));
            return list;
        }

        private static MedicalRecordItemEntity ToItem(DataRow row)
        {
            MedicalRecordItemEntity e = new MedicalRecordItemEntity();
            e.Code = Str(row, "BLXMBH");
            e.ItemName = Str(row, "BLXMMC");
            e.FLID00 = row.IsNull("FLID00") ? null : Str(row, "FLID00");
            e.IsOnly = Str(row, "SFWY00");
            e.IsSinglePage = Str(row, "SFDY00");
            e.IsVirture = Str(row, "XNJD00");
            e.MBXYSH = Str(row, "MBXYSH");
            e.WriteLevel1 = Int(row, "SXJB01");
            // An unset second write level becomes -1. This keeps it apart from a stored 0, which
            // Int would also return for null.
            e.WriteLevel2 = row.IsNull("SXJB02") ? -1 : Int(row, "SXJB02");
            e.XMFL00 = Str(row, "XMFL00");
            e.WSHBID = row.IsNull("WSHBID") ? null : Str(row, "WSHBID");
            return e;
        }

        private static List<MedicalRecordItemEntity> ToItems(DataTable dt)
        {
            List<MedicalRecordItemEntity> list = new List<MedicalRecordItemEntity>();
            foreach (DataRow row in dt.Rows) list.Add(ToItem(row));
            return list;
        }

        #region 书写项目
        public List<MedicalRecordItemEntity> GetMedicalRecordItemList()
        {
            // Items come in PLXH00 order, with the code breaking ties.
            return ToItems(Table(ItemSelect + " order by PLXH00, BLXMBH"));
        }

        /// <summary>某一项目及其下属项目（编号以其开头）</summary>
        public List<MedicalRecordItemEntity> GetMedicalRecordItemList(string code)
        {
            // The prefix match includes the item itself: code "5" returns item "5" and every item
            // whose code starts with "5".
            return ToItems(Table(ItemSelect + " and BLXMBH like :CODE || '%' order by PLXH00, BLXMBH", P("CODE", code)));
        }

        /// <summary>病程记录下的单项（非大类）项目，按是否单页取</summary>
        public List<MedicalRecordItemEntity> GetMedicalRecordItemList_Single(bool singlePage)
        {
            // '_%' needs at least one more character after the 病程记录 code, so the category item
            // itself is left out. A null SFDY00 counts as not single page.
            return ToItems(Table(ItemSelect + " and BLXMBH like :CODE || '_%' and NVL(SFDY00, '0') = :SFDY00 order by PLXH00, BLXMBH",
                P("CODE", MedicalRecordItemCode.病程记录), P("SFDY00", singlePage ? "1" : "0")));
        }

        public MedicalRecordItemEntity GetMedicalRecordItem(string code)
        {
            DataTable dt = Table(ItemSelect + " and BLXMBH = :BLXMBH", P("BLXMBH", code));
            // Returns null when the code is unknown or the item is not active.
            return dt.Rows.Count == 0 ? null : ToItem(dt.Rows[0]);
        }
        #endregion

        #region 文书查询
        public List<MedicalRecordWritEntity> GetMedicalRecordWritListByInpatient(int inHospitalId)
        {
            // Lists every live document of the admission, of all items and merged or not.
            return ToWrits(Table(WritSelect + " where a.ZYID00 = :ZYID00 and a.WSZT00 <> '3'" + WritOrder, P("ZYID00", inHospitalId)));
        }

        /// <summary>护理文书（项目编号 5 开头）</summary>
        public List<MedicalRecordWritEntity> GetNurseRecordWritListByInpatient(int inHospitalId)
        {
            // The '5' prefix is a literal in the SQL, not a parameter.
            return ToWrits(Table(WritSelect + " where a.ZYID00 = :ZYID00 and a.WSZT00 <> '3' and a.BLXMBH like '5%'" + WritOrder, P("ZYID00", inHospitalId)));
        }

        /// <summary>合并文书</summary>
        public List<MedicalRecordWritEntity> GetMergerRecordWritListByInpatient(int inHospitalId)
        {
            return ToWrits(Table(WritSelect + " where a.ZYID00 = :ZYID00 and a.WSZT00 <> '3' and a.SFHBWS = '1'" + WritOrder, P("ZYID00", inHospitalId)));
        }

        /// <summary>合并文书的浏览节点：每个合并组一条，名称为合并文书名称</summary>
        public List<MedicalRecordWritEntity> GetMergeRecordWritListByInpatient(int inHospitalId)
        {
            // The inner join leaves out documents whose WSHBID has no ZS_WSHBXX row. WSID00 and
            // BLXMBH are each the minimum over the group, taken separately.
            DataTable dt = Table(@"select c.WSHBID, c.HBWSMC, min(a.WSID00) WSID00, min(a.BLXMBH) BLXMBH from ZS_WSHBXX c, ZS_BLWS00 a
 where a.WSHBID = c.WSHBID and a.ZYID00 = :ZYID00 and a.WSZT00 <> '3' and a.SFHBWS = '1' group by c.WSHBID, c.HBWSMC order by c.WSHBID", P("ZYID00", inHospitalId));
            List<MedicalRecordWritEntity> list = new List<MedicalRecordWritEntity>();
            foreach (DataRow row in dt.Rows)
            {
                MedicalRecordWritEntity e = new MedicalRecordWritEntity();
                e.InHospitalId = inHospitalId;
                e.WritId = Int(row, "WSID00");
                e.ItemCode = Str(row, "BLXMBH");
                e.WSHBID = Str(row, "WSHBID");
                e.HBWSMC = Str(row, "HBWSMC");
                // The node shows the group name as its document name. SFHBWS is set to "1" because
                // the query keeps only merged documents.
                e.WritName = e.HBWSMC;
                e.SFHBWS = "1";
                list.Add(e);
            }
            return list;
        }

        /// <summary>按编号取文书；不存在时返回 WritId 为 0 的实体</summary>
        public MedicalRecordWritEntity GetMedicalRecordWritById(int writId)
        {
            DataTable dt = Table(WritSelect + " where a.WSID00 = :WSID00 and a.WSZT00 <> '3'", P("WSID00", writId));
            // A deleted id and a missing id both give a fresh entity, so callers check WritId == 0
            // rather than null.
            return dt.Rows.Count == 0 ? new MedicalRecordWritEntity() : ToWrit(dt.Rows[0]);
        }

        public int GetMedicalRecordWritCountByItem(int inHospitalId, string itemCode)
        {
            // Counts only live documents of this admission with exactly this item code; no prefix
            // match is used here.
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLWS00 where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH and WSZT00 <> '3'",
                P("ZYID00", inHospitalId), P("BLXMBH", itemCode)));
        }

        public bool GetExistMedicalRecordByInpatient(int inHospitalId)
        {
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLWS00 where ZYID00 = :ZYID00 and WSZT00 <> '3'", P("ZYID00", inHospitalId))) > 0;
        }

        public bool GetExistMedicalRecordByWritId(int writId)
        {
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLWS00 where WSID00 = :WSID00 and WSZT00 <> '3'", P("WSID00", writId))) > 0;
        }

        /// <summary>病人除该文书外是否还有合并文书（可限定合并组）</summary>
        public bool GetExistMergerMedicalRecordByInpatient(int inHospitalId, int writId)
        {
            // A null group means any merge group counts.
            return GetExistMergerMedicalRecordByInpatient(inHospitalId, writId, null);
        }

        public bool GetExistMergerMedicalRecordByInpatient(int inHospitalId, int writId, string wshbid)
        {
            string sql = "select count(*) from ZS_BLWS00 where ZYID00 = :ZYID00 and WSID00 <> :WSID00 and SFHBWS = '1' and WSZT00 <> '3'";
            // With a group id, the count is limited to that group. The excluded writId keeps the
            // caller's own document from counting.
            if (wshbid != null) sql += " and WSHBID = :WSHBID";
            return Convert.ToInt32(Scalar(sql, P("ZYID00", inHospitalId), P("WSID00", writId), P("WSHBID", wshbid))) > 0;
        }

        /// <summary>同一大类下正被打开（占用）的合并文书，没有时返回 null</summary>
        public MedicalRecordWritEntity GetExistOpenMergerMedicalRecordByInpatient(int inHospitalId, string itemCode)
        {
            // Only the first character of the item code is compared, so "51" and "52" fall in the
            // same category. A null or 0 DQDKYS means nobody has the document open. When several
            // are open, the first one in WritOrder is returned.
            DataTable dt = Table(WritSelect + @" where a.ZYID00 = :ZYID00 and a.WSZT00 <> '3' and a.SFHBWS = '1' and NVL(a.DQDKYS, 0) <> 0
 and substr(a.BLXMBH, 1, 1) = substr(:BLXMBH, 1, 1)" + WritOrder, P("ZYID00", inHospitalId), P("BLXMBH", itemCode));
            return dt.Rows.Count == 0 ? null : ToWrit(dt.Rows[0]);
        }

        /// <summary>文书的占用信息（DQDKYS 打开人、DKIP00 电脑、JSRQSJ 最后活动时间）</summary>
        public DataSet GetWritByItemCodeAndWritID(int inHospitalId, string itemCode, int writId)
        {
            // There is no WSZT00 filter here, so the occupancy of a deleted document is still
            // returned.
            return OracleDataAccess.ExecuteDataSet("select WSID00, BLXMBH, DQDKYS, DKIP00, JSRQSJ from ZS_BLWS00 where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH and WSID00 = :WSID00",
                P("ZYID00", inHospitalId), P("BLXMBH", itemCode), P("WSID00", writId));
        }

        /// <summary>入院记录的文书编号，未写时为空串</summary>
        public string IsExitWrite(int inHospitalId)
        {
            // min() always returns one row, holding null when nothing matches. The check below
            // turns that null into "".
            object id = Scalar("select min(WSID00) from ZS_BLWS00 where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH and WSZT00 <> '3'",
                P("ZYID00", inHospitalId), P("BLXMBH", MedicalRecordItemCode.入院记录));
            return id == null || id == DBNull.Value ? "" : Convert.ToString(id);
        }

        /// <summary>病人的住院病历（ZS_BLXX01）键，即其住院号 ZYID00；未建病历时为 0</summary>
        public int GetBrxx01ByZyid(int inHospitalId)
        {
            // When the row exists this returns the key itself, so a nonzero result equals
            // inHospitalId.
            object id = Scalar("select ZYID00 from ZS_BLXX01 where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        /// <summary>电子申请单</summary>
        public DataTable GetElectronicsApply(int inHospitalId)
        {
            return Table("select YZMXID, QYRQ00, ZLXMJC, SQDMC0 from ZS_DZSQD0 where ZYID00 = :ZYID00 order by QYRQ00, YZMXID", P("ZYID00", inHospitalId));
        }

        /// <summary>所有文书是否都已签章（可除去一份）</summary>
        public bool isMedicalRecordAllSign(int inHospitalId, int exceptWritId)
        {
            // Counts live documents other than exceptWritId whose QZZT00 is not '1'; a null QZZT00
            // counts as unsigned. The result is true only when that count is zero, which includes
            // a patient with no documents.
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLWS00 where ZYID00 = :ZYID00 and WSZT00 <> '3' and NVL(QZZT00, '0') <> '1' and WSID00 <> :WSID00",
                P("ZYID00", inHospitalId), P("WSID00", exceptWritId))) == 0;
        }

        /// <summary>转科前须有经上级医师审签的转出记录</summary>
        public bool CanTransferDept(int inHospitalId)
        {
            // A null SJYSSH is read as '0'; any other value counts as audited by the superior
            // doctor.
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLWS00 where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH and WSZT00 <> '3' and NVL(SJYSSH, '0') <> '0'",
                P("ZYID00", inHospitalId), P("BLXMBH", MedicalRecordItemCode.转出记录))) > 0;
        }

        /// <summary>是否启用合并文书（参数 ZS_SFQYHBWS）</summary>
        public bool IsStartMergerRegion()
        {
            // Only an exact "Y" turns merging on; "N" is passed as the second argument.
            return SystemUtil.GetSystemParameter("ZS_SFQYHBWS", "N") == "Y";
        }

        public ArrayList OrderMedicalRecordWritListByItemCode(ArrayList list)
        {
            // Sorts a copy, so the caller's list keeps its order. Every element must be a
            // MedicalRecordWritEntity, or the cast in the comparer throws.
            ArrayList sorted = new ArrayList(list);
            sorted.Sort(Comparer<object>.Create((x, y) =>
            {
                MedicalRecordWritEntity a = (MedicalRecordWritEntity)x, b = (MedicalRecordWritEntity)y;
                int c = string.CompareOrdinal(a.ItemCode, b.ItemCode);
                // Date (yyyyMMdd) and time (HH:mm:ss) are fixed width, so an ordinal compare of
                // the joined text is chronological. The id breaks any remaining tie.
                if (c == 0) c = string.CompareOrdinal(a.CreateDate + a.CreateTime, b.CreateDate + b.CreateTime);
                return c == 0 ? a.WritId.CompareTo(b.WritId) : c;
            }));
            return sorted;
        }
        #endregion

        #region 文书内容（编辑器读写）
        /// <summary>新建文书，返回文书编号</summary>
        public int AddMedicalRecordWrit(MedicalRecordWritEntity writ)
        {
            // The id is taken from the sequence before the insert so it can be written to the
            // entity and returned. The passed entity is changed in place.
            writ.WritId = Convert.ToInt32(Scalar("select SQ_ZS_BLWS00_WSID00.nextval from dual"));
            // Missing creation date, time and state default to now and state "1" before they are
            // bound.
            if (string.IsNullOrEmpty(writ.CreateDate)) writ.CreateDate = Today;
            if (string.IsNullOrEmpty(writ.CreateTime)) writ.CreateTime = NowTime;
            if (string.IsNullOrEmpty(writ.State)) writ.State = "1";
            // BRID00 is looked up from the admission's ZS_BLXX01 row and is stored as null without
            // one. SJYSSH and QZZT00 always start at '0'. The final doctor falls back to the
            // creator when it is 0, and PXRQ00 falls back to the creation date.
            Execute(@"insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00, MBBH00, CJYSBH, CJYSXM, CJRQ00, CJSJ00, ZZYSBH, SJYSSH, QZZT00, SFHBWS, WSHBID, PXRQ00, WSNR00)
 values (:WSID00, :ZYID00, (select max(BRID00) from ZS_BLXX01 where ZYID00 = :ZYID00), :BLXMBH, :WSMC00, :WSZT00, :MBBH00, :CJYSBH, :CJYSXM, :CJRQ00, :CJSJ00, :ZZYSBH, '0', '0', :SFHBWS, :WSHBID, :PXRQ00, :WSNR00)",
                P("WSID00", writ.WritId), P("ZYID00", writ.InHospitalId), P("BLXMBH", writ.ItemCode), P("WSMC00", writ.WritName), P("WSZT00", writ.State),
                P("MBBH00", writ.TemplateId), P("CJYSBH", writ.CreatorId), P("CJYSXM", writ.CreatorName), P("CJRQ00", writ.CreateDate), P("CJSJ00", writ.CreateTime),
                P("ZZYSBH", writ.FinalDoctorId == 0 ? writ.CreatorId : writ.FinalDoctorId), P("SFHBWS", writ.SFHBWS ?? "0"), P("WSHBID", writ.WSHBID),
                P("PXRQ00", writ.PXRQ00 ?? writ.CreateDate), P("WSNR00", writ.Content));
            return writ.WritId;
        }

        public string GetMedicalRecordWritContent(int writId)
        {
            // Reads the content whatever the WSZT00, so deleted documents still return text. No
            // row or a null value gives "".
            object content = Scalar("select WSNR00 from ZS_BLWS00 where WSID00 = :WSID00", P("WSID00", writId));
            return content == null || content == DBNull.Value ? "" : Convert.ToString(content);
        }

        public void UpdateMedicalRecordWritContent(int writId, string content)
        {
            // Each save also stamps the modification date and time from the local clock.
            Execute("update ZS_BLWS00 set WSNR00 = :WSNR00, XGRQ00 = :XGRQ00, XGSJ00 = :XGSJ00 where WSID00 = :WSID00",
                P("WSNR00", content), P("XGRQ00", Today), P("XGSJ00", NowTime), P("WSID00", writId));
        }
        #endregion

        #region 文书修改与删除
        /// <summary>文书改名</summary>
        public void ChangeMedicalRecordWrit(MedicalRecordWritEntity writ)
        {
            // Only the name changes; the writ's other fields are not written.
            Execute("update ZS_BLWS00 set WSMC00 = :WSMC00 where WSID00 = :WSID00", P("WSMC00", writ.WritName), P("WSID00", writ.WritId));
        }

        /// <summary>删除文书（置为删除状态 3）</summary>
        public void DeleteMedicalRecordWritByWritId(int writId)
        {
            // A soft delete: the row stays, and queries that skip WSZT00 '3' stop returning it.
            Execute("update ZS_BLWS00 set WSZT00 = '3' where WSID00 = :WSID00", P("WSID00", writId));
        }

        public void DeleteMedicalRecordWritByInhospitalId(string inHospitalId)
        {
            // Marks every document of the admission as deleted, merged or not.
            Execute("update ZS_BLWS00 set WSZT00 = '3' where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }

        public void DeleteMergerRecordWritListByInpatient(int inHospitalId, string wshbid)
        {
            // NVL on both sides lets a null wshbid match documents whose WSHBID is null.
            Execute("update ZS_BLWS00 set WSZT00 = '3' where ZYID00 = :ZYID00 and SFHBWS = '1' and NVL(WSHBID, '0') = NVL(:WSHBID, '0')",
                P("ZYID00", inHospitalId), P("WSHBID", wshbid));
        }

        /// <summary>删除文书前把它完成的时限提醒退回未完成</summary>
        public void UpdateMedicalRecordReminByWrit(int writId)
        {
            // Clears the document link, completion flag and finish date and time on every reminder
            // that points at this document.
            Execute("update ZS_BLTX00 set WSID00 = null, WCZT00 = '0', JSRQ00 = null, JSSJ00 = null where WSID00 = :WSID00", P("WSID00", writId));
        }

        /// <summary>会诊申请文书删除时记下会诊申请的撤销</summary>
        public void LogConsultationApplyRecord(int inHospitalId, int writId)
        {
            // Writes log type "6" with fixed text through ZS_BLWSRZHandler.
            ZS_BLWSRZHandler.InsertLog(inHospitalId, writId, "6", "删除会诊申请");
        }

        /// <summary>解除占用前记下当时的占用人与电脑</summary>
        public void AddRecordRemoveLog(MedicalRecordWritEntity writ)
        {
            // The text is built from the entity's current DQDKYS and DKIP00, for example
            // "解除占用：12@" followed by the address. Call this before the marker is cleared and the
            // entity reloaded.
            ZS_BLWSRZHandler.InsertLog(writ.InHospitalId, writ.WritId, "5", "解除占用：" + writ.DQDKYS + "@" + writ.DKIP00);
        }

        /// <summary>设置/解除文书占用；writId 为 0 时按病人和项目处理</summary>
        public void UpdateLockMedicalRecord(int lockFlag, int inHospitalId, string itemCode, int writId)
        {
            // A writId of 0 switches to patient-plus-item scope, which covers every document of
            // that item, deleted ones included.
            string where = writId == 0 ? " where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH" : " where WSID00 = :WSID00";
            // A lockFlag of 0 clears the marker. Any other value sets it to the logged-in user,
            // this computer's address and the current time as yyyy-MM-dd HH:mm:ss.
            if (lockFlag == 0)
                Execute("update ZS_BLWS00 set DQDKYS = null, DKIP00 = null, JSRQSJ = null" + where,
                    P("ZYID00", inHospitalId), P("BLXMBH", itemCode), P("WSID00", writId));
            else
                Execute("update ZS_BLWS00 set DQDKYS = :DQDKYS, DKIP00 = :DKIP00, JSRQSJ = :JSRQSJ" + where,
                    P("DQDKYS", SystemUtil.LoginUser.UserId), P("DKIP00", OtherTool.GetIPAddress()), P("JSRQSJ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    P("ZYID00", inHospitalId), P("BLXMBH", itemCode), P("WSID00", writId));
        }

        /// <summary>解除某用户占用的全部文书</summary>
        public void UpdateMedicalRecordInUserId(int userId)
        {
            // Releases by user id alone, whichever computer set the marker.
            Execute("update ZS_BLWS00 set DQDKYS = null, DKIP00 = null, JSRQSJ = null where DQDKYS = :DQDKYS", P("DQDKYS", userId));
        }

        /// <summary>建病历后把该病人尚未归属住院的文书（择日入院期间所写）并入本次住院</summary>
        public void GetHistoryMedicalRecordWrit(string inHospitalId, string patientId, string patientName)
        {
            // Moves every live document of the patient whose ZYID00 is null or 0 into this
            // admission.
            Execute("update ZS_BLWS00 set ZYID00 = :ZYID00 where BRID00 = :BRID00 and NVL(ZYID00, 0) = 0 and WSZT00 <> '3'",
                P("ZYID00", inHospitalId), P("BRID00", patientId));
        }
        #endregion

        #region 择日入院提醒
        public bool remindZrzybr(int inHospitalId)
        {
            // Returns true, meaning the reminder is still due, when no ZS_BLXX01 row for the
            // admission has ZRZYTX '1'. It is also true when no row exists.
            return Convert.ToInt32(Scalar("select count(*) from ZS_BLXX01 where ZYID00 = :ZYID00 and NVL(ZRZYTX, '0') = '1'", P("ZYID00", inHospitalId))) == 0;
        }

        public void remindZrzybrUpdate(int inHospitalId)
        {
            // Setting the flag makes later remindZrzybr calls for this admission return false.
            Execute("update ZS_BLXX01 set ZRZYTX = '1' where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }
        #endregion
    }
}
