/*
 * Reads an admission's category '0' documents through ZS_BLWS00Handler and can reorder such a list
 * by item code, then by sort date. The other classes in this file have no members.
 */
using System;
using System.Collections;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>护士站读医生的病历文书（ZS_BLWS00 中 WSLB00='0' 的文书）。</summary>
    public class MedicalRecordWritHandler
    {
        public ArrayList GetMedicalRecordWritListByInpatient(long inHospitalId)
        {
            Zs_blws00ExtDTO dto = new Zs_blws00ExtDTO();
            dto.Zyid00 = inHospitalId;
            dto.Wslb00 = "0";
            // The status and category filtering, including treating a null WSLB00 as '0', happens
            // in GetMedicalRecordWritListByDTO.
            return ZS_BLWS00Handler.GetMedicalRecordWritListByDTO(dto);
        }

        /// <summary>按病历项目编码、再按排序日期排列</summary>
        public ArrayList OrderMedicalRecordWritListByItemCode(ArrayList list)
        {
            // Sorts a copy, so the caller's list keeps its order.
            ArrayList sorted = new ArrayList(list);
            // ArrayList.Sort is not stable, so documents equal on both keys may come out in any
            // order.
            sorted.Sort(new WritComparer());
            return sorted;
        }

        private class WritComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Every element must be a Zs_blws00ExtDTO, or the cast throws during the sort.
                Zs_blws00ExtDTO a = (Zs_blws00ExtDTO)x;
                Zs_blws00ExtDTO b = (Zs_blws00ExtDTO)y;
                int c = string.CompareOrdinal(a.Blxmbh, b.Blxmbh);
                // Both keys compare as ordinal strings, with null before any value, so Pxrq00
                // sorts correctly only while all values share one fixed-width format.
                return c != 0 ? c : string.CompareOrdinal(a.Pxrq00, b.Pxrq00);
            }
        }
    }

    /// <summary>病历处理器（护士站只创建，不调用其成员）</summary>
    public class MedicalRecordHandler
    {
    }

    /// <summary>医生处理器（护士站只创建，不调用其成员）</summary>
    public class DoctorHandler
    {
    }

    /// <summary>病历日志处理器（护士站只创建，不调用其成员）</summary>
    public class ZS_BLWSRZHandler
    {
    }
}
