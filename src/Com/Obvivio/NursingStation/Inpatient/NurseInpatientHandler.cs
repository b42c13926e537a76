/*
 * Gives the nurse station static helpers that each run their own SQL against the ward's views and
 * tables. They list new-order reminders for the logged-in department, post or withdraw one system
 * message per patient keyed by the ZYID00 string, read cost details within a list-date range, and
 * read prescription items that are not yet executed for grid binding. They share no fields. The
 * login department code from the current user context is the only other input.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.PubSystem.Common.Util;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>护士站住院业务：新医嘱提醒、费用明细、待扣可退项目。</summary>
    public static class NurseInpatientHandler
    {
        /// <summary>登录病区在院病人未处理的新医嘱（VW_BQ_XYZTX0_ZYHSZ0）；没有时为 null</summary>
        public static ArrayList GetNewAdviceInpatientList()
        {
            // The login department code is converted with Convert.ToInt32, so a non-numeric code
            // throws before the query runs.
            ArrayList list = Com.Obvivio.NursingStation.Common.Handler.RowMapper.ToList<Vw_bq_xyztx0_zyhsz0ExtDTO>(OracleDataAccess.ExecuteDataSet(
                "select ZYID00, YZID00, LB0000, JZBZ00, CYBZ00 from VW_BQ_XYZTX0_ZYHSZ0 where DQBQ00 = :DQBQ00 order by ZYID00, YZID00",
                new OracleParameter(":DQBQ00", Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00()))));
            // An empty result becomes null, so callers must check for null rather than Count.
            return list.Count == 0 ? null : list;
        }

        /// <summary>给病区发一条病人新医嘱的系统消息（XT_XTTSXX，消息类型 XYZ，关联标志为住院号 ID）；已有时不重复发</summary>
        public static void SendMessageForNewAdvice(Vw_bq_zybrlb_ydhlDTO inpatient, string yzids, string zhyzids, string jzbz)
        {
            UserContext user = CommonUIUtil.GetCurUserContext();
            string zyid = Convert.ToString(inpatient.Zyid00);
            // Any existing XYZ message for this ZYID00 stops the send. Text from later calls, with
            // different order IDs, is never posted until CancelMessageForNewAdvice removes the old
            // row.
            DataSet ds = OracleDataAccess.ExecuteDataSet("select count(*) from XT_XTTSXX where XXLX00 = 'XYZ' and XXGLBZ = :XXGLBZ",
                new OracleParameter(":XXGLBZ", zyid));
            if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
            {
                return;
            }
            // The text is built from bed, name and order type. For example, bed 12, jzbz "长期",
            // yzids "101,102" and empty zhyzids give "12床 <name> 有长期医嘱，医嘱：101,102".
            string text = inpatient.Rycwh0 + "床 " + inpatient.Xm0000 + " 有" + jzbz + "医嘱"
                + (string.IsNullOrEmpty(yzids) ? "" : "，医嘱：" + yzids) + (string.IsNullOrEmpty(zhyzids) ? "" : "，组合医嘱：" + zhyzids);
            // Both keys come from sequences. YXQ000 and CZRQ00 both get today as yyyyMMdd. The
            // department code goes to JSRY00 as a string but to CZYKS0 as an int.
            OracleDataAccess.ExecuteNoneQuery(
                "insert into XT_XTTSXX (XH0000, XXBH00, XTDM00, XXNR00, XXLX00, XXGLBZ, JSRY00, YXQ000, CZYXM0, CZRQ00, CZYKS0)"
                + " values (SQ_XT_XTTSXX_XH0000.nextval, SQ_XT_XTTSXX_XXBH00.nextval, 'H', :XXNR00, 'XYZ', :XXGLBZ, :JSRY00, :YXQ000, :CZYXM0, :CZRQ00, :CZYKS0)",
                new OracleParameter(":XXNR00", text), new OracleParameter(":XXGLBZ", zyid), new OracleParameter(":JSRY00", user.getLoginBmbh00()),
                new OracleParameter(":YXQ000", DateTime.Now.ToString("yyyyMMdd")), new OracleParameter(":CZYXM0", user.getBm_ygbm00_zwxm00()),
                new OracleParameter(":CZRQ00", DateTime.Now.ToString("yyyyMMdd")), new OracleParameter(":CZYKS0", Convert.ToInt32(user.getLoginBmbh00())));
        }

        /// <summary>撤下病人的新医嘱消息</summary>
        public static void CancelMessageForNewAdvice(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            // Deletes every XYZ message for the patient, so the next SendMessageForNewAdvice call
            // passes its duplicate check.
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTTSXX where XXLX00 = 'XYZ' and XXGLBZ = :XXGLBZ",
                new OracleParameter(":XXGLBZ", Convert.ToString(inpatient.Zyid00)));
        }

        /// <summary>病人在清单日期范围内的费用明细（VW_ZY_RQDMX0_NEW）</summary>
        public static DataTable GetPatientCostList(Vw_zy_rqdmx0_newExtDTO query)
        {
            // Both ends of the QDRQ00 range are inclusive. Only the first table of the returned
            // DataSet is used.
            return OracleDataAccess.ExecuteDataSet(
                "select XM0000, BRYE00, XMBH00, XMMC00, HJJE00, XMDJ00, XMSL00, XMGG00, XMDW00, ZXRQ00, ZXSJ00, ZXKSMC from VW_ZY_RQDMX0_NEW"
                + " where ZYID00 = :ZYID00 and QDRQ00 >= :QDRQ00START and QDRQ00 <= :QDRQ00END order by ZXRQ00, ZXSJ00",
                new OracleParameter(":ZYID00", query.Zyid00), new OracleParameter(":QDRQ00START", query.Qdrq00start),
                new OracleParameter(":QDRQ00END", query.Qdrq00end)).Tables[0];
        }

        /// <summary>病人未执行、未记账的处方项目（VW_ZY_WJZXMCF），每项是一行 DataRowView</summary>
        public static ArrayList GetWJZXMCFList(long zyid00)
        {
            DataTable table = OracleDataAccess.ExecuteDataSet(
                "select XMMC00, DJH000, SL0000, DW0000, ZJE000, ZXKSMC, KDKSMC, KDYSXM, KDRQ00, KDSJ00, ZYID00, ZXKSBH, XMID00, KDYS00, KDKSBH, YJLRBZ"
                + " from VW_ZY_WJZXMCF where ZYID00 = :ZYID00 order by KDRQ00, KDSJ00",
                new OracleParameter(":ZYID00", zyid00)).Tables[0];
            // The list wraps DefaultView so bound grids can describe its columns. Rows are added
            // in the view's order, which is the query's KDRQ00, KDSJ00 order.
            RowList list = new RowList(table.DefaultView);
            foreach (DataRowView row in table.DefaultView)
            {
                list.Add(row);
            }
            return list;
        }

        /// <summary>DataRowView 的列表，向表格绑定报出视图的列（按列名绑定）</summary>
        private class RowList : ArrayList, System.ComponentModel.ITypedList
        {
            private readonly DataView view;
            public RowList(DataView view) { this.view = view; }
            public System.ComponentModel.PropertyDescriptorCollection GetItemProperties(System.ComponentModel.PropertyDescriptor[] listAccessors)
            {
                // Delegates to the DataView's ITypedList, so a grid gets one property per table
                // column, such as XMMC00, instead of DataRowView's own properties.
                return ((System.ComponentModel.ITypedList)view).GetItemProperties(listAccessors);
            }
            public string GetListName(System.ComponentModel.PropertyDescriptor[] listAccessors) { return view.Table.TableName; }
        }

        /// <summary>打开病人的待扣/可退项目清单</summary>
        public static void QueryDkKtList(long zyid00)
        {
            // The using block disposes the dialog once it closes. Its DialogResult is not read.
            using (FrmDaiKouKeTui frm = new FrmDaiKouKeTui(zyid00))
            {
                frm.ShowDialog();
            }
        }
    }
}
