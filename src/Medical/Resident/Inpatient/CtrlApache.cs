using System;
using DevComponents.DotNetBar;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : Medical.Resident.ResidentControl.ResidentControl
    {
        private DevComponents.DotNetBar.Bar MainBar;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonItem btndelete;
        private DevComponents.DotNetBar.ButtonItem buttonItemPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        /// <summary>
        /// Most scored items below are declared as a group: a PanelEx, one or two LabelX, a
        /// TextBoxX and a ComboBoxEx whose names share a stem, for example txt_SC01DF with
        /// cmb_SC0100.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SC01DF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SC0100;
        private DevComponents.DotNetBar.PanelEx panelEx19;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_COIDF0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_COI000;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SC00DF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SC0000;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_HCO3DF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_HCO300;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_PAO2DF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_PAO200;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SERPDF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SERUMP;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_AGEDF0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_AGE000;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_GCSDF0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_GCS000;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_WBCDF0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_WBC000;
        private DevComponents.DotNetBar.PanelEx panelEx23;
        /// <summary>
        /// buttonX1 is the only ButtonX here, while the other buttons are ButtonItem fields.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX27;
        /// <summary>
        /// txt_DCW000, txt_PDRA00, txt_PDR000 and txt_APADF0 have no matching ComboBoxEx among
        /// these fields, unlike the other text boxes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_DCW000;
        private DevComponents.DotNetBar.PanelEx panelEx21;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_PDRA00;
        private DevComponents.DotNetBar.PanelEx panelEx22;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.PanelEx panelEx20;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_PDR000;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_APADF0;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_HTDF00;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_HT0000;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SERSDF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SERUMS;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ADO2DF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_ADO200;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_DMXYDF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DMXYPH;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_HLPLDF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_HXPL00;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_XLDF00;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_XL0000;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_MMHGDF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_MMHG00;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TWDF00;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_TW0000;
        private DevComponents.DotNetBar.LabelX labelX1;
        private InpatientEntity inpatient;
        private EventHandler exitHandler;
        /// <summary>
        /// This starts as null, and only a container assigned to it later gets disposed below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard dispose pattern: disposing is true from an explicit Dispose call and false when
        /// reached from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, because during
            // finalization they may already have been finalized. components stays null when
            // nothing was put into it, so the null check avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both the explicit and the finalizer path, and runs last, so the base
            // control frees its own resources after the components it owns.
            base.Dispose(disposing);
        }
    }
}
