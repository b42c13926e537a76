namespace com.obvivio.his.model.dto
{
    /// <summary>病历注册项目（ZS_BLZCXM）：文书类别 Wslb00 下按 Blxz00 编码分层的病历项目。</summary>
    public class Zs_blzcxmDTO
    {
        public string Blxz00 { get; set; }
        public string Blxmmc { get; set; }
        public string Wslb00 { get; set; }
        public string Xnjd00 { get; set; }
    }
}
