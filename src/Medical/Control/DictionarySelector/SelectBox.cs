/*
 * Lets the user pick a row from a configured table through a text box and a popup list. Typing in
 * the focused box, double-clicking or pressing Down opens FrmSelector. The popup takes over the
 * typing, writes its filter back through Text and queries through Search and BuildSql. A choice
 * comes back through Pick, which fills ReturnObject and the text and then raises the events. The
 * settingText flag tells text set by code apart from typed text, and the selector field holds the
 * single open popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择框：输入内容（或双击）弹出设置中表或视图里与之匹配的行，回车或单击选中一行后，
    /// 框内填入名称字段，选中行的各列（列名大写）及 RETURNNAME、RETURNID 写入 ReturnObject，并触发 OnValueChanged。
    /// </summary>
    public class SelectBox : UserControl
    {
        public delegate void KeyEnterDown(object sender, EventArgs e);

        /// <summary>选中一行后触发</summary>
        public event EventHandler OnValueChanged;
        /// <summary>在框内或下拉列表中按回车选定后触发</summary>
        public event KeyEnterDown OnKeyEnterDown;

        private readonly TextBox txtSelectBox;
        private SelectSettingEntity setting = new SelectSettingEntity();
        private FrmSelector selector;
        /// <summary>
        /// True while Text is being set by code, so that TextChanged does not open the popup.
        /// </summary>
        private bool settingText;

        public SelectBox()
        {
            txtSelectBox = new TextBox();
            txtSelectBox.Dock = DockStyle.Fill;
            txtSelectBox.TextChanged += txtSelectBox_TextChanged;
            txtSelectBox.KeyDown += txtSelectBox_KeyDown;
            txtSelectBox.DoubleClick += txtSelectBox_DoubleClick;
            Controls.Add(txtSelectBox);
            Size = new Size(100, 21);
        }

        /// <summary>查询设置</summary>
        public SelectSettingEntity Setting
        {
            get { return setting; }
            set { setting = value ?? new SelectSettingEntity(); }
        }

        /// <summary>选中行写入的哈希表（调用方给出的实例会被清空后重写）</summary>
        public Hashtable ReturnObject { get; set; }

        /// <summary>回车时若列表未弹出则弹出列表</summary>
        public bool IsEnterShow { get; set; }

        public DataSet GlobalDataSet { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtSelectBox.Text; }
            set
            {
                // The finally block resets the flag even if a TextChanged handler throws;
                // otherwise later typing would never open the popup.
                settingText = true;
                try
                {
                    txtSelectBox.Text = value;
                }
                finally
                {
                    settingText = false;
                }
            }
        }

        /// <summary>弹出列表，以框内文字查询</summary>
        public void txtSelectBox_DoubleClick(object sender, EventArgs e)
        {
            ShowSelector();
        }

        /// <summary>关闭弹出的列表</summary>
        public void CloseSelector()
        {
            if (selector != null && !selector.IsDisposed)
            {
                selector.Close();
            }
            // Cleared even when the popup has already closed itself.
            selector = null;
        }

        /// <summary>
        /// 查询设置中的表或视图：附加条件，加上输入内容按匹配方式对各查询字段的条件，排序，行数上限。
        /// 内容为空时返回全部行。
        /// </summary>
        public static DataTable Search(SelectSettingEntity setting, string text)
        {
            List<OracleParameter> parameters = new List<OracleParameter>();
            string sql = BuildSql(setting, text, parameters);
            return OracleDataAccess.ExecuteDataSet(sql, parameters.ToArray()).Tables[0];
        }

        /// <summary>由设置和输入内容拼出查询语句，输入内容只作参数。</summary>
        public static string BuildSql(SelectSettingEntity setting, string text, List<OracleParameter> parameters)
        {
            List<string> fields = new List<string>();
            foreach (SelectFieldEntity f in setting.SelectFieldList)
            {
                if (f != null && !string.IsNullOrEmpty(f.FieldName)) fields.Add(f.FieldName);
            }
            // When no search field is usable, the name field is searched instead.
            if (fields.Count == 0 && !string.IsNullOrEmpty(setting.NameField)) fields.Add(setting.NameField);

            StringBuilder where = new StringBuilder(" WHERE 1=1");
            if (!string.IsNullOrEmpty(setting.WhereClause)) where.Append(" AND (").Append(setting.WhereClause).Append(")");
            // Trimmed and upper-cased once, so both the patterns and the exact-match rank compare
            // upper-case text against UPPER(column).
            text = (text ?? "").Trim().ToUpper();
            if (text.Length > 0 && fields.Count > 0)
            {
                foreach (string pattern in Patterns(setting.SelectMatch, text))
                {
                    // Parameter names continue from the current count of the list, so a list that
                    // already holds parameters gets no clashing names.
                    string p = ":P" + parameters.Count;
                    parameters.Add(new OracleParameter(p, pattern));
                    List<string> ors = new List<string>();
                    // Each pattern needs a match in at least one field, and all patterns are
                    // joined with AND. For example, ANY with "AB CD" over fields PYM and WBM gives
                    // AND (UPPER(PYM) LIKE :P0 OR UPPER(WBM) LIKE :P0) AND (… :P1 …), with :P0 =
                    // %AB% and :P1 = %CD%.
                    foreach (string f in fields) ors.Add("UPPER(" + f + ") LIKE " + p);
                    where.Append(" AND (").Append(string.Join(" OR ", ors.ToArray())).Append(")");
                }
            }

            List<string> order = new List<string>();
            if (setting.SelectMatch == SelectMatch.EqualAndLeftMatch && text.Length > 0)
            {
                string p = ":P" + parameters.Count;
                parameters.Add(new OracleParameter(p, text));
                List<string> eqs = new List<string>();
                foreach (string f in fields) eqs.Add("UPPER(" + f + ") = " + p);
                // Rows equal to the text in some field sort first, ahead of OrderClause, so an
                // exact code comes before longer codes that only start with it.
                order.Add("CASE WHEN " + string.Join(" OR ", eqs.ToArray()) + " THEN 0 ELSE 1 END");
            }
            if (!string.IsNullOrEmpty(setting.OrderClause)) order.Add(setting.OrderClause);

            // TableName, WhereClause and OrderClause are inserted as written, so they must be
            // valid SQL for the table.
            string sql = "SELECT * FROM " + setting.TableName + where;
            if (order.Count > 0) sql += " ORDER BY " + string.Join(", ", order.ToArray());
            int top;
            if (int.TryParse(setting.Top, out top) && top > 0)
            {
                // The limit wraps the ordered query because ROWNUM is assigned before ORDER BY in
                // the same query. A Top that is not a positive integer means no limit.
                sql = "SELECT * FROM (" + sql + ") WHERE ROWNUM <= " + top;
            }
            return sql;
        }

        /// <summary>LIKE 模式：每个模式须有一个查询字段匹配。</summary>
        public static string[] Patterns(SelectMatch match, string text)
        {
            switch (match)
            {
                case SelectMatch.FirstMatch:
                case SelectMatch.EqualAndLeftMatch:
                    return new string[] { text + "%" };
                case SelectMatch.Fuzzy:
                    StringBuilder sb = new StringBuilder("%");
                    foreach (char c in text)
                    {
                        // Fuzzy keeps the characters in order with anything between them: "ZXY"
                        // gives %Z%X%Y%, and whitespace is dropped.
                        if (!char.IsWhiteSpace(c)) sb.Append(c).Append('%');
                    }
                    return new string[] { sb.ToString() };
                case SelectMatch.ANY:
                    List<string> words = new List<string>();
                    // Words are split on space, tab and the full-width space, and each word
                    // becomes a contains pattern.
                    foreach (string w in text.Split(new char[] { ' ', '\t', '　' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        words.Add("%" + w + "%");
                    }
                    return words.ToArray();
                default:
                    return new string[] { "%" + text + "%" };
            }
        }

        /// <summary>选中一行：写入 ReturnObject、填入名称并触发 OnValueChanged（回车选中时再触发 OnKeyEnterDown）。</summary>
        internal void Pick(DataRow row, bool byEnter)
        {
            // The popup is closed first, so it is gone before the handlers run.
            CloseSelector();
            if (ReturnObject == null) ReturnObject = new Hashtable();
            // A table supplied by the caller is cleared in place, not replaced, so a key such as
            // RETURNID from an earlier pick does not survive a pick made without IdField.
            ReturnObject.Clear();
            foreach (DataColumn col in row.Table.Columns)
            {
                // Keys are upper-cased column names, and values are the raw cell values, DBNull
                // included.
                ReturnObject[col.ColumnName.ToUpper()] = row[col];
            }
            string name = string.IsNullOrEmpty(setting.NameField) ? "" : Convert.ToString(row[setting.NameField.ToUpper()]);
            ReturnObject["RETURNNAME"] = name;
            if (!string.IsNullOrEmpty(setting.IdField))
            {
                ReturnObject["RETURNID"] = row[setting.IdField.ToUpper()];
            }
            // Set through Text so that the popup does not reopen; OnValueChanged then fires before
            // OnKeyEnterDown.
            Text = name;
            if (OnValueChanged != null) OnValueChanged(this, EventArgs.Empty);
            if (byEnter && OnKeyEnterDown != null) OnKeyEnterDown(this, EventArgs.Empty);
        }

        /// <summary>下拉列表中改了查询内容时同步到框内</summary>
        internal void SetSearchText(string text)
        {
            Text = text;
        }

        private void ShowSelector()
        {
            CloseSelector();
            Form owner = FindForm();
            // The bottom-left corner of the control in screen coordinates, converted from the
            // parent's client space, where Left and Bottom are measured.
            Point at = Parent != null ? Parent.PointToScreen(new Point(Left, Bottom)) : PointToScreen(new Point(0, Height));
            Size size = setting.SelectorSize.IsEmpty ? new Size(400, 300) : setting.SelectorSize;
            Rectangle area = Screen.FromPoint(at).WorkingArea;
            // If the list would run past the bottom of the working area, it goes above the
            // control. For example, a bottom of 900, a control height of 21, a list height of 300
            // and an area bottom of 1040 give Y = 900 - 21 - 300 = 579, so the list ends at the
            // control's top; Y is clamped to the area top.
            if (at.Y + size.Height > area.Bottom) at.Y = Math.Max(area.Top, at.Y - Height - size.Height);
            // A list that runs too far right is shifted left until its right edge meets the
            // working area's right edge, but never past the area's left edge.
            if (at.X + size.Width > area.Right) at.X = Math.Max(area.Left, area.Right - size.Width);
            selector = new FrmSelector(this, Text);
            selector.Location = at;
            selector.Size = size;
            selector.Show(owner);
        }

        private void txtSelectBox_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the focused box opens the popup, and only when none is open.
            if (settingText || !txtSelectBox.Focused) return;
            if (selector == null || selector.IsDisposed)
            {
                ShowSelector();
            }
        }

        private void txtSelectBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // The box counts as already picked while it still shows the name from the last
                // pick.
                bool picked = ReturnObject != null && Convert.ToString(ReturnObject["RETURNNAME"]) == Text;
                // With IsEnterShow set, Enter on new text opens the list; Enter on a picked name,
                // or while a list is open, is passed on as OnKeyEnterDown.
                if (IsEnterShow && !picked && (selector == null || selector.IsDisposed))
                {
                    ShowSelector();
                }
                else if (OnKeyEnterDown != null)
                {
                    OnKeyEnterDown(this, EventArgs.Empty);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down always opens a new popup, closing any open one first.
                ShowSelector();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseSelector();
            base.Dispose(disposing);
        }
    }
}
