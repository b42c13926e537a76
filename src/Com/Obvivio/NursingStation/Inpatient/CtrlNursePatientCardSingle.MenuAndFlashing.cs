/*
 * Partial class holding the patient card's context-menu handlers and the blinking stop marker. The
 * menu handlers share a pattern: each reads the card's current patient (inpatientShow) or the ward
 * list (allInpatientList), then either builds a DataTable for an fr3printf report, opens a
 * bill-query page, or calls into the host form. Each handler catches its own exceptions and shows
 * them in a message box, so a failed action leaves the card usable. setHTFlashes turns timer2 on
 * or off, and timer2_Tick then alternates lbHT's text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.CostQuery.HzqdQuery;
using Com.Obvivio.NursingStation.CostQuery.RqdQuery;
using Com.Obvivio.NursingStation.Fr3printf;

namespace Com.Obvivio.NursingStation.Inpatient
{
	public partial class CtrlNursePatientCardSingle : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
	{
		private void toolMIRefresh_Click(object sender, EventArgs e)
		{
			try
			{
				((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).RefreshItem();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "刷新", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void labelDkktje_DoubleClick(object sender, EventArgs e)
		{
			try
			{
					//必须先取得所有未记账处方数据，然后再进行查询
					NurseInpatientHandler.QueryDkKtList(inpatientShow.Zyid00);

					// Passes the same sender and event args to the card's own double-click
					// handler, so both gestures share one path after the list query.
					panelCardSingle_DoubleClick(sender, e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "查询未记账项目处方列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void toolCardListPrintf_Click(object sender, EventArgs e)
		{
			try
			{
                DataTable tab = new DataTable();
                // Column names must match the field names used by the report template.
                tab.Columns.Add("HLJB00");tab.Columns.Add("ZRHLZ0");tab.Columns.Add("CHXM00");
                for (int i = 0; i < allInpatientList.Count; i++)
                {
                    //显示信息
                    Vw_bq_zybrlb_ydhlDTO info = new Vw_bq_zybrlb_ydhlDTO();
                    info = allInpatientList[i];

                    DataRow dr = tab.NewRow();
                    // A null nursing level still yields a single space, so the cell is never
                    // empty.
                    dr["HLJB00"] = (info.Hljbjc == null ? "" : info.Hljbjc) + " ";
                    dr["ZRHLZ0"] = (info.Zrhlz0 == null ? "" : info.Zrhlz0 + "组");
                    string chwh = info.Rycwh0;
                    string xm = (info.Xm0000 == null ? "" : info.Xm0000);//姓名
                    string yljgjc = (info.Ybjgjc == null ? "" : info.Ybjgjc);//医疗机构
                    // Builds bed-name-sex with an optional institution suffix: bed "12", name
                    // "Name", sex "M", institution "X" gives "12-Name-M[X]". With no name, only
                    // the bed number remains; an institution of "" or "自" adds no bracket.
                    string cxm = chwh;
                    if (xm != "") cxm = cxm + "-" + xm + "-" + info.Xb0000;
                    if (yljgjc != "" && yljgjc != "自") cxm = cxm + "[" + yljgjc + "]";
                    dr["CHXM00"] = cxm;
                    tab.Rows.Add(dr);
                }
                // An empty ward list produces no rows, so no report window opens.
                if (tab.Rows.Count > 0)
                {
                     fr3printf fr3 = new fr3printf("病区卡片打印.frx", tab);
                    fr3.Show();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "查询未记账项目处方列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}

        /// <summary>
        /// 本病区在科病人列表
        /// </summary>
        public List<Vw_bq_zybrlb_ydhlDTO> AllInpatientList
		{
			get
			{
				return this.allInpatientList;
			}
			set
			{
				this.allInpatientList = value;
			}
		}

        private void ToolBandWristPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                string lsnl = ""; ArrayList arraylist; Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity nvl;
                // Single quotes are doubled so the dates can sit inside the quoted arguments of
                // the function-call text built below.
                string csrq = (inpatientShow.Csrq00 ?? "").Replace("'", "''");
                string ryrq = (inpatientShow.Ryrq00 ?? "").Replace("'", "''");
                // Age is computed by the SF_BQ_CSRQTONL function from birth date and admission
                // date; the first returned entry's Name is taken as the age text.
                arraylist = CommonHandler.getComboxList("SF_BQ_CSRQTONL('" + csrq + "','" + ryrq + "')", "SF_BQ_CSRQTONL('" + csrq + "','" + ryrq + "')");
                if (arraylist != null && arraylist.Count > 0)
                {
                    nvl = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)arraylist[0];
                    lsnl = nvl.Name;
                }
                else
                {
                    // Falls back to the stored age when the function returns nothing.
                    lsnl = inpatientShow.Brnl00;
                }

                DataTable tab = new DataTable();
                tab.Columns.Add("XM0000");
                tab.Columns.Add("XB0000");
                tab.Columns.Add("NL0000");
                tab.Columns.Add("ZYH000");
                tab.Columns.Add("ZYID00");
                tab.Columns.Add("RYRQ00");
                tab.Columns.Add("XX0000");
                tab.Columns.Add("RYCWH0");
                tab.Columns.Add("BQMC00");

                DataRow dr = tab.NewRow();
                dr["XM0000"] = inpatientShow.Xm0000;
                dr["XB0000"] = inpatientShow.Xb0000;
                dr["NL0000"] = lsnl;
                dr["ZYH000"] = inpatientShow.Zyh000;
                dr["ZYID00"] = inpatientShow.Zyid00;
                dr["RYRQ00"] = inpatientShow.Ryrq00;
                dr["XX0000"] = "";
                dr["RYCWH0"] = inpatientShow.Rycwh0;
                // The ward name comes from the logged-in user's department, not from the patient
                // record.
                dr["BQMC00"] = System.Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmmc00());
                tab.Rows.Add(dr);

                if (tab.Rows.Count > 0)
                {
                    Com.Obvivio.NursingStation.Fr3printf.fr3printf fr3 = new Com.Obvivio.NursingStation.Fr3printf.fr3printf("抗菌腕带打印.frx", tab);
                    fr3.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人抗菌腕带打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolDayListArray_Click(object sender, EventArgs e)
        {
            try
            {
                BrRqdQuery ctrlBrRqdQuery = new BrRqdQuery();
                // AddPage returns the control to use for the query, and the result is cast back to
                // BrRqdQuery before searching.
                ctrlBrRqdQuery = (BrRqdQuery)NursingStationSystemUtil.AddPage(ctrlBrRqdQuery, "病人日清单查询");
                // The search key is the patient's bed number.
                ctrlBrRqdQuery.SearchForOut(Convert.ToString(inpatientShow.Rycwh0));
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人日清单查询", MessageBoxIconX.Error);
            }
        }

        private void toolCoutListArray_Click(object sender, EventArgs e)
        {
            try
            {
                BrHZqdQuery ctrlBrHZqdQuery = new BrHZqdQuery();
                // Same flow as the daily bill: the page is added first, then searched by bed
                // number.
                ctrlBrHZqdQuery = (BrHZqdQuery)NursingStationSystemUtil.AddPage(ctrlBrHZqdQuery, "病人汇总清单查询");
                ctrlBrHZqdQuery.SearchForOut(Convert.ToString(inpatientShow.Rycwh0));
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人汇总清单查询", MessageBoxIconX.Error);
            }
        }


        /// <summary>
        /// 闪烁显示停呼光标内容
        /// </summary>
        /// <param name="bFlashes"></param>
        /// <param name="newAdvice"></param>
        public void setHTFlashes(bool bFlashes, ArrayList newAdvice)
        {
            // Showing the marker also starts timer2, which makes it blink; hiding it stops the
            // timer.
            if (bFlashes)
            {
                this.lbHT.Visible = true;
                this.timer2.Enabled = true;
                this.lbHT.Text = "停";
                long lzyid = 0;
                string newAdvice_Value = "";
                // Each entry's Name must parse as a long admission id, or Convert.ToInt64 throws.
                // Only entries for this card's patient matter: "核停" sets crimson and ends the
                // scan, while "核对" sets yellow and keeps scanning, so a later "核停" still wins.
                // With no match, the colour stays as it was.
                for (int i = 0; i < newAdvice.Count; i++)
                {
                    lzyid = Convert.ToInt64(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)newAdvice[i]).Name);
                    newAdvice_Value = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)newAdvice[i]).Value.ToString();
                    if (lzyid == inpatientShow.Zyid00 && newAdvice_Value == "核停")
                    {
                        this.lbHT.ForeColor = Color.Crimson;
                        break;
                    }
                    else if (lzyid == inpatientShow.Zyid00 && newAdvice_Value == "核对")
                    {
                        this.lbHT.ForeColor = Color.Yellow;
                        continue;
                    }
                }
            }
            else
            {
                this.lbHT.Visible = false;
                this.timer2.Enabled = false;
            }
        }

        /// <summary>
        /// 时间控制 - 停 闪烁
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // index1 counts ticks: odd counts show "停", even counts show a space, so the text
            // toggles on every tick.
            index1++;
            if (index1 % 2 == 1)
            {
                this.lbHT.Text = "停";
            }
            else
            {
                // A space rather than an empty string is written to blank the label.
                this.lbHT.Text = " ";
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, and base.Dispose runs
			// afterwards in both cases.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

    }
}
