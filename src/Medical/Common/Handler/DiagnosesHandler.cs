// Diagnoses of an admission (BQ_BRZDXX).
using System;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Inserts and deletes admission diagnoses in BQ_BRZDXX and checks the ZS_XYKS00 department
    /// list, sending all values as Oracle parameters.
    /// </summary>
    public class DiagnosesHandler
    {
        private const string INSERT = "insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, YSZD00, ZLXG00, ZDRQ00, ZDSJ00, LRRID0, ZDFS00, ZDJB00, BWMC00, FWMC00, ZDBZ00)"
            + " values (:ID0000, :BRID00, :ZYID00, :ZDLB00, :ZDM000, :ZDMC00, :YSZD00, :ZLXG00, :ZDRQ00, :ZDSJ00, :LRRID0, :ZDFS00, :ZDJB00, :BWMC00, :FWMC00, :ZDBZ00)";

        /// <summary>
        /// Maps null to DBNull.Value so an optional field is written as SQL NULL.
        /// </summary>
        private static object V(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Reads a dictionary item's code without failing on null, so an unset dictionary field
        /// becomes NULL through V.
        /// </summary>
        private static string Code(DictionaryDataEntity d)
        {
            return d == null ? null : d.Code;
        }

        /// <summary>保存诊断</summary>
        public bool Add(DiagnosesEntity d)
        {
            // Id, PatientId, InHospitalId and LoggerId bypass V and are expected to be set. The
            // diagnosis name is taken from ICD9.Name and written as NULL when ICD9 is unset.
            return OracleDataAccess.ExecuteNoneQuery(INSERT,
                new OracleParameter(":ID0000", d.Id), new OracleParameter(":BRID00", d.PatientId), new OracleParameter(":ZYID00", d.InHospitalId),
                new OracleParameter(":ZDLB00", V(Code(d.DiagnosesSort))), new OracleParameter(":ZDM000", V(Code(d.ICD9))),
                new OracleParameter(":ZDMC00", V(d.ICD9 == null ? null : d.ICD9.Name)), new OracleParameter(":YSZD00", V(Code(d.DoubtDiagnoses))),
                new OracleParameter(":ZLXG00", V(Code(d.CureEffect))), new OracleParameter(":ZDRQ00", V(d.DiagnoseDate)),
                new OracleParameter(":ZDSJ00", V(d.DiagnoseTime)), new OracleParameter(":LRRID0", d.LoggerId),
                new OracleParameter(":ZDFS00", V(d.Zdfs00)), new OracleParameter(":ZDJB00", V(d.ZDJB00)), new OracleParameter(":BWMC00", V(d.BWMC00)),
                new OracleParameter(":FWMC00", V(d.FWMC00)), new OracleParameter(":ZDBZ00", V(d.ZDBZ00))) > 0;
        }

        /// <summary>保存诊断（含部位、方位、备注）</summary>
        public bool AddDiagnosesInfo(DiagnosesEntity d)
        {
            // Same as Add, because that insert already covers the part, direction and remark
            // columns.
            return Add(d);
        }

        public bool DelDiangoses(int id)
        {
            // Deleting an id that does not exist returns false rather than throwing.
            return OracleDataAccess.ExecuteNoneQuery("delete from BQ_BRZDXX where ID0000 = :ID0000", new OracleParameter(":ID0000", id)) > 0;
        }

        /// <summary>科室是否为西医科室（ZS_XYKS00 中登记），西医科室不必录中医诊断</summary>
        public bool ExistxyDept(int deptId)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select count(1) from ZS_XYKS00 where KSBH00 = :KSBH00", new OracleParameter(":KSBH00", deptId)).Tables[0];
            // count(1) always returns exactly one row, so Rows[0] exists even when nothing
            // matches.
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
