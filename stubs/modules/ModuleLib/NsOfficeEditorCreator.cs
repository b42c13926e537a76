// Stands in for the NsOffice document editor module: a TextBox editor that reads and writes the document's text in ZS_BLWS00 through MedicalRecordWritHandler; a new document's title shows the supervising doctor, consultation or operation the template dialog handed it.
using System;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.ResidentControl;

namespace ModuleLib
{
    /// <summary>病历书写编辑区</summary>
    public class NsOfficeEditor : ResidentControl
    {
        private readonly MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        private readonly Label lblTitle = new Label();
        private readonly TextBox txtContent = new TextBox();
        private readonly Button btnSave = new Button();
        private readonly Button btnClose = new Button();
        private bool loading;
        private bool holdsLock;

        public NsOfficeEditor()
        {
            Name = "EMREditorNsOfficeWrite";
            Dock = DockStyle.Fill;
            txtContent.Multiline = true;
            txtContent.ScrollBars = ScrollBars.Both;
            txtContent.Dock = DockStyle.Fill;
            txtContent.Font = new Font(FontFamily.GenericMonospace, 11f);
            txtContent.TextChanged += delegate { if (!loading) Modified = true; };
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Right;
            btnSave.Click += delegate { Save(); };
            btnClose.Text = "关闭";
            btnClose.Dock = DockStyle.Right;
            btnClose.Visible = false;
            btnClose.Click += delegate { CloseTab(Writ ?? new MedicalRecordWritEntity { InHospitalId = Inpatient.InHospitalId, ItemCode = Item.Code, WritName = WritName, SFHBWS = SFHBWS }, EventArgs.Empty); };
            Panel bar = new Panel();
            bar.Dock = DockStyle.Top;
            bar.Height = 30;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            bar.Controls.Add(lblTitle);
            bar.Controls.Add(btnSave);
            bar.Controls.Add(btnClose);
            Controls.Add(txtContent);
            Controls.Add(bar);
            State = "CLOSE";
        }

        public InpatientEntity Inpatient { get; private set; }
        public MedicalRecordItemEntity Item { get; private set; }
        public MedicalRecordTemplateEntity Template { get; private set; }
        public MedicalRecordWritEntity Writ { get; private set; }
        /// <summary>NEW 新建未保存，BROWSE 已有文书，CLOSE 已关闭</summary>
        public string State { get; private set; }
        public bool Modified { get; private set; }
        /// <summary>保护模式：文书正被别的用户或电脑占用，只读</summary>
        public bool ProtectedMode { get; private set; }
        /// <summary>模板对话框交给新文书的上级医师、会诊、手术，新文书的标题上显示</summary>
        public string Handed { get; set; }
        public EventHandler DoFun, OpenRecord, TabText;
        private EventHandler closeTab;

        /// <summary>调用方交来的关闭页签事件：“关闭”按钮以文书（未保存时以其病人、项目和名称）触发它</summary>
        public EventHandler CloseTab
        {
            get { return closeTab; }
            set
            {
                closeTab = value;
                btnClose.Visible = value != null;
            }
        }

        public string Content { get { return txtContent.Text; } }

        /// <summary>装入一份文书：NEW 取模板内容，BROWSE 取文书内容</summary>
        public void Load(InpatientEntity inpatient, MedicalRecordTemplateEntity template, MedicalRecordItemEntity item, MedicalRecordWritEntity writ, string state, string content)
        {
            ReleaseLock();
            Inpatient = inpatient;
            Template = template;
            Item = item;
            Writ = writ;
            State = writ == null ? "NEW" : state;
            ProtectedMode = false;
            if (writ != null)
            {
                ProtectedMode = writ.DQDKYS != 0 && (writ.DQDKYS != SystemUtil.LoginUser.UserId || writ.DKIP00 != OtherTool.GetIPAddress());
                if (!ProtectedMode)
                {
                    writHandler.UpdateLockMedicalRecord(1, writ.InHospitalId, writ.ItemCode, writ.WritId);
                    holdsLock = true;
                }
            }
            loading = true;
            txtContent.Text = content ?? "";
            loading = false;
            txtContent.ReadOnly = ProtectedMode;
            btnSave.Enabled = !ProtectedMode;
            Modified = false;
            lblTitle.Text = "  " + WritName + "    " + ModuleView.DescribeValue(inpatient) + (ProtectedMode ? "    (只读)" : "") + (writ == null ? Handed : "");
        }

