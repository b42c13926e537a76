// CtrlApache's constructors (type and id0000 are ResidentControl's).
using System.Collections.Generic;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache
    {
        public CtrlApache(InpatientEntity inpatient)
        {
            InitializeComponent();
            this.inpatient = inpatient;
            this.commonValueList = new List<MaxMinValueEntity>();
        }

        /// <summary>type "1" opens the saved sheet id0000 on load</summary>
        public CtrlApache(InpatientEntity inpatient, string type, int id0000)
            : this(inpatient)
        {
            this.type = type;
            this.id0000 = id0000;
        }
    }
}
