/*
 * Writes a ZS_BLWSRZ row for a writ and then hands the delete or rename to
 * MedicalRecordWritHandler. Callers first ask IsStartWriteLog whether logging is on. Both actions
 * log before they act, because InsertLog copies WSNR00 from the ZS_BLWS00 row, which must still
 * exist at that point. Each entry is stamped with the logged-in user, today's date, the time and
 * this machine's IPv4 address.
 */
using System;
using Medical.Common.Util;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历文书操作日志（ZS_BLWSRZ）：启用时文书的改名、删除经此记日志并执行</summary>
    public class ZS_BLWSRZHandler
    {
        /// <summary>是否启用文书操作日志（参数 ZS_SFQYBLWSRZ）</summary>
        public bool IsStartWriteLog()
        {
            // Any value other than "Y" turns logging off, and so does an unset parameter.
            return SystemUtil.GetSystemParameter("ZS_SFQYBLWSRZ", "N") == "Y";
        }

        /// <summary>记日志（操作类型 type："2" 修改、"3" 删除）后删除文书</summary>
        public void AddBLWSRZByDeleteWrite(MedicalRecordWritEntity writ, string type)
        {
            InsertLog(writ.InHospitalId, writ.WritId, type, writ.WritName);
            new MedicalRecordWritHandler().DeleteMedicalRecordWritByWritId(writ.WritId);
        }

        /// <summary>记日志（原名称→新名称）后修改文书</summary>
        public void AddBLWSRZByUpdateWrite(MedicalRecordWritEntity writ, string type)
        {
            // The old name must be read before ChangeMedicalRecordWrit overwrites it; a writ
            // renamed from A to B logs "A→B".
            object oldName = Scalar("select WSMC00 from ZS_BLWS00 where WSID00 = :WSID00", P("WSID00", writ.WritId));
            InsertLog(writ.InHospitalId, writ.WritId, type, Convert.ToString(oldName) + "→" + writ.WritName);
            new MedicalRecordWritHandler().ChangeMedicalRecordWrit(writ);
        }

        /// <summary>
        /// SystemUtil.LoginUser must be set, since the operator columns are read from it.
        /// </summary>
        internal static void InsertLog(int inHospitalId, int writId, string type, string note)
        {
            Execute(@"insert into ZS_BLWSRZ (ID0000, ZYID00, WSID00, CZLX00, CZNR00, WSNR00, CZYBH0, CZYXM0, CZRQ00, CZSJ00, CZIP00)
 values (SQ_ZS_BLWSRZ_ID0000.nextval, :ZYID00, :WSID00, :CZLX00, :CZNR00, (select WSNR00 from ZS_BLWS00 where WSID00 = :WSID00), :CZYBH0, :CZYXM0, :CZRQ00, :CZSJ00, :CZIP00)",
                P("ZYID00", inHospitalId), P("WSID00", writId), P("CZLX00", type), P("CZNR00", note),
                P("CZYBH0", SystemUtil.LoginUser.UserId), P("CZYXM0", SystemUtil.LoginUser.UserName), P("CZRQ00", Today), P("CZSJ00", NowTime),
                P("CZIP00", OtherTool.GetIPAddress()));
        }
    }
}