        public string WritName
        {
            get
            {
                if (Writ != null) return Writ.WritName;
                if (Item != null && (Item.Code == "48" || Item.Code == "71") && Template != null) return Template.Name;
                // 可多次书写的病程记录以日期区分，与页签名一致
                if (Item != null && Item.Code.StartsWith("3") && Item.IsOnly == "0") return Item.ItemName + "【" + SystemUtil.Now.ToString("yyyyMMdd") + "】";
                return Item == null ? "" : Item.ItemName;
            }
        }

        public string SFHBWS
        {
            get
            {
                if (Writ != null) return Writ.SFHBWS ?? "0";
                // 新文书：启用合并文书或项目属合并组（WSHBID 非 "0"）时合并，单页文书不合并
                return Item != null && Item.IsSinglePage != "1" && (writHandler.IsStartMergerRegion() || (!string.IsNullOrEmpty(Item.WSHBID) && Item.WSHBID != "0")) ? "1" : "0";
            }
        }

        /// <summary>保存：新文书插入 ZS_BLWS00，已有文书更新其内容</summary>
        public void Save()
        {
            if (ProtectedMode || State == "CLOSE")
            {
                return;
            }
            if (Writ == null)
            {
                MedicalRecordWritEntity writ = new MedicalRecordWritEntity();
                writ.InHospitalId = Inpatient.InHospitalId;
                writ.ItemCode = Item.Code;
                writ.WritName = WritName;
                writ.TemplateId = Template == null ? 0 : Template.Id;
                writ.CreatorId = SystemUtil.LoginUser.UserId;
                writ.CreatorName = SystemUtil.LoginUser.UserName;
                writ.SFHBWS = SFHBWS;
                writ.WSHBID = Item.WSHBID;
                writ.Content = txtContent.Text;
                writHandler.AddMedicalRecordWrit(writ);
                writHandler.UpdateLockMedicalRecord(1, writ.InHospitalId, writ.ItemCode, writ.WritId);
                holdsLock = true;
                Writ = writ;
                State = "BROWSE";
            }
            else
            {
                writHandler.UpdateMedicalRecordWritContent(Writ.WritId, txtContent.Text);
                Writ.Content = txtContent.Text;
            }
            Modified = false;
            if (DoFun != null) DoFun(Writ, EventArgs.Empty);
            if (TabText != null) TabText(Writ, EventArgs.Empty);
            if (OpenRecord != null) OpenRecord(Writ, EventArgs.Empty);
        }

        /// <summary>关闭：有改动时询问保存，解除占用</summary>
        public override bool Close()
        {
            if (State != "CLOSE" && Modified && !ProtectedMode)
            {
                DialogResult answer = MessageBox.Show("文书\"" + WritName + "\"已修改，是否保存？", "病历书写", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return false;
                }
                if (answer == DialogResult.Yes)
                {
                    Save();
                }
            }
            ReleaseLock();
            State = "CLOSE";
            Modified = false;
            return true;
        }

        /// <summary>删除当前文书所在区域：编辑区清空并关闭，行由调用方删除</summary>
        public void DeleteRegion()
        {
            ReleaseLock();
            loading = true;
            txtContent.Text = "";
            loading = false;
            Modified = false;
            State = "CLOSE";
        }

        private void ReleaseLock()
        {
            if (holdsLock && Writ != null)
            {
                writHandler.UpdateLockMedicalRecord(0, Writ.InHospitalId, Writ.ItemCode, Writ.WritId);
            }
            holdsLock = false;
        }
    }

