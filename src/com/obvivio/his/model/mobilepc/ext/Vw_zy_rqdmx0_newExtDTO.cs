namespace com.obvivio.his.model.mobilepc.ext
{
    /// <summary>住院日清单明细的查询条件：住院号与清单日期范围（yyyyMMdd）</summary>
    public class Vw_zy_rqdmx0_newExtDTO
    {
        public long Zyid00 { get; set; }
        public string Qdrq00start { get; set; }
        public string Qdrq00end { get; set; }
    }
}
