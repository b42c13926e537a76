/*
 * Shared helpers for the nursing screens, with no state between calls. Every getComboxList
 * overload funnels into the seven-argument form, which asks CommonManager for name-value pairs and
 * rewraps each one as this program's NameValueEntity with a string value. ValidateDate accepts
 * only an exact yyyyMMdd calendar date. CreateTree turns a flat list of prefix-coded entries into
 * a TreeNode hierarchy under a caller-supplied root.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Entity.Constant;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>护士站通用数据访问：两列查询成名称-值列表、日期校验、分层编码建树。</summary>
    public static class CommonHandler
    {
        /// <summary>select 名称表达式, 值表达式 from dual</summary>
        public static ArrayList getComboxList(string nameField, string valueField)
        {
            // With table DUAL and an empty where clause the two expressions are evaluated once,
            // and a null firstName means no extra item is inserted.
            return getComboxList(nameField, valueField, "DUAL", "", null, null, 0);
        }

        public static ArrayList getComboxList(string nameField, string valueField, string table, string where)
        {
            return getComboxList(nameField, valueField, table, where, null, null, 0);
        }

        public static ArrayList getComboxList(string nameField, string valueField, string table, string where, string firstName, string firstValue)
        {
            return getComboxList(nameField, valueField, table, where, firstName, firstValue, 0);
        }

        /// <summary>
        /// 以 nameField 为 Name、valueField 为 Value 查询 table（where 为附加的条件子句）；
        /// firstName 不为 null 时在 index 位置插入一项（如"全部"）。
        /// </summary>
        public static ArrayList getComboxList(string nameField, string valueField, string table, string where, string firstName, string firstValue, int index)
        {
            ArrayList list = new ArrayList();
            foreach (Medical.Entity.Common.NameValueEntity item in Medical.Common.CommonManager.getIns().getComboxList(nameField, valueField, table, where, firstName, firstValue, index))
            {
                // Convert.ToString turns a null Value into an empty string, so every Value in the
                // result is a non-null string.
                list.Add(new NameValueEntity(item.Name, Convert.ToString(item.Value)));
            }
            return list;
        }

        /// <summary>日期是否为有效的 yyyyMMdd</summary>
        public static bool ValidateDate(string date)
        {
            DateTime value;
            // A null date counts as empty and fails, surrounding spaces are trimmed first, and
            // impossible values such as month 13 or day 32 fail the exact parse.
            return DateTime.TryParseExact((date ?? "").Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        /// <summary>
        /// 按分层编码建树：根节点 Text=rootText、Tag=rootTag；编码以另一项编码开头的挂在其下。
        /// 节点 Tag 为 Id0000，showCode 时文本前加编码。
        /// </summary>
        public static TreeNode CreateTree(List<TreeEntity> list, string rootTag, string rootText, bool showCode, string imageKey, string selectedImageKey)
        {
            TreeNode root = new TreeNode(rootText);
            root.Tag = rootTag;
            List<TreeEntity> sorted = new List<TreeEntity>(list);
            // Ordinal order puts every code before its longer extensions ("01" < "0101" <
            // "010101"), so a parent is always placed before any child that needs it; a null code
            // sorts first.
            sorted.Sort(delegate(TreeEntity a, TreeEntity b) { return string.CompareOrdinal(a.Bh0000, b.Bh0000); });
            Dictionary<TreeEntity, TreeNode> nodes = new Dictionary<TreeEntity, TreeNode>();
            foreach (TreeEntity entity in sorted)
            {
                TreeNode node = new TreeNode(showCode ? entity.Bh0000 + " " + entity.Mc0000 : entity.Mc0000);
                node.Tag = entity.Id0000;
                if (imageKey != null) node.ImageKey = imageKey;
                if (selectedImageKey != null) node.SelectedImageKey = selectedImageKey;
                TreeNode parent = root;
                int parentLength = 0;
                // Picks the longest code already placed that is a strict prefix of this one. With
                // 01 and 0101 placed, 010102 goes under 0101 because length 4 beats 2. An entry
                // with no placed prefix goes under root.
                foreach (KeyValuePair<TreeEntity, TreeNode> pair in nodes)
                {
                    string code = pair.Key.Bh0000 ?? "";
                    // A null or empty entity code makes the length test fail before StartsWith
                    // runs, so such entries hang under root; an equal code is never a parent, so
                    // duplicates become siblings.
                    if (code.Length > parentLength && code.Length < (entity.Bh0000 ?? "").Length && entity.Bh0000.StartsWith(code))
                    {
                        parent = pair.Value;
                        parentLength = code.Length;
                    }
                }
                parent.Nodes.Add(node);
                nodes[entity] = node;
            }
            return root;
        }
    }
}
