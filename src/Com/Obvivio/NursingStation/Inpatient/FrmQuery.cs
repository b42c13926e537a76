/*
 * Shows a small modal dialog where a nurse types one text that is matched against either the
 * admission-number column or the name column of the inpatient table. When a row matches, the
 * dialog keeps that patient's ZYID00 and closes with DialogResult.Yes. The caller shows it with
 * ShowDialog and then reads GetSelectZyid.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>病人查询：按住院号或姓名找到住院病人</summary>
    public class FrmQuery : Form
    {
        private readonly TextBox txtKey = new TextBox();
        private string selectZyid = "";

        public FrmQuery()
        {
            Text = "病人查询";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(320, 130);
            Label lbl = new Label();
            lbl.Text = "住院号或姓名：";
            lbl.Dock = DockStyle.Top;
            txtKey.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "查询";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += delegate { Query(); };
            AcceptButton = btnOk;
            // With the same DockStyle.Top, a control added later is docked farther out, so adding
            // lbl after txtKey puts the label above the box.
            Controls.Add(txtKey);
            Controls.Add(lbl);
            Controls.Add(btnOk);
        }

        /// <summary>
        /// Returns the empty string until a query succeeds.
        /// </summary>
        public string GetSelectZyid()
        {
            return selectZyid;
        }

        private void Query()
        {
            string key = txtKey.Text.Trim();
            // The one :KEY value is bound to both conditions. Sorting descending means that when
            // several rows match, for example two patients with the same name, the row with the
            // highest ZYID00 comes first.
            DataTable table = OracleDataAccess.ExecuteDataSet("select ZYID00 from ZY_BRXXB0 where ZYH000 = :KEY or XM0000 = :KEY order by ZYID00 desc",
                new OracleParameter(":KEY", key)).Tables[0];
            // On no match the form stays open so the key can be retyped, and selectZyid keeps its
            // earlier value.
            if (table.Rows.Count == 0)
            {
                MessageBox.Show("没有找到该病人", "病人查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            selectZyid = Convert.ToString(table.Rows[0]["ZYID00"]);
            // Setting DialogResult closes the modal form and hands control back to the caller.
            DialogResult = DialogResult.Yes;
        }
    }
}
