// Stands in for FastReport's Report: loads a .frx path, keeps the registered data and, on Show, lists what it was given in a small window (no rendering).
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FastReport
{
    public class Report
    {
        private readonly List<KeyValuePair<string, object>> data = new List<KeyValuePair<string, object>>();

        public string FileName { get; private set; }

        /// <summary>
        /// Keeps only the path; FastReport's Load reads the template file.
        /// </summary>
        public void Load(string fileName)
        {
            FileName = fileName;
        }

        public void RegisterData(object value, string name)
        {
            data.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>
        /// Lists the path and data sources in a modal window; FastReport prepares and previews the
        /// report.
        /// </summary>
        public void Show()
        {
            using (Form form = new Form())
            {
                form.Text = "报表：" + FileName;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = new System.Drawing.Size(640, 420);
                ListBox list = new ListBox();
                list.Dock = DockStyle.Fill;
                list.Items.Add("报表文件：" + FileName);
                foreach (KeyValuePair<string, object> pair in data)
                {
                    list.Items.Add("数据源：" + pair.Key + Describe(pair.Value));
                }
                form.Controls.Add(list);
                form.ShowDialog();
            }
        }

        private static string Describe(object value)
        {
            DataSet ds = value as DataSet;
            if (ds != null)
            {
                string text = "";
                foreach (DataTable table in ds.Tables)
                {
                    text += "  " + table.TableName + "（" + table.Rows.Count + "行）";
                }
                return text;
            }
            DataTable dt = value as DataTable;
            return dt != null ? "  " + dt.TableName + "（" + dt.Rows.Count + "行）" : "  " + value;
        }
    }
}
