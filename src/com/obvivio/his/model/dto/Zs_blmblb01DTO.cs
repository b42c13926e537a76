namespace com.obvivio.his.model.dto
{
    /// <summary>病历模板分类（ZS_BLMBLB01）；Mbgs00 模板归属 0个人 1科室 2全院。</summary>
    public class Zs_blmblb01DTO
    {
        public long Mblbid { get; set; }
        public string Mblbbh { get; set; }
        public string Mblbmc { get; set; }
        public string Mbgs00 { get; set; }
        public int Symbks { get; set; }
        public int Symbys { get; set; }
    }
}
