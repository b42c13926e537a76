namespace com.obvivio.his.model.mobilepc.dto
{
    /// <summary>病区新医嘱提醒：Lb0000 0 医嘱 1 组合医嘱，Jzbz00 急查，Cybz00 出院医嘱</summary>
    public class Vw_bq_xyztx0_zyhsz0ExtDTO
    {
        public long Zyid00 { get; set; }
        public long Yzid00 { get; set; }
        public string Lb0000 { get; set; }
        public string Jzbz00 { get; set; }
        public string Cybz00 { get; set; }
    }
}
