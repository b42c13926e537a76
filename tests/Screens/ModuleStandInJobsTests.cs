/*
 * Exercises doctor-station work that runs through modules opened inside FrmMain: the order tab,
 * the registration report card, item and antibiotic applications, and the document editor. Each
 * test seeds rows keyed by the stay id and opens the station with Stations.OpenDoctor and
 * Stations.OpenRecord. It then acts on controls found under the form and checks tab captions,
 * editor content or Sta.Messages. Each test ends with Patients.Leave, after removing some of the
 * rows it added to side tables.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Inpatient;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    /// <summary>Jobs of the doctor station that run on through the other modules it opens: the order tab, the report cards, the document editor.</summary>
    [Collection("Screens")]
    public class ModuleStandInJobsTests
    {
        /// <summary>
        /// Opens the doctor station on the stay and then the record node named DoctorAdvice, which
        /// shows the order view that ClickOnOrder searches.
        /// </summary>
        private static FrmMain OpenOrders(InpatientEntity patient)
        {
            FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
            Stations.OpenRecord(form, n => n.Name == "DoctorAdvice");
            return form;
        }

        /// <summary>
        /// Flattens the captions of every tab of every tab control under form, so callers can test
        /// whether a module opened its tab.
        /// </summary>
        private static List<string> TabTexts(Control form)
        {
            return Ui.All(form).OfType<DevComponents.DotNetBar.TabControl>().SelectMany(t => t.Tabs).Select(t => t.Text).ToList();
        }

        /// <summary>
        /// Finds the one control whose runtime type name is DoctorAdviceView, and the one grid
        /// inside it. Each Single throws on none or several, so the order view must be open exactly
        /// once.
        /// </summary>
        private static void ClickOnOrder(FrmMain form, int orderId, string button)
        {
            Control orders = Ui.All(form).Single(c => c.GetType().Name == "DoctorAdviceView");
            DataGridView grid = Ui.All(orders).OfType<DataGridView>().Single();
            // The row whose first cell equals orderId becomes current, so the button below acts on
            // that order. Two rows with the same id would make Single throw.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == orderId).Cells[0];
            Ui.All(orders).OfType<Button>().Single(b => b.Text == button).PerformClick();
            // Pumping lets whatever the click opens finish loading before the caller checks tabs
            // or messages.
            Sta.Pump();
        }

        [Fact]
        public void ChoosingAPatientInArrearsOnTheOrderTabWarnsOfTheBalance()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity paid = Patients.Own("测试余额甲"), owing = Patients.Own("测试余额乙");
                // A KYJE00 of -20 puts the second patient in arrears. The first patient is left as
                // set up.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set KYJE00 = -20 where ZYID00 = :ID", new OracleParameter(":ID", owing.InHospitalId));
                try
                {
                    FrmMain form = OpenOrders(paid);
                    // Collects the label texts of every open form titled 提示, evaluated afresh at
                    // each call.
                    Func<List<string>> warnings = () => Application.OpenForms.Cast<Form>().Where(f => f.Text == "提示").SelectMany(f => Ui.All(f).OfType<Label>()).Select(l => l.Text).ToList();
                    Stations.Choose(form, owing.InHospitalId);
                    Assert.Equal(new[] { "病人测试余额乙余额不足，请充值！" }, warnings());
                    // Closing the tips before choosing the paid patient means the next check sees
                    // only tips raised by that choice.
                    foreach (Form tip in Application.OpenForms.Cast<Form>().Where(f => f.Text == "提示").ToList()) tip.Close();
                    Stations.Choose(form, paid.InHospitalId);
                    Assert.Empty(warnings());
                }
                finally
                {
                    Patients.Leave(paid);
                    Patients.Leave(owing);
                }
            });
        }

        [Fact]
        public void TheRegistrationCardNodeOpensTheRegistrationCard()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试发病登记");
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    Stations.OpenRecord(form, n => n.Name == "HeartheadbloodNode");
                    // The card is the ModuleView bound to this stay. Single fails if the node
                    // opened none or two.
                    ModuleView card = Ui.All(form).OfType<ModuleView>().Single(v => v.Patient != null && v.Patient.InHospitalId == patient.InHospitalId);
                    Assert.Equal("心脑血管疾病发病登记报告卡", card.ModuleName);
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TheItemApplicationOfTheChosenOrderOpensFromTheOrderTab()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试项目申请");
                // The stay id doubles as the order id and the YZMXID, so the seeded rows need no
                // other key.
                int order = patient.InHospitalId;
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_YJYZ00 (YZID00, ZYID00, YZMC00, YZMXID) values (:ID, :ID, '测试胸部CT', :ID)", new OracleParameter(":ID", order));
                // YS_XMSQD0 links to the order by YZMXID, passed as text here. The tab opened
                // below is captioned with ZLXMJC followed by 项目申请.
                OracleDataAccess.ExecuteNoneQuery("insert into YS_XMSQD0 (SQID00, YZMXID, ZYSQID, ZLXMJC, JCLBID) values (:ID, :MX, 7, '测试CT', 1)",
                    new OracleParameter(":ID", order), new OracleParameter(":MX", order.ToString()));
                try
                {
                    FrmMain form = OpenOrders(patient);
                    ClickOnOrder(form, order, "项目申请");
                    Assert.Empty(Sta.Messages);
                    Assert.Contains("测试CT项目申请", TabTexts(form));
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from YS_XMSQD0 where SQID00 = :ID", new OracleParameter(":ID", order));
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TheAntibioticApplicationOfTheChosenOrderOpensFromTheOrderTab()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试抗菌药物");
                int order = patient.InHospitalId;
                // The stay has two orders: the chosen one, named 测试头孢, and a second whose id comes
                // from Patients.NextId. The application must therefore take the chosen order, not
                // just any order of the stay.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_YJYZ00 (YZID00, ZYID00, YZMC00, YZMXID) values (:ID, :ID, '测试头孢', :ID), (:ID2, :ID, '测试青霉素', 1)",
                    new OracleParameter(":ID", order), new OracleParameter(":ID2", Patients.NextId()));
                // A template with MBLBID 3 and XMBH00 '4E'. Its MBNR01 text is what the editor
                // must show once the template is picked.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, PLXH00, PYM000, MBNR01) values (:ID, 3, '测试抗菌药物申请', '4E', 1, 'CSKJ', '测试抗菌药物申请内容')",
                    new OracleParameter(":ID", order));
                try
                {
                    FrmMain form = OpenOrders(patient);
                    // The template dialog handler selects the row whose clmId is this template's
                    // id and clicks OK.
                    Sta.When<FrmSelectRecordTemplate>(dialog =>
                    {
                        DataGridView grid = Ui.Get<DataGridView>(dialog, "dgvTemplate");
                        grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["clmId"].Value) == order).Selected = true;
                        Ui.Get<Button>(dialog, "btnOk").PerformClick();
                    });
                    ClickOnOrder(form, order, "抗菌药物使用申请");
                    Assert.Contains("抗菌药物使用申请", TabTexts(form));
                    Assert.Equal("测试抗菌药物申请内容", Ui.All(form).OfType<NsOfficeEditor>().Single().Content);
                    Medical.Resident.Inpatient.Antibiotic.VW_ZS_YZLL00 handed = (Medical.Resident.Inpatient.Antibiotic.VW_ZS_YZLL00)Ui.All(form).OfType<DoctorAdviceView>().Single().Get("抗菌药物使用申请");
                    // The object the order view holds under 抗菌药物使用申请 must carry the chosen order's
                    // ids and name. YZMXID is compared as a long.
                    Assert.Equal(new object[] { order, order, (long)order, "测试头孢" }, new object[] { handed.YZID00, handed.ZYID00, handed.YZMXID, handed.YZMC00 });
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLMB01 where MBID00 = :ID", new OracleParameter(":ID", order));
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TheEditorsCloseButtonClosesTheDocumentsTabUnlessTheSaveQuestionIsCancelled()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试关闭文书");
                // A saved document of the stay whose WSID00 equals the stay id. The tree node is
                // matched on that id below.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00) values (:ID, :ID, :ID, '31', '测试首次病程记录', '1')",
                    new OracleParameter(":ID", patient.InHospitalId));
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    Stations.OpenRecord(form, n => n.Tag is MedicalRecordWritEntity && ((MedicalRecordWritEntity)n.Tag).WritId == patient.InHospitalId);
                    NsOfficeEditor editor = Ui.All(form).OfType<NsOfficeEditor>().Single();
                    Assert.Contains("测试首次病程记录", TabTexts(form));
                    // Typing into the editor's only text box changes the document, which makes the
                    // close button ask about saving.
                    Ui.All(editor).OfType<TextBox>().Single().Text = "未保存的病史";
                    Ui.All(editor).OfType<Button>().Single(b => b.Text == "关闭").PerformClick();
                    Sta.Pump();
                    // Before Sta.Answer is set, the question leaves the document open: the tab and
                    // the unsaved text both remain.
                    Assert.Equal("文书\"测试首次病程记录\"已修改，是否保存？", Sta.Messages.Single());
                    Assert.Contains("测试首次病程记录", TabTexts(form));
                    Assert.Equal("未保存的病史", Ui.All(form).OfType<NsOfficeEditor>().Single().Content);

                    // Answering No discards the change, so the second close removes both the tab
                    // and the editor.
                    Sta.Answer = m => DialogResult.No;
                    Ui.All(editor).OfType<Button>().Single(b => b.Text == "关闭").PerformClick();
                    Sta.Pump();
                    Assert.DoesNotContain("测试首次病程记录", TabTexts(form));
                    Assert.Empty(Ui.All(form).OfType<NsOfficeEditor>());
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }
    }
}
