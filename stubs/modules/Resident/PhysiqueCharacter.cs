// Stands in for the nursing-record and vital-signs controls of the suite's nursing subsystem (Medical.Resident.PhysiqueCharacter) that the doctor station opens.
using Medical.Entity.Common;
using ModuleLib;

namespace Medical.Resident.PhysiqueCharacter
{
    public class CtrlAnimalHeatInput : ModuleView
    {
        public CtrlAnimalHeatInput(int inHospitalId, bool readOnly) : base("体温录入", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlAnimalHeatReport1 : ModuleView
    {
        public CtrlAnimalHeatReport1(int inHospitalId, bool readOnly) : base("体温单", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientData(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    public class CtrlBloodGlucoseMonitor : ModuleView
    {
        public CtrlBloodGlucoseMonitor(int inHospitalId, bool readOnly) : base("血糖监测", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientData(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    public class CtrlBloodGlucoseMonitor1 : ModuleView
    {
        public CtrlBloodGlucoseMonitor1(int inHospitalId, bool readOnly) : base("实时血糖监测", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientData(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    public class CtrlBloodGlucoseMonitorNJ : ModuleView
    {
        public CtrlBloodGlucoseMonitorNJ(int inHospitalId, bool readOnly) : base("血糖监测", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlBloodGlucoseMonitorNJZYY : ModuleView
    {
        public CtrlBloodGlucoseMonitorNJZYY(int inHospitalId, bool readOnly) : base("血糖监测", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlCriticalCare : ModuleView
    {
        public CtrlCriticalCare(int inHospitalId, bool readOnly) : base("危重护理记录单", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlNewbornNursing : ModuleView
    {
        public CtrlNewbornNursing(int inHospitalId, bool readOnly) : base("新生儿护理记录单", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientData(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    public class CtrlNeonatalNursing : ModuleView
    {
        public CtrlNeonatalNursing(string inHospitalId, bool readOnly) : base("儿科护理记录单", "住院ID：" + inHospitalId) { }
        public void ResetInpatient(string inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlClininalNursing : ModuleView
    {
        public CtrlClininalNursing(int inHospitalId, bool readOnly) : base("临床护理记录单", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientData(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    public class CtrlClinicNursing : ModuleView
    {
        public CtrlClinicNursing(string inHospitalId, bool readOnly, InpatientEntity inpatient) : base("门诊护理记录单", inpatient) { }
        public void ResetInpatient(string inHospitalId, InpatientEntity inpatient) { Reset(inpatient); }
    }

    public class CtrlEmergencyNursing : ModuleView
    {
        public CtrlEmergencyNursing(string inHospitalId, bool readOnly, InpatientEntity inpatient) : base("急诊护理记录单", inpatient) { }
        public void ResetInpatient(string inHospitalId, InpatientEntity inpatient) { Reset(inpatient); }
    }

    public class CtrlInternalNursing : ModuleView
    {
        public CtrlInternalNursing(string inHospitalId, bool readOnly) : base("内科护理记录单", "住院ID：" + inHospitalId) { }
        public void ResetInpatient(string inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlSurgeryNursing : ModuleView
    {
        public CtrlSurgeryNursing(string inHospitalId, bool readOnly) : base("外科护理记录单", "住院ID：" + inHospitalId) { }
        public void ResetInpatient(string inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlObstetricsNursing : ModuleView
    {
        public CtrlObstetricsNursing(string inHospitalId, bool readOnly) : base("产科护理记录单", "住院ID：" + inHospitalId) { }
        public void ResetInpatient(string inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlNursingRecord : ModuleView
    {
        public CtrlNursingRecord(int inHospitalId, bool readOnly, string type) : base("护理记录单", "住院ID：" + inHospitalId, "类别：" + type) { }
        public void RebindDate(int inHospitalId, string type) { Reset("住院ID：" + inHospitalId, "类别：" + type); }
    }

    /// <summary>按病人重绑的评估单、记录单替身</summary>
    public class PatientRecordView : ModuleView
    {
        public PatientRecordView(string moduleName, InpatientEntity inpatient, params object[] more) : base(moduleName, Join(inpatient, more)) { }
        public void RebindDate(InpatientEntity inpatient) { Reset(inpatient); }
        public void RebindData(InpatientEntity inpatient) { Reset(inpatient); }

        private static object[] Join(InpatientEntity inpatient, object[] more)
        {
            object[] args = new object[more.Length + 1];
            args[0] = inpatient;
            more.CopyTo(args, 1);
            return args;
        }
    }

    public class CtrlDaySurgeryRecord : PatientRecordView
    {
        public CtrlDaySurgeryRecord(InpatientEntity inpatient, string type) : base("日间手术记录", inpatient, "类别：" + type) { }
    }

    public class CtrlKFFirstNursingRecord : PatientRecordView
    {
        public CtrlKFFirstNursingRecord(InpatientEntity inpatient) : base("康复首次护理记录", inpatient) { }
    }

    public class CtrlKFHealthEduNursing : PatientRecordView
    {
        public CtrlKFHealthEduNursing(InpatientEntity inpatient) : base("康复健康教育", inpatient) { }
    }

    public class CtrlOperationPatientTransfer : PatientRecordView
    {
        public CtrlOperationPatientTransfer(InpatientEntity inpatient) : base("手术病人交接", inpatient) { }
        public CtrlOperationPatientTransfer(InpatientEntity inpatient, string type) : base("手术病人交接", inpatient, "类别：" + type) { }
    }

    public class CtrlOperNursing : PatientRecordView
    {
        public CtrlOperNursing(InpatientEntity inpatient, string type) : base("手术护理记录", inpatient, "类别：" + type) { }
    }

    public class CtrlZyhlpjPatient : PatientRecordView
    {
        public CtrlZyhlpjPatient(InpatientEntity inpatient, string type) : base("住院护理评估", inpatient, "类别：" + type) { }
    }

    public class BarthelScoreNursing : PatientRecordView
    {
        public BarthelScoreNursing(InpatientEntity inpatient) : base("Barthel评分", inpatient) { }
    }

    public class BradenScaleNursing : PatientRecordView
    {
        public BradenScaleNursing(InpatientEntity inpatient) : base("Braden评分", inpatient) { }
    }

    public class CtrlBradenScaleNursing : PatientRecordView
    {
        public CtrlBradenScaleNursing(InpatientEntity inpatient) : base("Braden评分", inpatient) { }
    }

    public class CtrlFallingBedNursing : PatientRecordView
    {
        public CtrlFallingBedNursing(InpatientEntity inpatient) : base("跌倒坠床评估", inpatient) { }
    }

    public class CtrlFirstNursing : PatientRecordView
    {
        public CtrlFirstNursing(InpatientEntity inpatient, string type) : base("首次护理评估", inpatient, "类别：" + type) { }
    }

    public class CtrlFirstNursingRecord : PatientRecordView
    {
        public CtrlFirstNursingRecord(InpatientEntity inpatient) : base("首次护理记录", inpatient) { }
    }
}

namespace Medical.Resident.PhysiqueCharacter.NanJingHospital
{
    public class CtrlClinicalNursing : ModuleView
    {
        public CtrlClinicalNursing(int inHospitalId, bool readOnly, string type) : base("临床护理记录单", "住院ID：" + inHospitalId, "类别：" + type) { }
        public void RebindDate(int inHospitalId, string type) { Reset("住院ID：" + inHospitalId, "类别：" + type); }
    }
}