    /// <summary>检验结果查看</summary>
    public class CheckOutView : ModuleView
    {
        public CheckOutView(params object[] args) : base("检验结果", args) { }
    }

    /// <summary>病历书写（NsOffice）</summary>
    public class NsOfficeEditorCreator
    {
        private static readonly NsOfficeEditorCreator instance = new NsOfficeEditorCreator();
        private readonly MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        public static NsOfficeEditorCreator Instance { get { return instance; } }

        private static NsOfficeEditor Editor(Control control)
        {
            while (control != null && !(control is NsOfficeEditor))
            {
                control = control.Controls.Count > 0 ? control.Controls[0] : null;
            }
            return (NsOfficeEditor)control;
        }

        public Control GetForm_EMREditorNsOfficeWrite1() { return new NsOfficeEditor(); }
        public ResidentControl GetForm_EMRControl(Control control) { return Editor(control); }
        public Type GetForm_Type() { return typeof(NsOfficeEditor); }
        public bool GetEMREditorType(Control control) { return control is NsOfficeEditor; }

        public void GetNsOffice(Control control, InpatientEntity inpatient, MedicalRecordTemplateEntity template, MedicalRecordItemEntity item, MedicalRecordWritEntity writ, string state, int position, string text)
        {
            string content = writ != null ? writHandler.GetMedicalRecordWritContent(writ.WritId) : (template == null ? "" : template.Content);
            Editor(control).Load(inpatient, template, item, writ, state, content);
        }

        /// <summary>模板对话框为新文书选定的上级医师、会诊、手术（未选的为空）</summary>
        public void GetNsOfficefrmSRT(Control control, string cfysxm, string cfys00, string cfdjbh, string cfdjmc, string hzid00, string ssdh00)
        {
            Editor(control).Handed = (cfys00 == "" ? "" : "    上级医师：" + cfysxm + "（" + cfys00 + "，" + cfdjmc + " " + cfdjbh + "）")
                + (hzid00 == "" ? "" : "    会诊：" + hzid00) + (ssdh00 == "" ? "" : "    手术：" + ssdh00);
        }
        public void GetLoadFormPoision(Control control, int width, int y) { }
        public void EMREditorDoFun(Control control, EventHandler handler) { Editor(control).DoFun = handler; }
        public void EMREditorRecord(Control control, EventHandler handler) { Editor(control).OpenRecord = handler; }
        public void EMREditorClick(Control control, EventHandler handler) { Editor(control).CloseTab = handler; }
        public void EMREditorTabText(Control control, EventHandler handler) { Editor(control).TabText = handler; }
        public void OpenSave(Control control) { Editor(control).Save(); }
        public void BrokenNetworkSave(Control control) { Editor(control).Save(); }

        public string ReturnSFHBWS(Control control) { return Editor(control).SFHBWS; }
        public string ReturnIsSingle(Control control) { return Editor(control).SFHBWS == "1" ? "0" : "1"; }
        public string ReturnXMFL00(Control control) { NsOfficeEditor e = Editor(control); return e.Item == null ? "" : e.Item.XMFL00; }
        public string ReturneditorState(Control control) { return Editor(control).State; }
        public int ReturnWritId(Control control) { NsOfficeEditor e = Editor(control); return e.Writ == null ? 0 : e.Writ.WritId; }
        public string ReturnWritName(Control control) { return Editor(control).WritName; }
        public int ReturnDoctorId(Control control)
        {
            NsOfficeEditor e = Editor(control);
            if (e.Writ == null) return SystemUtil.LoginUser.UserId;
            return e.Writ.FinalDoctorId != 0 ? e.Writ.FinalDoctorId : e.Writ.CreatorId;
        }
        public bool SetIsProtectedMode(Control control) { return Editor(control).ProtectedMode; }
        public bool SetDocModified(Control control) { return Editor(control).Modified; }
        public void SetDeleteRegion(Control control) { Editor(control).DeleteRegion(); }

