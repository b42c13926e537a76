/*
 * Row shape that mirrors the message table column by column. Every value is a raw string except
 * Czyks0, which is an integer, so any parsing of codes or date text is left to callers.
 */
namespace Medical.Entity.MessageManager
{
    /// <summary>系统提示消息（XT_XTTSXX）</summary>
    public class Xt_xttsxx
    {
        public string Xxbh00 { get; set; }
        public string Xtdm00 { get; set; }
        public string Xxnr00 { get; set; }
        public string Xxlx00 { get; set; }
        public string Xxxz00 { get; set; }
        public string Xxglbz { get; set; }
        public string Fsdx00 { get; set; }
        public string Jsry00 { get; set; }
        public string Jsysz0 { get; set; }
        public string Yxq000 { get; set; }
        public string Czyxm0 { get; set; }
        public string Czrq00 { get; set; }
        public int Czyks0 { get; set; }
    }
}
