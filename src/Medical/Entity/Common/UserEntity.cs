/*
 * Plain data holders for users and doctors. A doctor is a user plus the doctor groups it belongs
 * to, and a doctor type carries a numeric level that can be compared.
 */
using System.Collections.Generic;

namespace Medical.Entity.Common
{
    /// <summary>系统用户（BM_YGBM00）</summary>
    public class UserEntity
    {
        /// <summary>员工编号 YGBH00</summary>
        public int UserId { get; set; }
        /// <summary>姓名 ZWXM00</summary>
        public string UserName { get; set; }
        /// <summary>工号（登录用）XKH000</summary>
        public string CardNumber { get; set; }
        /// <summary>所在科室</summary>
        public DepartmentEntity Department { get; set; }
        /// <summary>医生类别 BM_YSLB00</summary>
        public DoctorTypeEntity DoctorType { get; set; }
    }

    /// <summary>医生：用户及其所在的医生组</summary>
    public class DoctorEntity : UserEntity
    {
        /// <summary>
        /// Starts as an empty list, so DoctorGroupList never returns null on a new object.
        /// </summary>
        private List<DoctorGroupEntity> doctorGroupList = new List<DoctorGroupEntity>();

        public List<DoctorGroupEntity> DoctorGroupList
        {
            get { return doctorGroupList; }
            // Assigning null stores a fresh empty list instead, which keeps the list non-null; any
            // other list is stored by reference as given.
            set { doctorGroupList = value ?? new List<DoctorGroupEntity>(); }
        }
    }

    /// <summary>医生类别（BM_YSLB00），TypeLevel 越小级别越低</summary>
    public class DoctorTypeEntity
    {
        public int TypeLevel { get; set; }
        public string TypeName { get; set; }
    }
}
