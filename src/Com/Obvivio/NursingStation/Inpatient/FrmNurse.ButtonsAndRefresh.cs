/*
 * Button handlers on the nurse form reload the patient card list through InitTrvDocGroup, each
 * with a different PatientQueryType. A timer tick re-queries two patient lists: patients with
 * stop-order reminders, which are checked only when BQ_SFHETYTX is "Y", and patients with new
 * orders. Each list is compared with the copy kept in pubHtAdviceList or pubNewAdviceList. Only
 * when the two differ is the stored copy replaced and every patient card in the panel set to flash
 * or stop flashing. The label clicks open queries or cost details for currentInpatient, and the
 * amount button stores a new threshold before reloading the arrears-by-amount list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.mobilepc.ext;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc;
using com.obvivio.his.model.mobilepc.dto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Exceptions.Classes;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// <para>Title:              住院护理界面</para>
    /// <para>Description:  住院护理界面</para>
    /// </summary>
    public partial class FrmNurse : ResidentControl
    {
        #region 控件的事件操作函数

        #region 点击住院欠费人员button，并初始化列表

        private void btnArrears_Click(object sender, EventArgs e)
        {
            // Passes false as the first argument like the other filter buttons; only
            // btnReflesh_Click passes true.
            InitTrvDocGroup(false, PatientQueryType.Arrears);
        }
        #endregion

        #region 总数
        private void BtnTotal_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.All);
        }
        #endregion

        #region 出区病人
        /// <summary>
        /// 出区病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCmNursing_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.CmNursing);
        }
        #endregion

        #region 护长工作界面
        private void btnHc_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.Nursing);
        }
        #endregion

        #region 专业护理工作界面
        private void btnZr_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.OtherDay);
        }
        #endregion

        #region 专业护理工作界面
        private void btnZrNew_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.OtherDayNew);
        }
        #endregion


        #region 单病种路径工作界面

        private void btnSingle_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.SingleDisease);
        }

        #endregion

        #endregion

        #region 定时刷新

        #region 护停有效提醒
        /// <summary>
        /// Queries inpatients with pending stop-order reminders and compares them with
        /// pubHtAdviceList. It touches the cards only when the set of patient IDs has changed, so
        /// cards whose state is already current are not reset on every tick.
        /// </summary>
        private void Dhtyztx()
        {
            bool isdhtyztx = false;
            ArrayList newhtAdviceList = new ArrayList();
            // BQ_SFKQSRMYZXG wins over BQ_CXYZSFXYHT when both are "Y". Every branch limits
            // patients to those whose dqbq00 equals the login department number and whose brzt00
            // starts with '2'. Convert.ToInt32 throws if that number is not numeric; here that
            // reaches the generic catch in timerFrash_Tick.
            if (SystemUtil.GetSystemParameter("BQ_SFKQSRMYZXG", "N") == "Y")
            {
                //* 获取为核对当前病人列表
                newhtAdviceList = CommonHandler.getComboxList("distinct to_char(zyid00)", "decode(czlx00,'0','核停','1','核对')",
                    "bq_yztzqx", "where sfyx00='1' and czlx00 in ('0','1') and zyid00 in (select zyid00 from zy_brxxb0 where dqbq00=" + System.Convert
                    .ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00 like '2%')");
            }
            else if (SystemUtil.GetSystemParameter("BQ_CXYZSFXYHT", "N") == "Y")
            {
                // Same filter as the default branch, plus rows with CLBZ00='1', YZZT00='4' and an
                // empty TZSHR0.
                newhtAdviceList = CommonHandler.getComboxList("distinct to_char(zyid00)", "'核停'",
                    "vw_bq_yzhtlb", "where (((YZZT00 ='3' or YZZT00='4') and CLBZ00='0' and trim(TYYSHS) is not null and instr(nvl(TYYSHS,'0'),'/')<=0)  or (CLBZ00='1' and YZZT00='4' and TZSHR0 is null ))" +
                    " and zyid00 in (select zyid00 from zy_brxxb0 where dqbq00=" + Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00 like '2%')");

            }
            else
            {
                newhtAdviceList = CommonHandler.getComboxList("distinct to_char(zyid00)", "'核停'",
                    "vw_bq_yzhtlb", "where (YZZT00 ='3' or YZZT00='4') and CLBZ00='0' and trim(TYYSHS) is not null and instr(nvl(TYYSHS,'0'),'/')<=0" +
                    " and zyid00 in (select zyid00 from zy_brxxb0 where dqbq00=" + Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00 like '2%')");
            }

            // Both lists null means nothing was or is flagged, so no card needs changing.
            if ((newhtAdviceList == null) && (pubHtAdviceList == null))
            {
                return;
            }

            // Going from a list to null, or from null to a list, always counts as a change. When
            // the new list is null, every card is later cleared.
            if (newhtAdviceList == null)
            {
                isdhtyztx = true;
            }
            else if (pubHtAdviceList == null)
            {
                isdhtyztx = true;
            }
            else if (pubHtAdviceList.Count != newhtAdviceList.Count)
            {
                isdhtyztx = true;
            }
            else
            {
                // Counts are equal here, so the check is two-way containment by Name, which holds
                // the zyid00 text. For example, old {101,102} and new {101,103} have the same
                // count, but 103 is missing from old, so the first loop flags a change.
                string tmpzyidOld, tmpzyidNew;
                //** 进行比对
                for (int i = 0; i < newhtAdviceList.Count; i++)
                {
                    bool pubisExist = false;
                    for (int j = 0; j < pubHtAdviceList.Count; j++)
                    {
                        tmpzyidOld = ((NameValueEntity)(pubHtAdviceList[j])).Name.ToString();
                        tmpzyidNew = ((NameValueEntity)(newhtAdviceList[i])).Name.ToString();
                        if (tmpzyidOld == tmpzyidNew)
                        {
                            pubisExist = true;
                            break;
                        }
                    }
                    if (pubisExist != true)
                    {
                        isdhtyztx = true;
                        break;
                    }
                }
                // The reverse pass runs only when every new ID was found among the old ones.
                if (!isdhtyztx)
                {
                    for (int i = 0; i < pubHtAdviceList.Count; i++)
                    {
                        bool pubisExist = false;
                        for (int j = 0; j < newhtAdviceList.Count; j++)
                        {
                            tmpzyidOld = ((NameValueEntity)(pubHtAdviceList[i])).Name.ToString();
                            tmpzyidNew = ((NameValueEntity)(newhtAdviceList[j])).Name.ToString();
                            if (tmpzyidOld == tmpzyidNew)
                            {
                                pubisExist = true;
                                break;
                            }
                        }
                        if (pubisExist != true)
                        {
                            isdhtyztx = true;
                            break;
                        }
                    }
                }
            }

            if (isdhtyztx)
            {
                // Storing the new list, which may be null, makes it the baseline for the next
                // tick's comparison.
                pubHtAdviceList = (ArrayList)newhtAdviceList;
                // Non-card controls in the panel are skipped. tempobj is a form field that this
                // loop shares with the new-order loop in timerFrash_Tick.
                IEnumerator enm = this._cardlist.PanelContainer.Controls.GetEnumerator();
                while (enm.MoveNext())
                {
                    Control control = ((Control)enm.Current);
                    if (control == null)
                    {
                        continue;
                    }
                    if (control is CtrlNursePatientCardSingle)
                    {
                        tempobj = (CtrlNursePatientCardSingle)control;
                        bool sfcz = false;

                        if (newhtAdviceList != null)
                        {
                            long zyidxm = 0;
                            for (int i = 0; i < newhtAdviceList.Count; i++)
                            {
                                // Name came from to_char(zyid00), so it is converted back to long
                                // to match the card's numeric Zyid00.
                                zyidxm = Convert.ToInt64(((NameValueEntity)(newhtAdviceList[i])).Name);
                                if (tempobj.InpatientShow.Zyid00 == zyidxm)
                                {
                                    sfcz = true;
                                    // A matching card gets true with the full list. Every other
                                    // card falls through to false, so a card dropped from the list
                                    // stops flashing.
                                    tempobj.setHTFlashes(true, newhtAdviceList);
                                    break;
                                }
                            }
                        }
                        if (sfcz == false)
                        {
                            tempobj.setHTFlashes(false, newhtAdviceList);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 定时刷新患者列表的内容
        /// </summary>
        private void timerFrash_Tick(object sender, EventArgs e)
        {
            // Both reminders run inside one try block. A failure in the stop-order check therefore
            // skips the new-order check for that tick.
            try
            {
                #region 护停有效提醒

                // The stop-order reminder is off unless this parameter is explicitly "Y", because
                // the default is "N".
                if (SystemUtil.GetSystemParameter("BQ_SFHETYTX", "N") == "Y")
                {
                    Dhtyztx();
                }
                #endregion
                #region 新医嘱提示
                bool isfAdvice = false;
                // Unlike the stop-order check, the new-order reminder runs on every tick
                // regardless of any parameter.
                ArrayList newAdviceBRList = NurseInpatientHandler.GetNewAdviceInpatientList();
                // Same change-detection rule as Dhtyztx. Here the comparison is by the DTO's
                // Zyid00, not by a string name.
                if ((newAdviceBRList == null) && (pubNewAdviceList == null))
                {
                    return;
                }
                if (newAdviceBRList == null)
                {
                    isfAdvice = true;
                }
                else if (pubNewAdviceList == null)
                {
                    isfAdvice = true;
                }
                else if (pubNewAdviceList.Count != newAdviceBRList.Count)
                {
                    isfAdvice = true;
                }
                else
                {
                    foreach (Vw_bq_xyztx0_zyhsz0ExtDTO newDto in newAdviceBRList)
                    {
                        bool pubisExist = false;
                        foreach (Vw_bq_xyztx0_zyhsz0ExtDTO pubDto in pubNewAdviceList)
                        {
                            if (pubDto.Zyid00 == newDto.Zyid00)
                            {
                                pubisExist = true;
                                break;
                            }
                        }
                        if (pubisExist != true)
                        {
                            isfAdvice = true;
                            break;
                        }
                    }
                    // The reverse containment pass runs only when the forward pass found every new
                    // patient among the stored ones.
                    if (!isfAdvice)
                    {
                        foreach (Vw_bq_xyztx0_zyhsz0ExtDTO newDto in pubNewAdviceList)
                        {
                            bool pubisExist = false;
                            foreach (Vw_bq_xyztx0_zyhsz0ExtDTO pubDto in newAdviceBRList)
                            {
                                if (pubDto.Zyid00 == newDto.Zyid00)
                                {
                                    pubisExist = true;
                                    break;
                                }
                            }
                            if (pubisExist != true)
                            {
                                isfAdvice = true;
                                break;
                            }
                        }
                    }
                }
                if (isfAdvice)
                {
                    // After this assignment pubNewAdviceList and newAdviceBRList are the same
                    // list. The setFlashes calls below therefore receive the fresh list.
                    pubNewAdviceList = (ArrayList)newAdviceBRList;
                    IEnumerator enm = this._cardlist.PanelContainer.Controls.GetEnumerator();
                    while (enm.MoveNext())
                    {
                        Control control = ((Control)enm.Current);
                        if (control == null)
                        {
                            continue;
                        }
                        if (control is CtrlNursePatientCardSingle)
                        {
                            tempobj = (CtrlNursePatientCardSingle)control;
                            bool sfcz = false;

                            if (newAdviceBRList != null)
                            {
                                foreach (Vw_bq_xyztx0_zyhsz0ExtDTO dto in newAdviceBRList)
                                {

                                    if (tempobj.InpatientShow.Zyid00 == dto.Zyid00)
                                    {
                                        sfcz = true;
                                        tempobj.setFlashes(true, pubNewAdviceList);
                                        break;
                                    }
                                }
                            }
                            if (sfcz == false)
                            {
                                tempobj.setFlashes(false, pubNewAdviceList);
                            }
                        }
                    }
                }
                #endregion

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException ex)
            {
                // A failed tick is logged and the timer keeps running, so the next tick tries
                // again; no dialog is shown, as it would come back on every tick while the error
                // lasts.
                SystemUtil.LogError(ex, "");
            }
            #region 异常处理
            catch (System.Exception ex)
            {
                // Other failures are only logged as well, so the timer keeps firing and retries on
                // the next tick.
                SystemUtil.LogError(ex, "");
            }
            #endregion


        }
        #endregion

        private void FrmNurse_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void labelDkktje_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the amount label and its XX counterpart run the same query for
                // currentInpatient. Any failure, including a null currentInpatient, ends in a
                // message box instead of leaving the handler.
                NurseInpatientHandler.QueryDkKtList(currentInpatient.Zyid00);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "查询未记账项目处方列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void lblXXDkktje_Click(object sender, EventArgs e)
        {
            try
            {
                NurseInpatientHandler.QueryDkKtList(currentInpatient.Zyid00);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "查询未记账项目处方列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void btnReflesh_Click(object sender, EventArgs e)
        {
            // Patient-info labels are cleared before the full list reloads, so no stale details
            // stay on screen. bShowPantientCard is set only after InitTrvDocGroup returns.
            clearLableBrxx();
            InitTrvDocGroup(true, PatientQueryType.All);
            bShowPantientCard = true;
        }

        private void btnSetJe_Click(object sender, EventArgs e)
        {
            try
            {

                // The dialog opens with the current threshold dSetKyje. Only OK stores frm.pKyje00
                // through SetKyje and reloads; Cancel leaves both the threshold and the list
                // unchanged.
                FrmSetKyjeLower frm = new FrmSetKyjeLower(dSetKyje);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetKyje(frm.pKyje00);

                    // SetKyje runs first, so the ArrearSpeKyje reload sees the new threshold.
                    InitTrvDocGroup(false, PatientQueryType.ArrearSpeKyje);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "设置可用金额出错", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void btnBalanceSetYe_Click(object sender, EventArgs e)
        {
            // Reloads the arrears-by-amount list with whatever threshold is already set, without
            // opening the dialog.
            InitTrvDocGroup(false, PatientQueryType.ArrearSpeKyje);
        }

        private void labelBrye_Click(object sender, EventArgs e)
        {
            // The cost-detail dialog is modal and keyed by currentInpatient's Zyid00. This handler
            // has no try block, unlike the label handlers above.
            FrmCostDetails fcd = new FrmCostDetails(currentInpatient.Zyid00);
            fcd.ShowDialog();
        }

    }
}
