/*
 * Holds inpatient and exit-handler state for a resident control, and releases its component
 * container before the base control cleans up.
 */
using System;
using DevComponents.DotNetBar;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : Medical.Resident.ResidentControl.ResidentControl
    {
        private InpatientEntity inpatient;
        private EventHandler exitHandler;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // If disposing is false or there is no container, this step is skipped and only the
            // base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
