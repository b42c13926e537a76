/*
 * Lists a stay's case-record defects together with the patient, the current and responsible
 * departments and groups, and the writ concerned. One query is built, the type and validity
 * filters are added only when requested, and each row is copied onto a flaw entity.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历缺陷（ZS_BLQX00；QXLX00 1 自动评分、2 人工质控）</summary>
    public class MedicalRecordFlawHandler
    {
        /// <summary>病人的缺陷；onlyValid 时只取有效（ZT0000 = 1）的</summary>
        public List<MedicalRecordFlawEntity> GetWritFlawListByPatient(int inHospitalId, bool onlyValid, List<string> flawTypes)
        {
            // ps starts with the stay id and gathers the type in-list parameters. flawTypes must
            // not be null, and an empty list means every type.
            List<OracleParameter> ps = new List<OracleParameter> { P("ZYID00", inHospitalId) };
            string types = InList("T", flawTypes, ps);
            // The inner join to ZY_BRXXB0 drops defects whose stay has no patient row. Department,
            // group and writ are left-joined, so a missing one only leaves its fields unfilled.
            // Discharge fields come from CYDJRQ and CYDJSJ.
            string sql = @"select q.*, c.XM0000, c.RYCWH0, c.MRN000, c.DQKS00, c.YSZID0, c.RYRQ00, c.RYSJ00, c.CYDJRQ CYRQ00, c.CYDJSJ CYSJ00,
 d.BMMC00 KSMC00, e.YSZMC0, f.BMMC00 ZRKSMC, g.YSZMC0 ZRYSZM, w.WSMC00, w.CJRQ00, w.CJSJ00, w.TJRQ00, w.TJSJ00
 from ZS_BLQX00 q join ZY_BRXXB0 c on q.ZYID00 = c.ZYID00
 left join BM_BMBM00 d on c.DQKS00 = d.BMBH00 left join ZS_YSZ000 e on c.YSZID0 = e.YSZID0
 left join BM_BMBM00 f on q.ZRKS00 = f.BMBH00 left join ZS_YSZ000 g on q.ZRYSZ0 = g.YSZID0
 left join ZS_BLWS00 w on q.WSID00 = w.WSID00 where q.ZYID00 = :ZYID00";
            if (flawTypes.Count > 0) sql += " and q.QXLX00 in (" + types + ")";
            if (onlyValid) sql += " and q.ZT0000 = '1'";
            List<MedicalRecordFlawEntity> list = new List<MedicalRecordFlawEntity>();
            // Rows are ordered by XMBH00, then ID0000.
            foreach (DataRow r in Table(sql + " order by q.XMBH00, q.ID0000", ps.ToArray()).Rows)
            {
                MedicalRecordFlawEntity e = new MedicalRecordFlawEntity();
                e.Id = Int(r, "ID0000");
                e.InHospitalId = Int(r, "ZYID00");
                e.PatientName = Str(r, "XM0000");
                e.BedNumber = Str(r, "RYCWH0");
                e.CaseId = Str(r, "MRN000");
                e.DeptId = Int(r, "DQKS00");
                e.DeptName = Str(r, "KSMC00");
                e.GroupId = Int(r, "YSZID0");
                e.GroupName = Str(r, "YSZMC0");
                e.InDate = Str(r, "RYRQ00");
                e.InTime = Str(r, "RYSJ00");
                e.OutDate = Str(r, "CYRQ00");
                e.OutTime = Str(r, "CYSJ00");
                e.ItemCode = Str(r, "XMBH00");
                e.Content = Str(r, "NR0000");
                e.Minus = Dec(r, "KF0000");
                e.MinusStandard = Str(r, "KFBZ00");
                e.Tip = Str(r, "TS0000");
                e.OperateDate = Str(r, "CZRQ00");
                e.OperateTime = Str(r, "CZSJ00");
                e.DutyDeptId = Int(r, "ZRKS00");
                e.DutyDeptName = Str(r, "ZRKSMC");
                e.DutyDoctorGroupId = Int(r, "ZRYSZ0");
                e.DutyDoctorGroupName = Str(r, "ZRYSZM");
                // ZRYSXM is read from the defect row itself, not from a joined table.
                e.DutyDoctorName = Str(r, "ZRYSXM");
                e.EndDate = Str(r, "JSRQ00");
                e.EndTime = Str(r, "JSSJ00");
                e.WritId = Int(r, "WSID00");
                e.WritName = Str(r, "WSMC00");
                e.WritCreateDate = Str(r, "CJRQ00");
                e.WritCreateTime = Str(r, "CJSJ00");
                // An empty TJRQ00, whether from an unsubmitted writ or from no matching writ, is
                // replaced by SystemUtil.EndDate, while TJSJ00 stays as read.
                e.WritSubmitDate = Str(r, "TJRQ00") == "" ? Medical.Common.Util.SystemUtil.EndDate : Str(r, "TJRQ00");
                e.WritSubmitTime = Str(r, "TJSJ00");
                list.Add(e);
            }
            return list;
        }
    }
}
