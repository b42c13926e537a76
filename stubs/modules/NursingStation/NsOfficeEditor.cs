// Stands in for the nurse station's NsOffice document editor: a TextBox editor that saves the document in ZS_BLWS00 through ZS_BLWS00Handler and then raises DoFun with the saved document.
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NsOfficeEditor
{
    /// <summary>护理文书编辑区：NEW 取模板内容新建，BROWSE 打开已有文书（只读，点“修改”后可改）</summary>
    public class EMREditorNsOfficeWrite : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private readonly Label lblTitle = new Label();
        private readonly TextBox txtContent = new TextBox();
        private readonly Button btnSave = new Button();
        private readonly Button btnEdit = new Button();
        private bool modified;

        public EMREditorNsOfficeWrite()
        {
            Name = "EMREditorNsOfficeWrite";
            Dock = DockStyle.Fill;
            txtContent.Multiline = true;
            txtContent.ScrollBars = ScrollBars.Both;
            txtContent.Dock = DockStyle.Fill;
            txtContent.Font = new Font(FontFamily.GenericMonospace, 11f);
            txtContent.TextChanged += delegate { modified = true; };
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Right;
            btnSave.Click += delegate { Save(); };
            btnEdit.Text = "修改";
            btnEdit.Dock = DockStyle.Right;
            btnEdit.Click += delegate { editorState = "EDIT"; ShowState(); };
            Panel bar = new Panel();
            bar.Dock = DockStyle.Top;
            bar.Height = 30;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            bar.Controls.Add(lblTitle);
            bar.Controls.Add(btnEdit);
            bar.Controls.Add(btnSave);
            Controls.Add(txtContent);
            Controls.Add(bar);
        }

        public Vw_bq_zybrlb_ydhlDTO inpatient { get; set; }
        public Zs_blmb01ExtDTO template { get; set; }
        public Zs_blws00ExtDTO entry { get; set; }
        /// <summary>NEW 新建，BROWSE 只读浏览，EDIT 修改</summary>
        public string editorState { get; set; }
        public int remindId { get; set; }
        public string remindDate { get; set; }

        /// <summary>保存后以保存的文书（Zs_blws00ExtDTO）为 sender 触发</summary>
        public event EventHandler DoFun;

        public string Content { get { return txtContent.Text; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtContent.Text = entry != null ? ZS_BLWS00Handler.GetMedicalRecordWritContent(entry.Wsid00) : (template != null ? template.Mbnr00 : "");
            modified = false;
            ShowState();
        }

        private void ShowState()
        {
            string name = entry != null ? entry.Wsmc00 : (template != null ? template.Mbmc00 : "");
            lblTitle.Text = (inpatient != null ? inpatient.Xm0000 + "  " : "") + name + (editorState == "BROWSE" ? "（只读）" : "");
            txtContent.ReadOnly = editorState == "BROWSE";
            btnSave.Enabled = editorState != "BROWSE";
            btnEdit.Visible = editorState == "BROWSE";
        }

        /// <summary>新建文书写入 ZS_BLWS00，已有文书更新正文；然后触发 DoFun</summary>
        public void Save()
        {
            if (entry == null)
            {
                Zs_blws00ExtDTO writ = new Zs_blws00ExtDTO();
                writ.Zyid00 = inpatient.Zyid00;
                writ.Wslb00 = "1";
                writ.Blxmbh = template.Xmbh00;
                writ.Wsmc00 = template.Mbmc00;
                writ.Pxrq00 = DateTime.Now.ToString("yyyyMMdd");
                writ.Mbid00 = template.Mbid00;
                writ.Wsnr00 = txtContent.Text;
                writ.Dqdkys = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                writ.Dkip00 = SystemUtil.getIp();
                ZS_BLWS00Handler.InsertMedicalRecordWrit(writ);
                entry = writ;
            }
            else
            {
                entry.Wsnr00 = txtContent.Text;
                ZS_BLWS00Handler.UpdateMedicalRecordWritContent(entry);
            }
            editorState = "EDIT";
            modified = false;
            ShowState();
            if (DoFun != null)
            {
                DoFun(entry, EventArgs.Empty);
            }
        }

        /// <summary>关闭前问是否保存未保存的修改</summary>
        public override bool Close()
        {
            if (!modified || editorState == "BROWSE")
            {
                return true;
            }
            DialogResult answer = MessageBox.Show("文书已修改，是否保存？", "护理文书", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                Save();
            }
            return answer != DialogResult.Cancel;
        }
    }
}
