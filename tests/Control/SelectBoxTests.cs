using System;
using System.Collections;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Control.DictionarySelector;
using Tests.Screens;
using Xunit;

namespace Tests.Control
{
    /// <summary>The pick box over five disease rows of its own, coded SBX1..SBX5 (the setting's where clause is SQL text, so it names the code prefix, not ids).</summary>
    public class SelectBoxTests : IDisposable
    {
        private readonly int baseId = new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 900000000);

        public SelectBoxTests()
        {
            Dispose();
            string[][] rows = { new[] { "XYZ", "甲" }, new[] { "XYZW", "乙" }, new[] { "AXYZ", "丙" }, new[] { "XAYBZ", "丁" }, new[] { "ZYX", "肺炎戊" } };
            for (int i = 0; i < rows.Length; i++)
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_JBZDZD (JBID00, ICD900, JBMC00, PYSM00) values (:ID, :ICD, :MC, :PY)",
                    new OracleParameter(":ID", baseId + i + 1), new OracleParameter(":ICD", "SBX" + (i + 1)), new OracleParameter(":MC", rows[i][1]), new OracleParameter(":PY", rows[i][0]));
        }

        public void Dispose()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from ZS_JBZDZD where ICD900 like 'SBX_'");
        }

        private SelectSettingEntity Setting(SelectMatch match)
        {
            SelectSettingEntity s = new SelectSettingEntity { TableName = "ZS_JBZDZD", NameField = "JBMC00", IdField = "ICD900", SelectMatch = match,
                WhereClause = "ICD900 like 'SBX_'", OrderClause = "JBID00 desc" };
            s.SelectFieldList.Add(new SelectFieldEntity("PYSM00", "拼音码"));
            s.SelectFieldList.Add(new SelectFieldEntity("JBMC00", "名称"));
            s.FieldList.Add(new FieldEntity("ICD900", "编码", 80));
            s.FieldList.Add(new FieldEntity("JBMC00", "名称", 200));
            return s;
        }

        private int[] Found(SelectMatch match, string text, string top = null)
        {
            SelectSettingEntity s = Setting(match);
            s.Top = top;
            return SelectBox.Search(s, text).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["JBID00"]) - baseId).ToArray();
        }

        [Fact]
        public void EachMatchRuleFindsItsRows()
        {
            Assert.Equal(new[] { 3, 2, 1 }, Found(SelectMatch.Contains, "xyz"));
            Assert.Equal(new[] { 2, 1 }, Found(SelectMatch.FirstMatch, "XYZ"));
            Assert.Equal(new[] { 1, 2 }, Found(SelectMatch.EqualAndLeftMatch, "XYZ"));
            Assert.Equal(new[] { 1 }, Found(SelectMatch.EqualAndLeftMatch, "XYZ", "1"));
            Assert.Equal(new[] { 4, 3, 2, 1 }, Found(SelectMatch.Fuzzy, "XYZ"));
            Assert.Equal(new[] { 5 }, Found(SelectMatch.ANY, "肺炎 zy"));
            Assert.Empty(Found(SelectMatch.Contains, "肺炎 zy"));
            Assert.Equal(5, Found(SelectMatch.Contains, "").Length);
        }

        [Fact]
        public void PickingARowFillsTheBoxAndTheCallersReturnObject()
        {
            Sta.Run("0001", () =>
            {
                Hashtable picked = new Hashtable { { "OLD", 1 } };
                int changed = 0;
                Form form = new Form();
                SelectBox box = new SelectBox { Setting = Setting(SelectMatch.FirstMatch), ReturnObject = picked, IsEnterShow = true };
                box.OnValueChanged += (s, e) => changed++;
                form.Controls.Add(box);
                form.Show();
                box.Text = "xyzw";
                box.txtSelectBox_DoubleClick(null, null);
                Sta.Pump();
                Form selector = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmSelector");
                MethodInfo key = selector.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                key.Invoke(selector, new object[] { new Message(), Keys.Enter });

                Assert.Equal("乙", box.Text);
                Assert.Same(picked, box.ReturnObject);
                Assert.False(picked.ContainsKey("OLD"));
                Assert.Equal("乙", picked["RETURNNAME"]);
                Assert.Equal("SBX2", picked["RETURNID"]);
                Assert.Equal("XYZW", picked["PYSM00"]);
                Assert.Equal(1, changed);
                Assert.True(selector.IsDisposed || !selector.Visible);
            });
        }
    }
}
