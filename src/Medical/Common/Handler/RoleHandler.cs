// Users holding a function right (PT_YGGNGL) in a department.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    public class RoleHandler
    {
        /// <summary>
        /// Returns the users of department deptId who hold right rightId, ordered by YGBH00; the
        /// list is empty when nobody matches.
        /// </summary>
        public List<UserEntity> GetUserListByRight(string rightId, int deptId)
        {
            // distinct stops a user who is linked to the same JHGNID more than once from appearing
            // twice.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select distinct A.YGBH00, A.ZWXM00, A.XKH000 from BM_YGBM00 A inner join PT_YGGNGL R on R.YGBH00 = A.YGBH00"
                + " where R.JHGNID = :JHGNID and A.BMBH00 = :BMBH00 order by A.YGBH00",
                new OracleParameter(":JHGNID", rightId), new OracleParameter(":BMBH00", deptId)).Tables[0];
            List<UserEntity> list = new List<UserEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                UserEntity u = new UserEntity();
                u.UserId = Convert.ToInt32(dr["YGBH00"]);
                // Only the name is trimmed; XKH000 is copied as stored.
                u.UserName = Convert.ToString(dr["ZWXM00"]).Trim();
                u.CardNumber = Convert.ToString(dr["XKH000"]);
                // Only DeptId is set on the attached department, and it comes from the argument
                // rather than from the query.
                u.Department = new DepartmentEntity();
                u.Department.DeptId = deptId;
                list.Add(u);
            }
            return list;
        }
    }
}
