/*
 * Builds the nurse station's patient tree from a list of rows and fills the filter buttons with
 * per-category counts. InitTrvDocGroup can query rows into arrayListZybrPub and builds two
 * comma-separated id lists from system parameters. It then filters the rows by a PatientQueryType
 * and adds one root-level node for each kept row with a nonzero Zyid00, counting categories only
 * on a database query of type All. RebuildGroupedTreeFromCache reuses arrayListZybrPub without
 * querying and nests patients under department and doctor-group nodes. Both methods clear and
 * refill inpatientListPub with the rows that passed the filter, and both write display fields back
 * onto the row objects; the remaining methods return fixed, unattached nodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using DevComponents.DotNetBar;
using System.Collections;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// 护士工作站
    /// </summary>
    public partial class FrmNurse : ResidentControl
    {
        #region 处理方法

        #region 初始化树列表内容
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="queryDb">是否实施数据库查询</param>
        /// <param name="type">查询类型：全部、手术、当日新病人、过敏、欠费等</param>
        private void InitTrvDocGroup(bool queryDb, PatientQueryType type)
        {
            // Runs in three stages: build the query and fetch rows when queryDb is true, build the
            // two id lists, then filter the rows in arrayListZybrPub into inpatientListPub and
            // tree nodes. With queryDb false nothing is fetched, the rows left by the last fetch
            // are filtered again, and sqlWhere stays empty.
            string sqlWhere = "";
            // inpatientListPub is refilled below with every row that passes the filter, so it is
            // emptied first; it is used later without a null check, so it must exist before the
            // call.
            if (inpatientListPub != null && inpatientListPub.Count > 0)
            {
                inpatientListPub.Clear();
            }
            // The selection is dropped before the nodes are removed, so no node from the previous
            // list stays selected.
            trvDocGroup.SelectedNode = null;
            trvDocGroup.Nodes.Clear();
            if (queryDb)
            {
                NurseHandler nh = new NurseHandler();
                //1.从数据库查询符合模块的病人信息
                Vw_bq_zybrlb_ydhlDTO entity = new Vw_bq_zybrlb_ydhlDTO();
                // The ward number comes from cmbDepart only when its panel is shown; otherwise the
                // current user's login department is used. Convert.ToInt32 throws if the value
                // isn't numeric.
                if (this.pnlDepart.Visible)
                    entity.Dqbq00 = Convert.ToInt32(this.cmbDepart.SelectedValue);
                else
                    entity.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                // Index 0 of cmbKs leaves the department open; any later choice sets Dqks00 and
                // starts sqlWhere with a DQKS00 clause.
                if (cmbKs.SelectedIndex > 0)
                {
                    entity.Dqks00 = Convert.ToInt32(cmbKs.SelectedValue);
                    sqlWhere = " and DQKS00 =" + entity.Dqks00;
                }

                entity.GroupType = 1;

                // cmbKcbz index 0, 1 and 2 map to Sfbhkc "1", "0" and "2", and any other index
                // leaves Sfbhkc unset. Indexes 1 and 2 assign sqlWhere outright, so a DQKS00
                // clause built above is not carried into it.
                if (cmbKcbz.SelectedIndex == 0)
                {//正常病人
                    entity.Sfbhkc = "1";
                }
                else if (cmbKcbz.SelectedIndex == 1)
                {//在院病人
                    entity.Sfbhkc = "0";

                    sqlWhere = " and ZYID00 > 0";
                }
                else if (cmbKcbz.SelectedIndex == 2)
                {
                    entity.Sfbhkc = "2";//库存病人
                    sqlWhere = " and (ZYID00 is null or zyid00 = 0) and cwzt00='0'";
                }
                // State 2 limits rows by the Cydjrq range taken from startdate and enddate.
                if (inpatientCollectionState == 2)
                {
                    entity.CydjrqFrom = this.startdate;
                    entity.CydjrqTo = this.enddate;
                }
                // State 3 starts from a new DTO, which discards the ward, department, Sfbhkc,
                // GroupType and any range set above; only Zcbq00 and the Zkczrq range are sent.
                // Because Zcbq00 becomes non-null here, the sqlWhere prefix below is skipped.
                if (inpatientCollectionState == 3)
                {
                    entity = new Vw_bq_zybrlb_ydhlDTO();
                    entity.Zcbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                    entity.ZkczrqFrom = this.startdate;
                    entity.ZkczrqTo = this.enddate;
                }

                // This comes after the state 3 reset, so Sfxbr0 = "Y" is kept in every state.
                if (type == PatientQueryType.TodayIn)
                {
                    entity.Sfxbr0 = "Y";
                }

                // The result is kept in arrayListZybrPub, so later calls with queryDb false and
                // RebuildGroupedTreeFromCache can work on it without a new query.
                arrayListZybrPub = nh.GetZybrlbList(entity);
                if (entity.Zcbq00 == null)
                {
                    // When Zcbq00 is still null, the ward and today's ryrq00 in yyyyMMdd form go
                    // in front of any clause built above. For example, ward 12 with cmbKcbz index
                    // 1 gives " where DQBQ00 =12 and ryrq00=<today> and ZYID00 > 0".
                    sqlWhere = " where DQBQ00 =" + entity.Dqbq00 + " and ryrq00=" + DateTime.Now.ToString("yyyyMMdd") + sqlWhere;
                }
            }

            #region 
            // zyIds and hltzIds hold ids as text, each followed by a comma, and a row is tested
            // with Contains(id + ","). While its parameter has its default value a list stays
            // empty, so the CmNursing or Nursing filter then keeps no rows.
            string zyIds = "";
            // The parameter value itself is used as the blxmbh code, with single quotes doubled so
            // it stays inside the string literal. The query only covers brzt00 '20' rows of the
            // login ward.
            if ((SystemUtil.GetSystemParameter("BQ_ZYHLFAJSTJ", "N")) != "N")
            {
                ArrayList array = CommonHandler.getComboxList("TO_CHAR(ZYID00)", "TO_CHAR(ZYID00)", "ZY_BRXXB0 a",
                     " where brzt00='20' and  (exists(select 1 from ZS_BLWS00 where wszt00<>'3' and zyid00=a.zyid00 and blxmbh='" +
                     SystemUtil.GetSystemParameter("BQ_ZYHLFAJSTJ", "N").Replace("'", "''") +
                     "') or exists(select 1 from bq_brhlpj where zyid00=a.zyid00 and yxbz00='1')) and dqbq00=" + CommonUIUtil.GetCurUserContext().getLoginBmbh00(), null, null, -1);
                if (array != null && array.Count > 0)
                {
                    foreach (NameValueEntity entityTemp in array)
                    {
                        // Each id goes in front of the text built so far, so rows "5" then "12"
                        // give "12,5,". Order makes no difference to the Contains test.
                        zyIds = entityTemp.Name + "," + zyIds;
                    }
                }
            }

            string hltzIds = "";
            // The parameter value is placed as-is inside the tzlbid in(...) list, so it must be a
            // list the database accepts. A row is kept when it has an open order whose zlxmjc
            // matches one of the listed terms and it has no bq_brtzxx record of those tzlbid
            // values whose rounded age in days is under 8.
            if ((SystemUtil.GetSystemParameter("BQ_HCJLTZLBID", "0")) != "0")
            {

                ArrayList array = CommonHandler.getComboxList("to_char(ZYID00)", "to_char(ZYID00)", "ZY_BRXXB0 a",
                     " where brzt00='20'  and " +
                     "exists(select 1 from bq_yjyz00 where zyid00=a.zyid00 and yzzt00 in('1','2','3') and tzrq00 is null and " +
                     " (zlxmjc like '%特级护理%' or zlxmjc like '%Ⅰ级护理%' or zlxmjc like '%一级护理%' or zlxmjc like '%病危%' or zlxmjc like '%病重%')) " +
                      "and not exists(select 1 from bq_brtzxx where zyid00=a.zyid00 and tzlbid in(" + SystemUtil.GetSystemParameter("BQ_HCJLTZLBID", "0") + ") and ROUND(TO_NUMBER(sysdate-to_date(JLRQ00,'yyyymmdd')))<8)", null, null, -1);
                if (array != null && array.Count > 0)
                {
                    foreach (NameValueEntity entityTemp in array)
                    {
                        // Built the same way as zyIds, newest row first.
                        hltzIds = entityTemp.Name + "," + hltzIds;
                    }
                }
            }
            #endregion

            //2.生成列表
            if (arrayListZybrPub != null)
            {
                // The counters below feed the button captions. They grow only on a database query
                // of type All, except countSZBR, which also counts for ArrearSpeKyje.
                int intTempDqksid = 0;//临时的科室id 
                int intTempYsid = 0;//临时的医师小组id
                int count = 0;//病人总数
                int countTJ = 0;//病人总数
                int countYJ = 0;//病人总数
                int countEJ = 0;//病人总数
                int countSJ = 0;//病人总数
                int countRYBR = 0;//病人总数
                int countSSBR = 0;//病人总数
                int countGMBR = 0;//病人总数
                int countQFBR = 0;//病人总数
                int countSZBR = 0;//病人总数
                int countZR = 0;//病人总数
                int countZRNEW = 0;//病人总数
                int countJRSS = 0;//数量
                int countHCJL = 0;//护程记录
                int countHLFAJS=0;//数量
                int countDBZ = 0;
                TreeNode trnDeptNode = null;//科室节点
                TreeNode trnYSNode = null;//医师小组节点
                TreeNode trnPatientNode = null;//医师小组节点
                foreach (Vw_bq_zybrlb_ydhlDTO entity in arrayListZybrPub)
                {

                    // Rows with Zyid00 0 never get a tree node. For All they still go into
                    // inpatientListPub and so count toward the total; for any other type they are
                    // dropped.
                    long zyid = entity.Zyid00;
                    if (zyid == 0)
                    {
                        if (type == PatientQueryType.All)
                        {
                            inpatientListPub.Add(entity);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // Each case drops a row with continue when it doesn't match; All and any
                        // type without a case keep every row. The Hljb00 tests accept either the
                        // Chinese or the Roman numeral, so both "一" and "Ⅰ" match FirstCare.
                        switch (type)
                        {
                            case PatientQueryType.All://全部
                                break;
                            case PatientQueryType.SpecialCare:
                                if (entity.Hljb00 == null || !entity.Hljb00.Contains("特"))
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.FirstCare:
                                if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("一") && !entity.Hljb00.Trim().Contains("Ⅰ")))
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.SecondCare:
                                if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("二") && !entity.Hljb00.Trim().Contains("Ⅱ")))
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.ThirdCare:
                                if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("三") && !entity.Hljb00.Trim().Contains("Ⅲ")))
                                {
                                    continue;
                                }
                                break;
                            // TodayIn needs Ryrq00 to equal SystemUtil.BeginDate and excludes rows
                            // whose Zrzybz is "1" or "2"; those rows are the ones OtherDayNew
                            // keeps.
                            case PatientQueryType.TodayIn://今日入院
                                if (entity.Ryrq00 == null || entity.Ryrq00 != SystemUtil.BeginDate
                                    || entity.Zrzybz == "1" || entity.Zrzybz == "2")
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.Operation://手术
                                if (entity.Ssmc00 == null || entity.Ssmc00 == "")
                                {
                                    continue;
                                }
                                break;
                            // Ssts00 "0" is the same value that produces the "手术当天" text set
                            // further down.
                            case PatientQueryType.DayOperOperation://今日手术
                                if (entity.Ssmc00 == null || entity.Ssmc00 == "" || entity.Ssts00 != "0")
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.Allergy://过敏
                                if (entity.Brgmjl == null || entity.Brgmjl == "")
                                {
                                    continue;
                                }
                                break;
                            // A row is kept when Kyje00 minus Dkktje is negative. For example, 100
                            // - 150 = -50 is kept, while 200 - 150 = 50 is dropped.
                            case PatientQueryType.Arrears://欠费
                                if (entity.Kyje00 - entity.Dkktje >= 0)
                                {
                                    continue;
                                }
                                break;
                            // A row is kept when Kyje00 is below dSetKyje. With dSetKyje 500, a
                            // row with 499 is kept and a row with 500 is dropped.
                            case PatientQueryType.ArrearSpeKyje://余额报警
                                if (entity.Kyje00 >= this.dSetKyje)
                                {
                                    continue;
                                }
                                break;
                            // CmNursing uses the list built from BQ_ZYHLFAJSTJ; Nursing below uses
                            // the one built from BQ_HCJLTZLBID.
                            case PatientQueryType.CmNursing:
                                if (!zyIds.Contains((Convert.ToString(entity.Zyid00) + ",")))
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.Nursing:
                                if (!hltzIds.Contains((Convert.ToString(entity.Zyid00) + ",")))
                                {
                                    continue;
                                }
                                break;
                            // OtherDay keeps every row with Zrzybz "1" or "2" whatever its date;
                            // OtherDayNew also needs Ryrq00 to equal BeginDate.
                            case PatientQueryType.OtherDay://择日
                                if (!(entity.Zrzybz == "1" || entity.Zrzybz == "2"))
                                {
                                    continue;
                                }
                                break;
                            case PatientQueryType.OtherDayNew://择日
                                if (!((entity.Zrzybz == "1" || entity.Zrzybz == "2") && entity.Ryrq00 == SystemUtil.BeginDate))
                                {
                                    continue;
                                }
                                break;
                            // SingleDisease keeps rows with any non-empty Ffbzbm, the same test
                            // that adds "[单]" to the node text.
                            case PatientQueryType.SingleDisease://单病种
                                if (string.IsNullOrEmpty(entity.Ffbzbm))
                                {
                                    continue;
                                }
                                break;
                        }

                        // Only rows that passed the filter reach this point, so inpatientListPub
                        // holds the listed patients plus, for All, the Zyid00 0 rows.
                        inpatientListPub.Add(entity);
                        //每次循环对病人属性赋值
                        intTempDqksid = entity.Dqks00;
                        intTempYsid = entity.Yszid0;
                        trnPatientNode = new TreeNode();//医师小组节点

                        // The text joins trimmed Rycwh0, then Xm0000 with its marks, then Zyh000
                        // and Ryrq00, using underscores. For example, Rycwh0 " 12 ", Xm0000 "A"
                        // with both marks, Zyh000 "Z1" and Ryrq00 "R" gives "12_A[单][择日]_Z1_R".
                        trnPatientNode.Text = (entity.Rycwh0 ?? "").Trim() + "_" + entity.Xm0000 +
                            (string.IsNullOrEmpty(entity.Ffbzbm) ? "" : "[单]") +
                            ((entity.Zrzybz == "1" || entity.Zrzybz == "2") ? "[择日]" : "") + "_" +
                            entity.Zyh000 + "_" + entity.Ryrq00;
                        // Rows with Zrzybz "1" or "2" are blue unless the "[CP]" test below turns
                        // them red.
                        if (entity.Zrzybz == "1" || entity.Zrzybz == "2") trnPatientNode.ForeColor = Color.Blue;
                        #region 特殊处理
                        // Nulls are replaced with empty strings on the row object itself, and the
                        // change stays on the row in arrayListZybrPub. This lets the counting
                        // below call Trim and compare with "" without null checks.
                        if (entity.Ssmc00 == null)
                        {
                            entity.Ssmc00 = "";
                        }
                        if (entity.Hljbjc == null)
                        {
                            entity.Hljbjc = "";
                        }
                        if (entity.Zdmc00 == null)
                        {
                            entity.Zdmc00 = "";
                        }
                        if (entity.Hljb00 == null)
                        {
                            entity.Hljb00 = "";
                        }

                        // Sstsms is derived from Ssts00: "0" gives "手术当天", "3" gives "术后第3天" and
                        // "-2" gives "术前2天". A non-numeric Ssts00 makes Convert.ToInt32 throw.
                        if (entity.Ssts00 == null || entity.Ssts00 == "")
                        {
                            entity.Sstsms = "";
                        }
                        else
                        {
                            int intTemp = Convert.ToInt32(entity.Ssts00);
                            if (intTemp == 0)
                            {
                                entity.Sstsms = "手术当天";
                            }
                            else if (intTemp > 0)
                            {
                                entity.Sstsms = "术后第" + Convert.ToString(intTemp) + "天";
                            }
                            else if (intTemp < 0)
                            {
                                entity.Sstsms = "术前" + Convert.ToString(-intTemp) + "天";
                            }
                        }
                        #endregion

                        // Counts are kept only on a database query of type All, so they describe
                        // the full fetched list. The four level counters use else-if, so each row
                        // adds to at most one of them, and "特" is checked first.
                        if (queryDb && type == PatientQueryType.All)//查询数据库并且在t=1条件下成立
                        {
                            if (entity.Hljb00.Trim().Contains("特"))
                            {
                                countTJ = countTJ + 1;
                            }
                            else if (entity.Hljb00.Trim().Contains("一") || entity.Hljb00.Trim().Contains("Ⅰ"))
                            {
                                countYJ = countYJ + 1;
                            }
                            else if (entity.Hljb00.Trim().Contains("二") || entity.Hljb00.Trim().Contains("Ⅱ"))
                            {
                                countEJ = countEJ + 1;
                            }
                            else if (entity.Hljb00.Trim().Contains("三") || entity.Hljb00.Trim().Contains("Ⅲ"))
                            {
                                countSJ = countSJ + 1;
                            }
                            // From here on, each test repeats one filter rule from the switch
                            // above. Apart from the countRYBR override further down, each caption
                            // therefore matches what that filter would list.
                            if (entity.Ryrq00 == SystemUtil.BeginDate
                            && entity.Zrzybz != "1" && entity.Zrzybz != "2")//新病人
                            {
                                countRYBR = countRYBR + 1;
                            }
                            if (entity.Ssmc00 != "")//手术病人
                            {
                                countSSBR = countSSBR + 1;
                            }
                            if (entity.Ssmc00 != "" && entity.Ssts00 == "0")
                            {
                                countJRSS = countJRSS + 1;
                            }
                            if (entity.Kyje00 - entity.Dkktje < 0)//欠费病人
                            {
                                countQFBR = countQFBR + 1;
                            }
                            if (entity.Kyje00 < this.dSetKyje)//指定余额
                            {
                                countSZBR = countSZBR + 1;
                            }
                            if (entity.Brgmjl != null && entity.Brgmjl != "")//过敏病人
                            {
                                countGMBR = countGMBR + 1;
                            }
                            if (zyIds.Contains((Convert.ToString(entity.Zyid00) + ",")))//中医护理
                            {
                                countHLFAJS = countHLFAJS + 1;
                            }
                            if (hltzIds.Contains((Convert.ToString(entity.Zyid00) + ",")))//护程
                            {
                                countHCJL = countHCJL + 1;
                            }
                            if (entity.Zrzybz == "1" || entity.Zrzybz == "2")//择日
                            {
                                countZR = countZR + 1;
                            }
                            if ((entity.Zrzybz == "1" || entity.Zrzybz == "2") && entity.Ryrq00 == SystemUtil.BeginDate)//择日入院
                            {
                                countZRNEW = countZRNEW + 1;
                            }
                            if (!string.IsNullOrEmpty(entity.Ffbzbm))//单病种
                            {
                                countDBZ = countDBZ + 1;
                            }
                        }
                        else if (type == PatientQueryType.ArrearSpeKyje)
                        {
                            // ArrearSpeKyje keeps its own count because its caption is the only
                            // one refreshed for that type.
                            if (entity.Kyje00 < this.dSetKyje)//指定余额
                            {
                                countSZBR = countSZBR + 1;
                            }
                        }
                        // BQ_SFSYBYLCLJ, compared case-insensitively, decides which rows get
                        // "[CP]": "y" tests Sfljbr = "1", "d" tests Dqljid > 0, and any other
                        // value marks no row. The text is rebuilt in full with "[CP]" right after
                        // the name.
                        if (BQ_SFSYBYLCLJ.ToLower() == "y")
                        {
                            if (entity.Sfljbr == "1")
                            {
                                trnPatientNode.Text = (entity.Rycwh0 ?? "").Trim() + "_" + entity.Xm0000 + "[CP]" +
                                    (string.IsNullOrEmpty(entity.Ffbzbm) ? "" : "[单]") +
                               ((entity.Zrzybz == "1" || entity.Zrzybz == "2") ? "[择日]" : "") + "_" +
                                entity.Zyh000 + "_" + entity.Ryrq00;
                                // Red replaces the blue set earlier for Zrzybz rows.
                                trnPatientNode.ForeColor = Color.Red;
                            }
                        }
                        else if (BQ_SFSYBYLCLJ.ToLower() == "d")
                        {
                            if (entity.Dqljid > 0)
                            {
                                trnPatientNode.Text = (entity.Rycwh0 ?? "").Trim() + "_" + entity.Xm0000 + "[CP]" +
                                    (string.IsNullOrEmpty(entity.Ffbzbm) ? "" : "[单]") +
                               ((entity.Zrzybz == "1" || entity.Zrzybz == "2") ? "[择日]" : "") + "_" +
                                entity.Zyh000 + "_" + entity.Ryrq00;
                                trnPatientNode.ForeColor = Color.Red;
                            }

                        }

                        // When this parameter is "Y", a patient flagged Zrbr00 "1" gets [转] after
                        // the marks. This replaces the text set above, keeping [CP] only where the
                        // pathway test added it, and the colour already chosen is kept.
                        if (SystemUtil.GetSystemParameter("BQ_BRLBSFXZZRBZ", "N") == "Y")
                        {
                            if (entity.Zrbr00 != null && entity.Zrbr00 == "1")
                            {
                                trnPatientNode.Text = (entity.Rycwh0 ?? "").Trim() + "_" + entity.Xm0000 + (trnPatientNode.Text.Contains("[CP]") ? "[CP]" : "") +
                                    (string.IsNullOrEmpty(entity.Ffbzbm) ? "" : "[单]") +
                               ((entity.Zrzybz == "1" || entity.Zrzybz == "2") ? "[择日]" : "") + "[转]_" +
                                entity.Zyh000 + "_" + entity.Ryrq00;
                            }
                        }

                        // The node's Tag is the row, so code that reads a patient node gets the
                        // row with its nulls replaced and Sstsms filled in.
                        trnPatientNode.Tag = entity;
                        // Xb0000 is trimmed without a null check, so every listed row must carry
                        // it. Any value without "男" gets the "woman" image.
                        if (entity.Xb0000.Trim().Contains("男"))
                        {
                            trnPatientNode.ImageKey = "man";
                        }
                        else
                        {
                            trnPatientNode.ImageKey = "woman";
                        }
                        // Patient nodes go straight onto the tree root; this method builds no
                        // department or group levels.
                        trvDocGroup.Nodes.Add(trnPatientNode);

                        intTempDqksid = entity.Dqks00;
                        intTempYsid = entity.Yszid0;
                    }
                }

                // Whenever a row list exists, a textless node with the "tmtb" image is appended
                // after the patients, even when none were listed. Nodes.Count is therefore one
                // more than the number of patient nodes.
                TreeNode tn = new TreeNode();
                tn.ImageKey = "tmtb";
                trvDocGroup.Nodes.Add(tn);

                //更新按钮上的信息
                if ((this.cBItemOut.Checked == false && this.cBItemArea.Checked == false && this.cBItemTurnOut.Checked == false)
                     && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                {
                    // When all three check items are unchecked and BQ_HLDSSYYMC is "SERMYY",
                    // countRYBR is replaced by a row count from VW_BQ_ZYBRLB_YDHL. It reaches a
                    // caption only on a database query of type All.
                    int bqdm = this.cmbDepart.SelectedValue == null ? Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) : Convert.ToInt32(this.cmbDepart.SelectedValue);

                    // sqlWhere is the clause built in the query stage; with queryDb false it is
                    // empty, and the count then covers the whole view.
                    ArrayList array1 =
                    CommonHandler.getComboxList("zyid00", "zyid00", "VW_BQ_ZYBRLB_YDHL",
                        sqlWhere, null, null, 0);
                    // A null or empty result leaves the count from the loop in place.
                    if (array1 != null && array1.Count > 0)
                        countRYBR = array1.Count;
                    
                }

                // Captions are rewritten only after a full query, so filtered views keep the
                // numbers from the last All query. The total uses inpatientListPub.Count, which
                // includes the Zyid00 0 rows that have no node.
                if (queryDb && type == PatientQueryType.All)
                {
                    this.btnSpecial.Text = "特级" + countTJ.ToString() + "人";
                    this.btnLevel1.Text = "一级" + countYJ.ToString() + "人";
                    this.btnLevel2.Text = "二级" + countEJ.ToString() + "人";
                    this.btnLevel3.Text = "三级" + countSJ.ToString() + "人";
                    this.btnOperation.Text = "手术" + countSSBR.ToString() + "人";
                    this.btnDayOper.Text = "今日手术" + countJRSS.ToString() + "人";
                    this.btnNewInpatient.Text = "新病人" + countRYBR.ToString() + "人";
                    this.btnAllergy.Text = "过敏" + countGMBR.ToString() + "人";
                    this.btnBalance.Text = "欠费" + countQFBR.ToString() + "人";
                    this.BtnTotal.Text = "合计" + this.inpatientListPub.Count.ToString();
                    this.btnBalanceSetYe.Text = "可用余额<" + this.dSetKyje.ToString() + "元" + countSZBR.ToString() + "人";
                    this.btnCmNursing.Text = "中医护理" + countHLFAJS.ToString() + "人";
                    this.btnZr.Text = "择日" + countZR.ToString() + "人";
                    this.btnZrNew.Text = "择日入院" + countZRNEW.ToString() + "人";
                    this.btnHc.Text = "护程" + countHCJL.ToString() + "人";
                    this.btnSingle.Text="单病种" + countDBZ.ToString() + "人";
                }
                else if (type == PatientQueryType.ArrearSpeKyje)
                {
                    // For ArrearSpeKyje only this caption changes, using the dSetKyje value and
                    // the count from that filter.
                    this.btnBalanceSetYe.Text = "可用余额<" + this.dSetKyje.ToString() + "元" + countSZBR.ToString() + "人";

                }
            }
            // ExpandAll also runs when no row list exists, which leaves an empty tree.
            trvDocGroup.ExpandAll();

            // When the card view is on, ShowPatientCard runs on the refreshed list first, and the
            // two advice lists are set to null only after it returns.
            if (this.bShowPantientCard)
            {
                this.ShowPatientCard();
                this.pubNewAdviceList = null;
                this.pubHtAdviceList = null;
            }
        }

        /// <summary>
        /// Rebuilds the tree from the rows already in arrayListZybrPub without a query, nesting
        /// patient nodes under department and doctor-group nodes. Its filters are a subset of
        /// InitTrvDocGroup's and differ in places: TodayIn doesn't exclude Zrzybz rows, Arrears
        /// compares Kyje00 alone with 0, Zyid00 0 rows are not set apart, and every type without a
        /// case keeps all rows. It sets no captions and clears neither the selection nor the advice
        /// lists.
        /// </summary>
        private void RebuildGroupedTreeFromCache(PatientQueryType type)
        {
            if (inpatientListPub != null && inpatientListPub.Count > 0)
            {
                inpatientListPub.Clear();
            }
            trvDocGroup.Nodes.Clear();
            //2.生成列表
            if (arrayListZybrPub != null)
            {
                int intTempDqksid = 0;//临时的科室id 
                int intTempYsid = 0;//临时的医师小组id
                TreeNode trnDeptNode = null;//科室节点
                TreeNode trnYSNode = null;//医师小组节点
                TreeNode trnPatientNode = null;//医师小组节点
                foreach (Vw_bq_zybrlb_ydhlDTO entity in arrayListZybrPub)
                {
                    switch (type)
                    {
                        case PatientQueryType.All://全部
                            break;
                        case PatientQueryType.SpecialCare:
                            if (entity.Hljb00 == null || !entity.Hljb00.Contains("特"))
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.FirstCare:
                            if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("一") && !entity.Hljb00.Trim().Contains("Ⅰ")))
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.SecondCare:
                            if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("二") && !entity.Hljb00.Trim().Contains("Ⅱ")))
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.ThirdCare:
                            if (entity.Hljb00 == null || (!entity.Hljb00.Trim().Contains("三") && !entity.Hljb00.Trim().Contains("Ⅲ")))
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.TodayIn://今日入院
                            if (entity.Ryrq00 == null || entity.Ryrq00 != SystemUtil.BeginDate)
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.Operation://手术
                            if (entity.Ssmc00 == null || entity.Ssmc00 == "")
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.Allergy://过敏
                            if (entity.Brgmjl == null || entity.Brgmjl == "")
                            {
                                continue;
                            }
                            break;
                        case PatientQueryType.Arrears://欠费
                            if (entity.Kyje00 >= 0)
                            {
                                continue;
                            }
                            break;
                    }
                    // A department node is made for each run of equal Dqks00 values, so rows must
                    // come sorted by department. For example, Dqks00 values 3, 3, 5, 3 give three
                    // department nodes. The node's Tag holds the Dqks00 number.
                    if (trnDeptNode == null || intTempDqksid != entity.Dqks00)
                    {
                        trnDeptNode = new TreeNode();//科室节点
                        trnDeptNode.Text = entity.Dqksmc;
                        trnDeptNode.Tag = entity.Dqks00;
                        trnDeptNode.ImageKey = "dept";
                        trvDocGroup.Nodes.Add(trnDeptNode);
                    }
                    // A group node is attached to the latest department node. The first row always
                    // starts a group node, even when its Yszid0 equals 0.
                    if (trnYSNode == null || intTempYsid != entity.Yszid0)
                    {
                        trnYSNode = new TreeNode();//医师小组节点
                        trnYSNode.Text = entity.Yszmc0;
                        // The three levels carry different Tag types: an int for departments, a
                        // DoctorGroupEntity holding Yszid0 and Yszmc0 for groups, and the row for
                        // patients.
                        DoctorGroupEntity dge = new DoctorGroupEntity();
                        dge.GroupId = entity.Yszid0;
                        dge.GroupName = entity.Yszmc0;
                        trnYSNode.Tag = dge;
                        trnYSNode.Expand();
                        trnYSNode.ImageKey = "group";
                        trnDeptNode.Nodes.Add(trnYSNode);
                    }
                    trnPatientNode = new TreeNode();//医师小组节点

                    // Unlike the flat list, this text has no marks and calls Trim on Rycwh0
                    // directly, so the row must carry it.
                    trnPatientNode.Text = entity.Rycwh0.Trim() + "_" + entity.Xm0000 + "_" + entity.Zyh000 + "_" + entity.Ryrq00;
                    #region 特殊处理
                    // Nulls are replaced and Sstsms is derived by the same rules as in
                    // InitTrvDocGroup, again on the row object in arrayListZybrPub.
                    if (entity.Ssmc00 == null)
                    {
                        entity.Ssmc00 = "";
                    }
                    if (entity.Hljbjc == null)
                    {
                        entity.Hljbjc = "";
                    }
                    if (entity.Zdmc00 == null)
                    {
                        entity.Zdmc00 = "";
                    }
                    if (entity.Hljb00 == null)
                    {
                        entity.Hljb00 = "";
                    }

                    if (entity.Ssts00 == null || entity.Ssts00 == "")
                    {
                        entity.Sstsms = "";
                    }
                    else
                    {
                        int intTemp = Convert.ToInt32(entity.Ssts00);
                        if (intTemp == 0)
                        {
                            entity.Sstsms = "手术当天";
                        }
                        else if (intTemp > 0)
                        {
                            entity.Sstsms = "术后第" + Convert.ToString(intTemp) + "天";
                        }
                        else if (intTemp < 0)
                        {
                            entity.Sstsms = "术前" + Convert.ToString(-intTemp) + "天";
                        }
                    }
                    #endregion
                    trnPatientNode.Tag = entity;
                    if (entity.Xb0000.Trim().Contains("男"))
                    {
                        trnPatientNode.ImageKey = "man";
                    }
                    else
                    {
                        trnPatientNode.ImageKey = "woman";
                    }
                    // The patient goes under the current group node, which was made for this run
                    // of Yszid0 values.
                    trnYSNode.Nodes.Add(trnPatientNode);
                    // Rows are added after their node, so inpatientListPub holds exactly the
                    // patients shown, in tree order.
                    inpatientListPub.Add(entity);
                    // These keys let the next row decide whether it starts a new department or
                    // group node.
                    intTempDqksid = entity.Dqks00;
                    intTempYsid = entity.Yszid0;

                }
            }
            trvDocGroup.ExpandAll();
            // ShowPatientCard runs on the rebuilt list, and the advice lists are left as they
            // were.
            if (this.bShowPantientCard)
            {
                this.ShowPatientCard();
            }
        }
        #endregion

        /// <summary>
        /// 初始化病病志
        /// </summary>
        private TreeNode InitOutPatientMedicalRecord()
        {
            // Returns a detached node whose Name and ImageKey share one key. The caller can look
            // it up with Nodes[key] once it is attached, and the tree draws it with the image list
            // entry of that key.
            TreeNode node = new TreeNode("门诊病历");
            node.Name = "OutPatientMR";
            node.ImageKey = "OutPatientMR";
            return node;

        }
        /// <summary>
        /// 初始化疾病诊断
        /// </summary>
        private TreeNode GetDiagnoses()
        {
            // Built the same way, with "Diagnoses" as both name and image key.
            TreeNode node = new TreeNode("疾病诊断");
            node.Name = "Diagnoses";
            node.ImageKey = "Diagnoses";
            return node;
        }
        /// <summary>
        /// 初始化首页节点
        /// </summary>
        private TreeNode InitFirstPageNode(int inHospitalId)
        {
            // Name and image key are both "FirstPage"; the caller attaches the node.
            TreeNode node = new TreeNode("西医首页");
            node.Name = "FirstPage";
            node.ImageKey = "FirstPage";
            return node;
        }

        /// <summary>
        /// 初始化中医首页节点
        /// </summary>
        private TreeNode InitCHFirstPageNode(int inHospitalId)
        {
            // Same pattern as InitFirstPageNode, keyed "CHFirstPage".
            TreeNode node = new TreeNode("中医首页");
            node.Name = "CHFirstPage";
            node.ImageKey = "CHFirstPage";
            return node;
        }
        #endregion
    }
}
