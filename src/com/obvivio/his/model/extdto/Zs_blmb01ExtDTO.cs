using com.obvivio.his.model.dto;

namespace com.obvivio.his.model.extdto
{
    /// <summary>病历模板连同分类名称、归属名称</summary>
    public class Zs_blmb01ExtDTO : Zs_blmb01DTO
    {
        public string Mblbmc { get; set; }
        public string Mbgsmc { get; set; }
    }
}
