/*
 * Builds a card that shows one group of observation rows. For each row it adds a coloured status
 * icon and a clickable, shortened label, stacking them down the panel and widening the control to
 * start a new column when the next row would not fit. The header date comes from the first row and
 * is centred over the final width. Clicking a label hands the two ids kept in its Tag to the
 * handler passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Medical.Common.Data;
using Medical.Common.Handler;

namespace Medical.Resident.Inpatient.MedicalInfoView
{
    public partial class CtrlObservationCard : UserControl
    {
        private ShowJYHandler ShowObservation;
        private List<DataRow> list;

        public CtrlObservationCard(List<DataRow> list, ShowJYHandler ShowObservation)
        {
            InitializeComponent();

            // Both fields are set before BindData runs, because it reads the list at once.
            this.list = list;
            this.ShowObservation = ShowObservation;
            BindData();
        }

        private void BindData()
        {
            // Rows start below the 18-pixel header strip, and left leaves 15 pixels for the icon
            // drawn at left - 15.
            int left = 20, top = 22 + 2;

            foreach (DataRow dr in list)
            {
                PictureBox picBox = new PictureBox();

                picBox.Location = new Point(left - 15, top);
                picBox.Size = new System.Drawing.Size(15, 15);

                // Red when sfwjz0 is "1"; otherwise grey when xmzt00 is blank or below 3 (for
                // example "2"), and green for 3 or more.
                if (Convert.ToString(dr["sfwjz0"]) == "1")
                {
                    picBox.Image = Medical.Resident.Inpatient.Properties.Resources.red;
                }
                else
                {
                    if (dr["xmzt00"].ToString().Trim() == "" ||
                                Convert.ToInt32(dr["xmzt00"].ToString().Trim()) < 3)
                    {
                        picBox.Image = Medical.Resident.Inpatient.Properties.Resources.grey;
                    }
                    else
                    {
                        picBox.Image = Medical.Resident.Inpatient.Properties.Resources.green;
                    }
                }

                this.panelEx1.Controls.Add(picBox);


                Label lbl = new Label();

                lbl.Text = dr["ZLXMJC"].ToString();

                // Names longer than 10 characters keep their first 10 and gain an ellipsis.
                if (lbl.Text.Length > 10)
                {
                    lbl.Text = lbl.Text.Substring(0, 10) + "…";
                }

                // The Tag joins the two ids with '#' so lbl_Click can split them back apart.
                lbl.Tag = dr["YJDJH0"].ToString() + "#" + dr["TXM000"].ToString();
                lbl.AutoSize = false;
                lbl.Size = new Size(100, 12);
                lbl.Location = new Point(left, top);


                lbl.MouseEnter += new EventHandler(lbl_MouseEnter);
                lbl.MouseLeave += new EventHandler(lbl_MouseLeave);
                lbl.Click += new EventHandler(lbl_Click);


                this.panelEx1.Controls.Add(lbl);

                picBox.BringToFront();

                top += lbl.Height + 2;

                // Each label is 12 high, so top steps by 14: rows sit at 24, 38, 52, 66 and 80,
                // then 94 + 12 passes the 100-pixel panel and the column wraps. Wrapping moves 105
                // right and widens the control by the same amount, but not after the last row.
                if (top + lbl.Height > (this.panelEx1.Height) && list.IndexOf(dr) != list.Count - 1)
                {
                    left += lbl.Width + 5;
                    top = 22;
                    this.Width += lbl.Width + 5;
                }
            }

            lblDate.Text = CommonHandler.GetDateTime(list[0]["KDRQ00"].ToString(), "").ToString("yyyy-MM-dd");

            lblDate.Location = new Point((this.Width - lblDate.Width) / 2, lblDate.Location.Y);
        }

        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            // The border is drawn straight onto the label and is not kept on repaint, so
            // lbl_MouseLeave's Refresh is what clears it.
            Graphics g = (sender as Label).CreateGraphics();
            ControlPaint.DrawBorder(g, (sender as Label).ClientRectangle, Color.Blue, ButtonBorderStyle.Solid);
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            Graphics g = (sender as Label).CreateGraphics();

            ControlPaint.DrawBorder(g, (sender as Label).ClientRectangle, (sender as Label).BackColor, ButtonBorderStyle.None);
            (sender as Label).Refresh();
        }

        private void lbl_Click(object sender, EventArgs e)
        {
            ShowObservation((sender as Label).Tag.ToString().Split('#')[0],
                            (sender as Label).Tag.ToString().Split('#')[1]);
        }

        /// <summary>
        /// Reads a system setting: when it trims and upper-cases to "Y", matches are counted by
        /// barcode in WJ_WJMXB0, otherwise by YJDJH0 in JY_WJZTX0. The result is true when the
        /// count is above zero.
        /// </summary>
        private bool IsWjz(string yjdjh0, string txm000)
        {
            // 是否根据条形码来判断危急值
            string sql = "select VALUE0 from XT_XTCS00 WHERE NAME00 = 'ZS_ZFWJZQR'";
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

            string ZFWJZQR = string.Empty;

            if (dt.Rows.Count > 0)
            {
                ZFWJZQR = dt.Rows[0][0].ToString().Trim().ToUpper();
            }

            sql = string.Empty;

            if (ZFWJZQR != string.Empty && ZFWJZQR == "Y")
            {
                sql = "select count(1) from WJ_WJMXB0  where SERIALNO = '" + (txm000 ?? string.Empty).Replace("'", "''") + "'";
            }
            else
            {
                sql = "select count(*) from JY_WJZTX0 where YJDJH0= '" + (yjdjh0 ?? string.Empty).Replace("'", "''") + "'";
            }

            DataTable dt2 = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

            if (Convert.ToInt32(dt2.Rows[0][0]) > 0) return true;
            return false;
        }

    }
}
