// Clinical decision support: hands the selected patient to the CDSS client (address in XT_XTCS00 ZS_CDSSDZ).
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    public static class CDSSHandler
    {
        /// <summary>当前推送给 CDSS 的病人</summary>
        public static InpatientEntity inpatient { get; set; }

        /// <summary>未配置 CDSS 地址时不推送</summary>
        public static void CdssPatient(InpatientEntity patient)
        {
            string url = SystemUtil.GetSystemParameter("ZS_CDSSDZ", "").Trim();
            if (url == "" || url == "N" || patient == null)
            {
                return;
            }
            string body = Newtonsoft.Json.JsonConvert.SerializeObject(new { zyid = patient.InHospitalId, brid = patient.Id, zyh = patient.InHospitalNumber, xm = patient.Name, xb = patient.Gender, csrq = patient.Birthday, ksbh = patient.CurrentDeptId });
            CommonHandler.CommonPost(url, "application/json", body);
        }
    }
}
