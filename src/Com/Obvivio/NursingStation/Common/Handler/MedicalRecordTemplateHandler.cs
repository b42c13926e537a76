/*
 * Reads the templates of one category from ZS_BLMB01, ordered by name, and fills only Id and Name
 * on each entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Com.Obvivio.NursingStation.Entity.Resident;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病历模板树：某分类下的模板</summary>
    public class MedicalRecordTemplateHandler
    {
        public IList<MedicalRecordTemplateEntity> GetMedicalRecordTemplateListBySort(int sortId, MedicalRecordTemplateType type)
        {
            List<MedicalRecordTemplateEntity> list = new List<MedicalRecordTemplateEntity>();
            // A category with no templates yields an empty list, never null.
            DataSet ds = OracleDataAccess.ExecuteDataSet("select MBID00, MBMC00 from ZS_BLMB01 where MBLBID = :MBLBID order by MBMC00",
                new OracleParameter(":MBLBID", sortId));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                MedicalRecordTemplateEntity entity = new MedicalRecordTemplateEntity();
                // MBID00 and MBMC00 are converted per row, so a value that is not numeric in
                // MBID00 throws and no list is returned.
                entity.Id = Convert.ToInt32(row["MBID00"]);
                entity.Name = Convert.ToString(row["MBMC00"]);
                list.Add(entity);
            }
            return list;
        }
    }
}
