namespace Medical.Resident.Inpatient
{
    public partial class FrmInpatientInfo : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Medical.Control.DictionarySelector.SelectBox txtMz;
        private Medical.Control.DictionarySelector.SelectBox txtGj;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.DotNetBar.LabelX labelX77;
        private Medical.Control.DictionarySelector.SelectBox txtHyzk;
        private Medical.Control.DictionarySelector.SelectBox txtZy;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNl;
        private DevComponents.DotNetBar.LabelX lblnls0;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtXB;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCsrq;
        private DevComponents.DotNetBar.LabelX labelX69;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXM;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGzdw;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdwbm;
        private DevComponents.DotNetBar.Controls.TextBoxX txtztqk;
        private DevComponents.DotNetBar.LabelX labelX81;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.Controls.TextBoxX txtxzdh;
        private DevComponents.DotNetBar.LabelX labelX131;
        private Medical.Control.DictionarySelector.SelectBox txtLxrgx;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLxr;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.LabelX labelX83;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBah;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZJHM;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbZJLX;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLXRDZ1;
        private DevComponents.DotNetBar.LabelX labelX109;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbXx;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancle;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtxzz1;
        private Medical.Control.DictionarySelector.SelectBox txtxzx;
        private Medical.Control.DictionarySelector.SelectBox txtxzs;
        private Medical.Control.DictionarySelector.SelectBox txtxzz;
        private DevComponents.DotNetBar.LabelX labelX130;
        private DevComponents.DotNetBar.LabelX labelX125;
        private DevComponents.DotNetBar.LabelX labelX122;
        private DevComponents.DotNetBar.LabelX labelX119;
        private DevComponents.DotNetBar.Controls.TextBoxX txtxzyb;
        private DevComponents.DotNetBar.LabelX labelX132;
        private DevComponents.DotNetBar.LabelX labelX115;
        private DevComponents.DotNetBar.Controls.TextBoxX txtybkh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbxblx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfb;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Medical.Control.DictionarySelector.SelectBox txtjg;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRylx;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
