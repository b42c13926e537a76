// Departments for the patient tree (BM_BMBM00 by the doctor's groups that have patients in the listed state).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    public class DepartmentHandler
    {
        /// <summary>医生所在医生组所属的科室，只取组中有 inpatientCollectionState（0 全部、1 在院、2 出院）病人的</summary>
        public List<DepartmentEntity> GetDeptListOfAllByUserId(int userId, string inpatientCollectionState)
        {
            // Kept in a list because InpatientHandler.StateCondition may append its own parameters
            // when it adds its filter text.
            List<OracleParameter> paras = new List<OracleParameter>();
            paras.Add(new OracleParameter(":YSBH00", userId));
            // A patient's group is ZS_BLXX01.YSZBH0 when present, otherwise ZY_BRXXB0.YSZID0;
            // distinct removes repeats from several membership rows. inpatientCollectionState must
            // be numeric text, since Convert.ToInt32 converts it.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select distinct G.SSKSBH, D.BMMC00 from ZS_YSZ000 G inner join ZS_YSZMX0 M on M.YSZID0 = G.YSZID0"
                + " inner join BM_BMBM00 D on D.BMBH00 = G.SSKSBH where M.YSBH00 = :YSBH00 and M.YSZT00 in ('1','2') and G.YSZZT0 in ('1','2')"
                + " and exists (select 1 from ZY_BRXXB0 A left join ZS_BLXX01 B on B.ZYID00 = A.ZYID00 where NVL(B.YSZBH0, A.YSZID0) = G.YSZID0"
                + InpatientHandler.StateCondition(Convert.ToInt32(inpatientCollectionState), null, null, paras) + ")"
                + " order by G.SSKSBH", paras.ToArray()).Tables[0];
            List<DepartmentEntity> list = new List<DepartmentEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                DepartmentEntity d = new DepartmentEntity();
                d.DeptId = Convert.ToInt32(dr["SSKSBH"]);
                d.DeptName = Convert.ToString(dr["BMMC00"]).Trim();
                list.Add(d);
            }
            return list;
        }
    }
}
