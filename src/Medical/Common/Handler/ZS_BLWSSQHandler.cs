/*
 * Loads and saves ZS_BLWSSQ grants, which give a doctor group access to one writ of an inpatient.
 * A grant with no writ (the home page) is stored and searched as WSID00 -1. The grid is filled by
 * GetZS_BLWSSQDataSet and its edits come back through UpdateZS_BLWSSQEntity.
 * UpdateZS_BLWS00_ZHZBH0 then copies the valid groups onto the writ, and IsZS_BLWSSQExist checks
 * only valid rows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历文书授权（ZS_BLWSSQ）：把一份文书（无文书时为病案首页）授权给某医师组的医师查看或修改</summary>
    public class ZS_BLWSSQHandler
    {
        /// <summary>
        /// A null writ is sent as -1, and NVL turns a null WSID00 into -1, so home-page grants are
        /// found whether they were stored as null or as -1.
        /// </summary>
        public DataTable GetZS_BLWSSQDataSet(MedicalRecordWritEntity writ, InpatientEntity inpatient)
        {
            return Table(@"select a.ID0000, a.ZYID00, a.WSID00, w.WSMC00, w.BLXMBH WSLX00, x.BLXMMC WSLXMC, c.XM0000 BRXM00,
 a.SQYSZ0, a.SQYSBH, a.SQLX00, a.SFYX00, a.SQCZY0, a.SQRQ00, a.SQSJ00
 from ZS_BLWSSQ a left join ZS_BLWS00 w on a.WSID00 = w.WSID00 left join ZS_BLZCXM x on w.BLXMBH = x.BLXMBH
 left join ZY_BRXXB0 c on a.ZYID00 = c.ZYID00
 where a.ZYID00 = :ZYID00 and NVL(a.WSID00, -1) = :WSID00 order by a.ID0000",
                P("ZYID00", inpatient.InHospitalId), P("WSID00", writ == null ? -1 : writ.WritId));
        }

        /// <summary>保存表格中的授权行（按 ID0000 先删后插）</summary>
        public void UpdateZS_BLWSSQEntity(DataTable dt)
        {
            ArrayList sqls = new ArrayList();
            List<Dictionary<string, object>> ps = new List<Dictionary<string, object>>();
            foreach (DataRow r in dt.Rows)
            {
                // Unchanged rows need no write. Rows marked Deleted are also passed over, so this
                // method removes nothing from the table.
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Unchanged) continue;
                // A null or empty WSID00 is saved as -1, the same value GetZS_BLWSSQDataSet looks
                // for.
                object wsid = r["WSID00"] == System.DBNull.Value || System.Convert.ToString(r["WSID00"]) == "" ? (object)(-1) : r["WSID00"];
                // Deleting by ID0000 before inserting lets new and edited rows take the same path;
                // ID0000 must already be set in the row.
                sqls.Add("delete from ZS_BLWSSQ where ID0000 = :ID0000");
                ps.Add(new Dictionary<string, object> { { ":ID0000", r["ID0000"] } });
                sqls.Add(@"insert into ZS_BLWSSQ (ID0000, ZYID00, WSID00, SQYSZ0, SQYSBH, SQLX00, SFYX00, SQCZY0, SQRQ00, SQSJ00)
 values (:ID0000, :ZYID00, :WSID00, :SQYSZ0, :SQYSBH, :SQLX00, :SFYX00, :SQCZY0, :SQRQ00, :SQSJ00)");
                ps.Add(new Dictionary<string, object> { { ":ID0000", r["ID0000"] }, { ":ZYID00", r["ZYID00"] }, { ":WSID00", wsid }, { ":SQYSZ0", r["SQYSZ0"] },
                    { ":SQYSBH", r["SQYSBH"] }, { ":SQLX00", r["SQLX00"] }, { ":SFYX00", r["SFYX00"] }, { ":SQCZY0", r["SQCZY0"] },
                    { ":SQRQ00", r["SQRQ00"] }, { ":SQSJ00", r["SQSJ00"] } });
            }
            // All delete/insert pairs run in one transaction. On failure the exception is thrown
            // before AcceptChanges, so the row states remain for another try.
            if (sqls.Count > 0 && !OracleDataAccess.ExecuteTransaction(sqls, ps))
                throw new System.Exception("授权保存失败！");
            dt.AcceptChanges();
        }

        public void DeleteZS_BLWSSQEntity(int id)
        {
            Execute("delete from ZS_BLWSSQ where ID0000 = :ID0000", P("ID0000", id));
        }

        /// <summary>把文书的授权医师组（有效授权的 SQYSZ0，逗号分隔）写回 ZS_BLWS00.ZHZBH0</summary>
        public void UpdateZS_BLWS00_ZHZBH0(string writId)
        {
            int id;
            // Non-numeric ids, and ids of zero or below such as the -1 of home-page grants, change
            // nothing.
            if (!int.TryParse(writId, out id) || id <= 0) return;
            List<string> groups = new List<string>();
            foreach (DataRow r in Table("select distinct SQYSZ0 from ZS_BLWSSQ where WSID00 = :WSID00 and SFYX00 = '1' order by SQYSZ0", P("WSID00", id)).Rows)
                groups.Add(Str(r, "SQYSZ0"));
            // Valid groups 3 and 7 give "3,7"; with no valid grant the column is set to null.
            Execute("update ZS_BLWS00 set ZHZBH0 = :ZHZBH0 where WSID00 = :WSID00", P("ZHZBH0", groups.Count == 0 ? null : string.Join(",", groups)), P("WSID00", id));
        }

        /// <summary>该文书是否有效授权给了该医师</summary>
        public bool IsZS_BLWSSQExist(int writId, int userId)
        {
            return System.Convert.ToInt32(Scalar("select count(*) from ZS_BLWSSQ where WSID00 = :WSID00 and SQYSBH = :SQYSBH and SFYX00 = '1'",
                P("WSID00", writId), P("SQYSBH", userId))) > 0;
        }
    }
}
