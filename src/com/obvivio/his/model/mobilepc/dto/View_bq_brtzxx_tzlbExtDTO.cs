namespace com.obvivio.his.model.mobilepc.dto
{
    /// <summary>病人体征记录（BQ_BRTZXX）连同体征类别</summary>
    public class View_bq_brtzxx_tzlbExtDTO
    {
        public long Bq_brtzxx_zyid00 { get; set; }
        public long Bq_brtzxx_tzlbid { get; set; }
        public string Bq_brtzxx_tznr00 { get; set; }
    }
}
