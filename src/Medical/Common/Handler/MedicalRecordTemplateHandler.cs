/*
 * Looks up case-record templates for an item, limited to those the user may see. Most lists start
 * from Select, which keeps valid templates (SFYX00 '1') joined to their category. They add
 * filters, end with Order, and map rows through ToList. Only GetMedicalRecordTemplate reads the
 * MBNR01 content.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历模板（ZS_BLMB01）及其分类（ZS_BLMBLB01：MBGS00 0 个人、1 科室、2 全院）</summary>
    public class MedicalRecordTemplateHandler
    {
        /// <summary>
        /// Ends with a space so " and ..." clauses can follow directly. MBNR01 is not selected
        /// here.
        /// </summary>
        private const string Select = @"select a.MBID00, a.MBMC00, a.MBLBID, b.MBLBMC, b.MBGS00, a.JBMC00, a.JBPY00, a.PYM000, a.XMBH00
 from ZS_BLMB01 a, ZS_BLMBLB01 b where a.MBLBID = b.MBLBID and a.SFYX00 = '1' ";
        /// <summary>
        /// Sorts by PLXH00, then by scope with personal before department before hospital, then by
        /// id.
        /// </summary>
        private const string Order = " order by a.PLXH00, b.MBGS00, a.MBID00";

        private static List<MedicalRecordTemplateEntity> ToList(DataTable dt)
        {
            List<MedicalRecordTemplateEntity> list = new List<MedicalRecordTemplateEntity>();
            foreach (DataRow row in dt.Rows)
            {
                MedicalRecordTemplateEntity e = new MedicalRecordTemplateEntity();
                e.Id = Int(row, "MBID00");
                e.Name = Str(row, "MBMC00");
                e.SortId = Int(row, "MBLBID");
                e.MBLBMC = Str(row, "MBLBMC");
                e.BelongTo = Str(row, "MBGS00");
                e.Disease = Str(row, "JBMC00");
                e.DiseasePinYin = Str(row, "JBPY00");
                e.PinYin = Str(row, "PYM000");
                e.ItemCode = Str(row, "XMBH00");
                e.Content = Str(row, "MBNR01");
                list.Add(e);
            }
            return list;
        }

        /// <summary>本人的个人模板、本科（或全部科室）的科室模板及全院模板</summary>
        private static string Visible(bool allDepts)
        {
            // Personal categories show only when SYMBYS is the user. Department categories show
            // when SYMBKS is the department, or always with allDepts. Hospital categories always
            // show.
            return " and ((b.MBGS00 = '0' and b.SYMBYS = :USERID) or (b.MBGS00 = '1' and (" + (allDepts ? "1 = 1" : "b.SYMBKS = :DEPTID") + ")) or b.MBGS00 = '2')";
        }

        /// <summary>取一个模板（含内容 MBNR01）</summary>
        public MedicalRecordTemplateEntity GetMedicalRecordTemplate(int templateId, MedicalRecordTemplateType type)
        {
            // There is no SFYX00 filter and the category is left-joined, so an invalid template or
            // one without a category row is still returned. No row gives null.
            DataTable dt = Table(@"select a.MBID00, a.MBMC00, a.MBLBID, b.MBLBMC, b.MBGS00, a.JBMC00, a.JBPY00, a.PYM000, a.XMBH00, a.MBNR01
 from ZS_BLMB01 a left join ZS_BLMBLB01 b on a.MBLBID = b.MBLBID where a.MBID00 = :MBID00", P("MBID00", templateId));
            return dt.Rows.Count == 0 ? null : ToList(dt)[0];
        }

        public List<MedicalRecordTemplateEntity> GetMedicalRecordTemplateListByItem(MedicalRecordItemEntity item, string userId, string deptId, bool allDepts)
        {
            return ToList(Table(Select + " and a.XMBH00 = :XMBH00" + Visible(allDepts) + Order,
                P("XMBH00", item.Code), P("USERID", userId), P("DEPTID", deptId)));
        }

        /// <summary>同上；给了模板编号清单（逗号分隔）时只取清单内的</summary>
        public List<MedicalRecordTemplateEntity> GetMedicalRecordTemplateListByItem2(MedicalRecordItemEntity item, string userId, string deptId, bool allDepts, string templateIds)
        {
            List<OracleParameter> ps = new List<OracleParameter> { P("XMBH00", item.Code), P("USERID", userId), P("DEPTID", deptId) };
            string sql = Select + " and a.XMBH00 = :XMBH00" + Visible(allDepts);
            // A null or empty templateIds skips the id filter, giving the same rows as
            // GetMedicalRecordTemplateListByItem.
            if (!string.IsNullOrEmpty(templateIds)) sql += " and a.MBID00 in (" + InList("ID", Ids(templateIds), ps) + ")";
            return ToList(Table(sql + Order, ps.ToArray()));
        }

        /// <summary>项目在所选分类（分类编号清单，逗号分隔）下的模板</summary>
        public List<MedicalRecordTemplateEntity> GetMedicalRecordTemplateListBySelect(MedicalRecordItemEntity item, string userId, string deptId, string sortIds)
        {
            List<OracleParameter> ps = new List<OracleParameter> { P("XMBH00", item.Code), P("USERID", userId), P("DEPTID", deptId) };
            // Uses the by-item visibility with allDepts false, plus an MBLBID in-list built from
            // sortIds.
            return ToList(Table(Select + " and a.XMBH00 = :XMBH00" + Visible(false) + " and a.MBLBID in (" + InList("ID", Ids(sortIds), ps) + ")" + Order, ps.ToArray()));
        }

        public List<MedicalRecordTemplateEntity> GetMedicalRecordTemplateListBySort(int sortId, MedicalRecordTemplateType type)
        {
            // There is no Visible filter, so every valid template of the category is returned
            // whoever owns it.
            return ToList(Table(Select + " and a.MBLBID = :MBLBID" + Order, P("MBLBID", sortId)));
        }

        /// <summary>授权给本科室或本医师组（SQLX00 非 0），或授权全院（SQLX00 = 3）的模板</summary>
        public List<MedicalRecordTemplateEntity> GetAuthorTemplate(string itemCode, string doctorGroupId, string deptId)
        {
            // Bypasses Visible. A non-zero SQLX00, with null counted as 0, needs SQKSBH to be the
            // department or SQYSZ0 to be the group, and SQLX00 3 matches everyone.
            return ToList(Table(Select + " and a.XMBH00 = :XMBH00 and ((NVL(a.SQLX00, 0) <> 0 and (a.SQKSBH = :SQKSBH or a.SQYSZ0 = :SQYSZ0)) or a.SQLX00 = 3)" + Order,
                P("XMBH00", itemCode), P("SQKSBH", deptId), P("SQYSZ0", doctorGroupId)));
        }
    }
}
