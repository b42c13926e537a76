// The FrmNurse piece that declares what the other pieces use but none declares: the current patient and the SSO reply.
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 当前选中的病人
        /// </summary>
        public static Vw_bq_zybrlb_ydhlDTO currentInpatient = null;

        /// <summary>
        /// 单点登录服务返回对象
        /// </summary>
        public class ReturnJson
        {
            /// <summary>
            /// 请求是否成功（1成功）
            /// </summary>
            public int code { get; set; }

            /// <summary>
            /// 失败原因
            /// </summary>
            public string message { get; set; }

            /// <summary>
            /// 病案浏览界面
            /// </summary>
            public string url { get; set; }
        }
    }
}
