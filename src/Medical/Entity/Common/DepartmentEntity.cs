namespace Medical.Entity.Common
{
    /// <summary>科室（BM_BMBM00）</summary>
    public class DepartmentEntity
    {
        /// <summary>科室编号 BMBH00</summary>
        public int DeptId { get; set; }
        /// <summary>科室名称 BMMC00</summary>
        public string DeptName { get; set; }
    }

    /// <summary>医院（BM_YYXX00）</summary>
    public class HospitalEntity
    {
        /// <summary>医院ID YYID00</summary>
        public int Id { get; set; }
        /// <summary>医院名称 YYMC00</summary>
        public string Name { get; set; }
    }
}