        /// <summary>把另一个编辑区的新文书装入已打开的编辑区</summary>
        public void SetffWriteValue(Control control, Control source, InpatientEntity inpatient)
        {
            NsOfficeEditor from = Editor(source);
            Editor(control).Load(inpatient, from.Template, from.Item, from.Writ, from.State, from.Content);
        }

        /// <summary>已打开的编辑区改为显示所选文书</summary>
        public void SetffWriteValue(Control control, MedicalRecordWritEntity writ, string state)
        {
            NsOfficeEditor e = Editor(control);
            e.Load(e.Inpatient, null, writHandler.GetMedicalRecordItem(writ.ItemCode), writ, state, writHandler.GetMedicalRecordWritContent(writ.WritId));
        }

        public void SetFrmWritePromptMessage(int writId) { }
        public void EMREditorPostil(Control control, string postil, string position) { }
        public void SetShowHistory(Control control, Control tabControl, EventHandler referHide, EventHandler quoted, EventHandler quotedTZ, string kind) { }
        public void SetEMREditorPanel(ResidentControl control, EventHandler referHide) { }
        public void GetForm_ShowHistory(Control control) { }
        public void SetEMREditorsplit(Control control) { }
        public void SetDelete(Control control) { }

        public ResidentControl GetForm_CheckOut(InpatientEntity inpatient) { return new CheckOutView(inpatient); }
        public ResidentControl GetForm_CheckOut(InpatientEntity inpatient, string barcode) { return new CheckOutView(inpatient, "条码：" + barcode); }
        public ResidentControl GetForm_CheckOut(Control control) { return ModuleView.Find(control, "检验结果"); }
        public Type GetCheckOut_Type() { return typeof(CheckOutView); }
        public void SetCheckOutEvent(Control control, EventHandler quote) { ModuleView.Find(control, null).On("引用", quote); }
        public void SetCheckPrintVisible(Control control) { }
        public void SetCheckButtonVisible(Control control) { }
        public void SetReport(Control control, string date, string itemId) { ModuleView.Find(control, null).Keep("报告", date + " " + itemId); }

        public Control GetForm_CheckPathology(InpatientEntity inpatient) { return new ModuleView("病理报告", inpatient); }
        public UserControl GetForm_WorkField() { return new ModuleView("科研申请"); }
        public Form GetForm_FrmSetTemplate(InpatientEntity inpatient, string kind) { return new ModuleForm("存为模板", inpatient); }

        public Control GetForm_EMRBrowserDisease(InpatientEntity inpatient, bool multiControl, bool readOnly) { return new ModuleView("病程浏览", inpatient); }
        public void SetEMRBrowserDisease(Control control, EventHandler openRecord) { ModuleView.Find(control, null).On("打开文书", openRecord); }
        public Control GetForm_Neonatal(InpatientEntity inpatient, bool multiControl, bool readOnly) { return new ModuleView("新生儿病历", inpatient); }
        public void EMRNeonatalRecord(Control control, EventHandler openRecord) { ModuleView.Find(control, null).On("打开文书", openRecord); }

        /// <summary>文书总览（检验、检查、病理、图文）</summary>
        public ResidentControl GetForm_EMROpenWriteControl(MedicalRecordWritEntity writ, InpatientEntity inpatient)
        {
            ModuleView view = new ModuleView("文书总览", inpatient, "文书：" + writ.WritName + "（" + writ.WritId + "）");
            view.Name = "EMREditorOpenWrite";
            return view;
        }
        public ResidentControl GetForm_EMROpenWriteControl(Control control) { return ModuleView.Find(control, "文书总览"); }
        public void SetEMROpenWriteControl(ResidentControl control, MedicalRecordWritEntity writ) { ((ModuleView)control).Keep("文书", writ.WritName + "（" + writ.WritId + "）"); }
    }
}
