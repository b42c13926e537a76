/*
 * Creates, reads and updates the single ZS_BLXX01 row of a stay, keyed by ZYID00. AddMedicalRecord
 * fills in defaults for missing options, and GetMedicalRecordByZyid maps the row back. Each Change
 * method touches only its own columns. The Delete methods take the stay id as a string and remove
 * the row or its ZS_BLGDTH flow records.
 */
using System.Data;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>住院病历（ZS_BLXX01，一次住院一条）</summary>
    public class MedicalRecordHandler
    {
        /// <summary>建立住院病历</summary>
        public void AddMedicalRecord(MedicalRecordEntity e)
        {
            // Creation date and time come from Today and NowTime, not from the entity. An empty or
            // null State becomes MedicalRecordState.NORMAL. Null StudyFlag, SecretLevel and
            // Retrievallevel become "0", "0" and "1", but an empty string in those three is stored
            // as it is.
            Execute(@"insert into ZS_BLXX01 (ZYID00, BRID00, MRN000, ZYH000, CJYSBH, CJYSXM, CJRQ00, CJSJ00, BLZT00, DQKSBH, DQKSMC, YSZBH0, YSZMC0, JXBZ00, MMJB00, JSJB00)
 values (:ZYID00, :BRID00, :MRN000, :ZYH000, :CJYSBH, :CJYSXM, :CJRQ00, :CJSJ00, :BLZT00, :DQKSBH, :DQKSMC, :YSZBH0, :YSZMC0, :JXBZ00, :MMJB00, :JSJB00)",
                P("ZYID00", e.InHospitalId), P("BRID00", e.BRID00), P("MRN000", e.CaseId), P("ZYH000", e.InHospitalNumber), P("CJYSBH", e.CreatorId),
                P("CJYSXM", e.CreatorName), P("CJRQ00", Today), P("CJSJ00", NowTime), P("BLZT00", string.IsNullOrEmpty(e.State) ? MedicalRecordState.NORMAL : e.State),
                P("DQKSBH", e.CurrentDeptId), P("DQKSMC", e.CurrentDeptName), P("YSZBH0", e.CurrentDoctorGroupId), P("YSZMC0", e.CurrentDoctorGroupName),
                P("JXBZ00", e.StudyFlag ?? "0"), P("MMJB00", e.SecretLevel ?? "0"), P("JSJB00", e.Retrievallevel ?? "1"));
        }

        /// <summary>取住院病历；未建病历时返回空实体</summary>
        public MedicalRecordEntity GetMedicalRecordByZyid(int inHospitalId)
        {
            DataTable dt = Table("select * from ZS_BLXX01 where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
            MedicalRecordEntity e = new MedicalRecordEntity();
            if (dt.Rows.Count == 0) return e;
            // Only the first row is read, and the archive and seal columns are not mapped.
            DataRow row = dt.Rows[0];
            e.InHospitalId = Int(row, "ZYID00");
            e.BRID00 = Int(row, "BRID00");
            e.CaseId = Str(row, "MRN000");
            e.InHospitalNumber = Str(row, "ZYH000");
            e.CreatorId = Int(row, "CJYSBH");
            e.CreatorName = Str(row, "CJYSXM");
            e.State = Str(row, "BLZT00");
            e.CurrentDeptId = Int(row, "DQKSBH");
            e.CurrentDeptName = Str(row, "DQKSMC");
            e.CurrentDoctorGroupId = Int(row, "YSZBH0");
            e.CurrentDoctorGroupName = Str(row, "YSZMC0");
            e.StudyFlag = Str(row, "JXBZ00");
            e.SecretLevel = Str(row, "MMJB00");
            e.Retrievallevel = Str(row, "JSJB00");
            e.SFJZDY = Str(row, "SFJZDY");
            return e;
        }

        public MedicalRecordEntity GetMedicalRecordByInpatient(int inHospitalId)
        {
            return GetMedicalRecordByZyid(inHospitalId);
        }

        /// <summary>教学标志、密级、检索级别</summary>
        public void ChangeMedicalRecordOption(MedicalRecordEntity e)
        {
            // All three values are written as given, so unlike AddMedicalRecord a null here gets
            // no default.
            Execute("update ZS_BLXX01 set JXBZ00 = :JXBZ00, MMJB00 = :MMJB00, JSJB00 = :JSJB00 where ZYID00 = :ZYID00",
                P("JXBZ00", e.StudyFlag), P("MMJB00", e.SecretLevel), P("JSJB00", e.Retrievallevel), P("ZYID00", e.InHospitalId));
        }

        /// <summary>改病历状态；归档时记下归档日期时间</summary>
        public void ChangeMedicalRecordState(int inHospitalId, string state)
        {
            // Only SUBMITTED stamps GDRQ00 and GDSJ00, and any other state leaves an earlier stamp
            // in place.
            if (state == MedicalRecordState.SUBMITTED)
                Execute("update ZS_BLXX01 set BLZT00 = :BLZT00, GDRQ00 = :GDRQ00, GDSJ00 = :GDSJ00 where ZYID00 = :ZYID00",
                    P("BLZT00", state), P("GDRQ00", Today), P("GDSJ00", NowTime), P("ZYID00", inHospitalId));
            else
                Execute("update ZS_BLXX01 set BLZT00 = :BLZT00 where ZYID00 = :ZYID00", P("BLZT00", state), P("ZYID00", inHospitalId));
        }

        /// <summary>病历封存状态（"1" 封存）</summary>
        public void ChangeArchiveState(int inHospitalId, string state)
        {
            // FCRQ00 is set to Today whatever the state, so lifting the seal also overwrites the
            // date.
            Execute("update ZS_BLXX01 set FCZT00 = :FCZT00, FCRQ00 = :FCRQ00 where ZYID00 = :ZYID00",
                P("FCZT00", state), P("FCRQ00", Today), P("ZYID00", inHospitalId));
        }

        public void DeleteMedicalRecordByHospitalId(string inHospitalId)
        {
            // Removes only the ZS_BLXX01 row. Reminders, defects and flow records are deleted by
            // their own methods.
            Execute("delete from ZS_BLXX01 where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }

        /// <summary>删除病历的归档/退回流程记录（ZS_BLGDTH）</summary>
        public void DeleteMedicalRecordFlowListByInhospitalId(string inHospitalId)
        {
            Execute("delete from ZS_BLGDTH where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }
    }
}
