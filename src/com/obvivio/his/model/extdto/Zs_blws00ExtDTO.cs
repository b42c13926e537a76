namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 病人文书（ZS_BLWS00）：Wslb00 文书类别（0 医生 1 护理），Blxmbh 病历项目编码，
    /// Wszt00 文书状态（1 未提交），Ygbz00 医嘱标志，Pxrq00 排序日期 yyyyMMdd；
    /// Dqdkys/Dkip00 是当前操作员与其 IP。
    /// </summary>
    public class Zs_blws00ExtDTO
    {
        public int Wsid00 { get; set; }
        public long Zyid00 { get; set; }
        public string Wslb00 { get; set; }
        public string Blxmbh { get; set; }
        public string Wsmc00 { get; set; }
        public string Wszt00 { get; set; }
        public string Ygbz00 { get; set; }
        public string Pxrq00 { get; set; }
        public int Mbid00 { get; set; }
        public string Wsnr00 { get; set; }
        public int Dqdkys { get; set; }
        public string Dkip00 { get; set; }
    }
}
