namespace com.obvivio.his.model.dto
{
    /// <summary>病历模板（ZS_BLMB01）</summary>
    public class Zs_blmb01DTO
    {
        public int Mbid00 { get; set; }
        public string Mbmc00 { get; set; }
        public string Xmbh00 { get; set; }
        public long Mblbid { get; set; }
        public string Mbgs00 { get; set; }
        public string Pysm00 { get; set; }
        public string Syjbmc { get; set; }
        public string Mbnr00 { get; set; }
        public int Symbks { get; set; }
        public int Symbys { get; set; }
    }
}
