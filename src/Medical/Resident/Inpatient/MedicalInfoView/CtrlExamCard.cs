/*
 * Renders a horizontal card with one column per DataRow in the supplied list. Each column gets a
 * coloured status dot, a picture (the row's TPNR00 bytes or a built-in default), an optional
 * exam-state label, and a clickable ZLXMJC label. Clicking that label passes the row's YJDJH0 back
 * through the ShowExams callback. Building a column can query Oracle through OracleDataAccess, up
 * to three times per row, depending on two system parameters. After the loop the card's width is
 * fitted to the columns, and the header date comes from the first row's KDRQ00.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Data;
using System.Data.OracleClient;
using Medical.Common.Util;
using System.IO;
using Medical.Resident.Inpatient.Properties;

namespace Medical.Resident.Inpatient.MedicalInfoView
{
    /// <summary>
    /// Callback type that receives the YJDJH0 string of the clicked item label.
    /// </summary>
    public delegate void ShowHandler(string yjdjh0);

    /// <summary>
    /// 影像检查卡片显示
    /// </summary>
    public partial class CtrlExamCard : UserControl
    {
        /// <summary>
        /// Supplied by the caller and invoked only from lbl_Click.
        /// </summary>
        private ShowHandler ShowExams;
        private List<DataRow> list;

        /// <summary>
        /// 构造函数,调用入口
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ShowExams"></param>
        public CtrlExamCard(List<DataRow> list,ShowHandler ShowExams)
        {
            InitializeComponent();

            this.list = list;
            this.ShowExams = ShowExams;

            // BindData must run after InitializeComponent, because it adds controls to panelEx1
            // and moves lblDate.
            BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData()
        {
            // x and l step together by 94 per row (an 89-wide picture or panel plus a 5 gap), so
            // columns start at 5, 99, 193 and so on; y and t stay fixed for every column.
            int x = 5;
            int y = 34;
            int l = 5;
            int t = 100;
            foreach (DataRow dr in list)
            {
                PictureBox t_img = new PictureBox();
                // For the first column the dot sits at (55, 19), above the picture at (5, 44).
                t_img.Location = new Point(x + 50, y - 15);
                t_img.Size = new Size(15, 15);
                
                // The red dot takes precedence; otherwise a blank xmzt00 or a value below 3 gives
                // grey and 3 or above gives green, e.g. "2" is grey and "3" is green.
                if (IsWjz(dr["YJDJH0"].ToString()))
                {
                    t_img.Image = Resources.red;
                }
                else
                {
                    if (dr["xmzt00"].ToString().Trim() == "" || Convert.ToInt32(dr["xmzt00"].ToString().Trim()) < 3)
                    {
                        t_img.Image = Resources.grey;
                    }
                    else
                    {
                        t_img.Image = Resources.green;
                    }
                }

                PictureBox p_img = new PictureBox();
                p_img.Location = new Point(x, y + 10);
                p_img.Size = new Size(89, 66);
                p_img.SizeMode = PictureBoxSizeMode.Zoom;
                
                // Both null and DBNull fall back to the default resource; Zoom fits either image
                // into 89x66 while keeping its aspect ratio.
                if (dr["TPNR00"] == null || dr["TPNR00"] is DBNull)
                {
                    p_img.Image = Resources.CT上腹;
                }
                else
                {
                    p_img.Image = Image.FromStream(new MemoryStream((byte[])dr["TPNR00"]));
                }


                #region 显示检查预约状态
                string prompt = "";
                // Only a parameter value of "Y" turns this on, and the default is "N"; when on,
                // each row costs one JcyyZt query and possibly one Jcyyrq query.
                if (SystemUtil.GetSystemParameter("ZS_BRJCTPSFZJZTBS", "N") == "Y")//是否显示检查状态
                {
                    string state = this.JcyyZt(dr["YJDJH0"].ToString());
                    if (!string.IsNullOrEmpty(state))
                    {
                        Label jczt = new Label();
                        jczt.Text = state;
                        jczt.AutoSize = true;
                        jczt.Location = new Point(x - 1, y - 15);
                        // Any state not listed here, such as "收到申请" or "已报告", falls through to
                        // green.
                        if (state == "已检查")
                            jczt.ForeColor = Color.Green;
                        else if (state == "已退费")
                            jczt.ForeColor = Color.Red;
                        else if (state == "已预约")
                            jczt.ForeColor = Color.Blue;
                        else if (state == "未预约")
                            jczt.ForeColor = Color.Gray;
                        else
                            jczt.ForeColor              = Color.Green;

                        prompt = this.Jcyyrq(dr["YJDJH0"].ToString()).Trim();
                        // The date is shown only for states containing "约" (that is "已预约" or
                        // "未预约") and only when a non-blank date came back; it goes on a second
                        // text line and into a tooltip on the picture.
                        if (prompt != ""&&state.Contains("约"))
                        {
                            ToolTip screenTip = new ToolTip();
                            screenTip.SetToolTip(p_img, "预约日期" + prompt);
                            jczt.Text = jczt.Text + "\n"+prompt;
                        }
                        panelEx1.Controls.Add(jczt);
                    }
                }
                #endregion 

                Label t_label = new Label();
                t_label.Size = new Size(65, 12);
                t_label.Text = dr["ZLXMJC"].ToString();
                // The Tag carries YJDJH0 so that the click handler can return it without looking
                // up the row.
                t_label.Tag = dr["YJDJH0"].ToString();
                t_label.AutoSize = true;
                t_label.MouseEnter += new EventHandler(lbl_MouseEnter);
                t_label.MouseLeave += new EventHandler(lbl_MouseLeave);
                t_label.Click += new EventHandler(lbl_Click);

                FlowLayoutPanel flp = new FlowLayoutPanel();
                flp.Location = new Point(l, t);
                flp.Size = new Size(89, 40);
                flp.Controls.Add(t_label);
                

                panelEx1.Controls.Add(flp);
                panelEx1.Controls.Add(p_img);
                panelEx1.Controls.Add(t_img);
                x = x + p_img.Width + 5;
                l = l + flp.Width + 5;
                this.Width = this.Width + p_img.Width + 5;
            }
            // This replaces the running width with 5 + 94n; for example, two rows give 193.
            this.Width = x;

            // Reads list[0], so the list must hold at least one row. With Width 193 and a 75-wide
            // label, the centring gives X = (193 - 75) / 2 = 59.
            lblDate.Text = CommonHandler.GetDateTime(list[0]["KDRQ00"].ToString(), "").ToString("yyyy-MM-dd");
            lblDate.Location = new Point((this.Width - lblDate.Width) / 2, lblDate.Location.Y);
        }

        void lbl_MouseEnter(object sender, EventArgs e)
        {
            // The border is painted straight onto the label's surface and is not kept, so any
            // repaint removes it.
            Graphics g = (sender as Label).CreateGraphics();
            ControlPaint.DrawBorder(g, (sender as Label).ClientRectangle, Color.Blue , ButtonBorderStyle.Solid);
        }

        void lbl_MouseLeave(object sender, EventArgs e)
        {
            Graphics g = (sender as Label).CreateGraphics();
            // Refresh repaints the label, which erases the blue border drawn on enter.
            ControlPaint.DrawBorder(g, (sender as Label).ClientRectangle, (sender as Label).BackColor,ButtonBorderStyle.None);
            (sender as Label).Refresh();

        }

        void lbl_Click(object sender, EventArgs e)
        {
            // Only the attached item labels raise this handler, and each label's Tag is always
            // set.
            ShowExams((sender as Label).Tag.ToString());
        }


        /// <summary>
        /// 判断检查是否存在危急值记录
        /// </summary>
        /// <param name="yjdjh0"></param>
        /// <returns></returns>
        private bool IsWjz(string yjdjh0)
        {
            // With the parameter at its default "N", no query runs; otherwise any positive count
            // of JY_WJZTX0 rows for this YJDJH0 gives true.
            if (SystemUtil.GetSystemParameter("ZS_ISUSEWJZCL", "N") == "N")
            {
                return false;
            }
            string strSQL = "select count(*) from JY_WJZTX0 where YJDJH0=:YJDJH0";
            OracleParameter[] parameters = new OracleParameter[1];
            parameters[0] = new OracleParameter(":YJDJH0", yjdjh0);

            DataTable dt = OracleDataAccess.ExecuteDataSet(strSQL, parameters).Tables[0];
            if (Convert.ToInt32(dt.Rows[0][0]) > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 取预约单检查状态
        /// </summary>
        /// <param name="yjdjh0"></param>
        private string JcyyZt(string yjdjh0)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The three columns are checked in order: exam status (exam_status 10, 50, 60 or
                // 70 mapped to text), then a refund (a yj_yw0000 row whose cxdjh0 is this YJDJH0,
                // with sfdjh0 > 0 and the same zyghid), then appointment ("已预约" when yyid00 is
                // set, else "未预约"). The first non-empty one wins.
                strSql.Append(@" select decode((select 1 from yj_yw0000 where yjdjh0=a.yjdjh0 and yyid00 is not null),'1','已预约','未预约') YYZTMC,");
                strSql.Append(@" decode((select 1 from yj_yw0000 where cxdjh0=a.yjdjh0 and sfdjh0>0 and zyghid=a.zyghid and rownum=1),'1','已退费','') TFZTMC,");
                strSql.Append(@" (select DECODE(exam_status,'10','收到申请','50', '已检查','60','已报告','70','已报告','')  from spacs.v_exams   where apply_no = to_char(a.yjdjh0) and rownum=1) JCZTMC");
                strSql.Append(@" From yj_yw0000  a where yjdjh0=:YJDJH0");
                OracleParameter[] paras = { new OracleParameter(":YJDJH0", yjdjh0) };
                DataTable dt = OracleDataAccess.ExecuteDataSet(strSql.ToString(), paras).Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    string yyzt = Convert.ToString(dt.Rows[0]["YYZTMC"]);
                    string tfzt = Convert.ToString(dt.Rows[0]["TFZTMC"]);
                    string jczt = Convert.ToString(dt.Rows[0]["JCZTMC"]);
                    if (!string.IsNullOrEmpty(jczt))
                        return jczt;
                    else if (!string.IsNullOrEmpty(tfzt))
                        return tfzt;
                    else
                        return yyzt;
                }
            }
            catch (Exception)
            {
            }
            // This is reached when no row matches or any query error is swallowed; the caller then
            // skips the state label.
            return "";
        }

        private string Jcyyrq(string yjdjh0)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Returns the first row's YYRQ00 and YYSJ00 joined by a space, ignoring rows whose
                // yyzt00 is '2'. It returns "" when there is no row or on any error.
                strSql.Append(@" select YYRQ00||' '||YYSJ00 YYRQSJ ");                
                strSql.Append(@" From yj_yybrb0  a where yjdjh0=:YJDJH0 and yyzt00<>'2'");
                OracleParameter[] paras = { new OracleParameter(":YJDJH0", yjdjh0) };
                DataTable dt = OracleDataAccess.ExecuteDataSet(strSql.ToString(), paras).Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    string yyzt = Convert.ToString(dt.Rows[0]["YYRQSJ"]);
                    return yyzt;
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
    }

    public delegate void ShowJYHandler(string yjdjh0,string txm000);
}
