/*
 * Carries one doctor group, its department, the current doctor's level in it and the group's
 * inpatients, with no logic of its own.
 */
using System.Collections.Generic;

namespace Medical.Entity.Common
{
    /// <summary>医生组（ZS_YSZ000，成员 ZS_YSZMX0）</summary>
    public class DoctorGroupEntity
    {
        /// <summary>
        /// Both lists start empty so callers can add to them at once, but the setters accept any
        /// list, null included.
        /// </summary>
        private List<int> currentExecuteLevel = new List<int>();
        private List<InpatientEntity> inpatientList = new List<InpatientEntity>();

        /// <summary>医生组ID YSZID0</summary>
        public int GroupId { get; set; }
        /// <summary>医生组名称 YSZMC0</summary>
        public string GroupName { get; set; }
        /// <summary>医生组状态 YSZZT0</summary>
        public string GroupState { get; set; }
        /// <summary>所属科室 SSKSBH/SSKSMC</summary>
        public DepartmentEntity Department { get; set; }
        /// <summary>当前医生在本组的级别 ZS_YSZMX0.YSJB00</summary>
        public int CurrentDoctorLevel { get; set; }

        /// <summary>当前用户在本组可执行的级别</summary>
        public List<int> CurrentExecuteLevel
        {
            // CurrentDoctorLevel holds a single level, while this list can hold several.
            get { return currentExecuteLevel; }
            set { currentExecuteLevel = value; }
        }

        /// <summary>本组的住院病人</summary>
        public List<InpatientEntity> InpatientList
        {
            get { return inpatientList; }
            set { inpatientList = value; }
        }
    }
}
