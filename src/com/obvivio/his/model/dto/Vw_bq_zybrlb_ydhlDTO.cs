namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// 护士站病区病人列表（视图 VW_BQ_ZYBRLB_YDHL）的一行：一张床位及其在床病人，空床时 Zyid00 为 0。
    /// 带 From/To、GroupType、Sfbhkc、Sfxbr0 的属性只作查询条件。
    /// </summary>
    public class Vw_bq_zybrlb_ydhlDTO
    {
        public long Zyid00 { get; set; }
        public long Brid00 { get; set; }
        public string Zyh000 { get; set; }
        public string Xm0000 { get; set; }
        public string Xb0000 { get; set; }
        public string Csrq00 { get; set; }
        public string Brnl00 { get; set; }
        public string Brnlxb { get; set; }
        public string Brlxxm { get; set; }
        public string Brlxdh { get; set; }
        public string Brlxdz { get; set; }
        public string Brgmjl { get; set; }
        public int Dqbq00 { get; set; }
        public int Dqks00 { get; set; }
        public string Dqksmc { get; set; }
        public string Ssksmc { get; set; }
        public int Yszid0 { get; set; }
        public string Yszmc0 { get; set; }
        public string Rycwh0 { get; set; }
        public string Ryrq00 { get; set; }
        public string Rysj00 { get; set; }
        public string Ryrqsj { get; set; }
        public string Rkrqsj { get; set; }
        public string Rytsms { get; set; }
        public string Hljb00 { get; set; }
        public string Hljbjc { get; set; }
        public string Zdmc00 { get; set; }
        public string Ssmc00 { get; set; }
        public string Ssts00 { get; set; }
        public string Sstsms { get; set; }
        public string Sxysxm { get; set; }
        public string Zghsxm { get; set; }
        public string Zrhlz0 { get; set; }
        public string Ybmc00 { get; set; }
        public string Ybjgjc { get; set; }
        public string Tssxmc { get; set; }
        public string Ffbzbm { get; set; }
        public string Zrzybz { get; set; }
        public string Zrbr00 { get; set; }
        public string Sfljbr { get; set; }
        public long Dqljid { get; set; }
        public string Bwbr00 { get; set; }
        public string Bzbr00 { get; set; }
        public string Sfdj00 { get; set; }
        public string Sfjzfp { get; set; }
        public string Yjqk00 { get; set; }
        public int Jybj00 { get; set; }
        public double Kyje00 { get; set; }
        public double Dkktje { get; set; }
        public double Ljfy00 { get; set; }
        public double Ljyjj0 { get; set; }
        public double Zye000 { get; set; }
        public double Bznkye { get; set; }
        public double Bznzfy { get; set; }
        public double Bzsfje { get; set; }
        public double Bzwkye { get; set; }
        public int? Zcbq00 { get; set; }
        public string CydjrqFrom { get; set; }
        public string CydjrqTo { get; set; }
        public string ZkczrqFrom { get; set; }
        public string ZkczrqTo { get; set; }
        public int GroupType { get; set; }
        public string Sfbhkc { get; set; }
        public string Sfxbr0 { get; set; }
    }
}
