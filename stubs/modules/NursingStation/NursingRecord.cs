// Stands in for the nursing-record subsystem's sheets (Com.Obvivio.NursingStation.NursingRecord) that the nurse station opens in its tabs.
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.StandIn;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CtrlRenalTherapyRecord : NurseModuleView
    {
        public CtrlRenalTherapyRecord(Vw_bq_zybrlb_ydhlDTO inpatient) : base("肾脏替代治疗记录", inpatient) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlOperationPatientTransferRecord : NurseModuleView
    {
        public CtrlOperationPatientTransferRecord(Vw_bq_zybrlb_ydhlDTO inpatient) : base("手术病人转出交接班记录", inpatient) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlOperationPatientTransfer : NurseModuleView
    {
        public CtrlOperationPatientTransfer(Vw_bq_zybrlb_ydhlDTO inpatient) : base("手术病人交接记录", inpatient) { }
        public CtrlOperationPatientTransfer(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("手术病人交接记录", inpatient, "类型", type) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    /// <summary>按类型（单号）区分的护理记录单</summary>
    public class CtrlNursingRecord : NurseModuleView
    {
        public CtrlNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlClinicalNursing : NurseModuleView
    {
        public CtrlClinicalNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("临床护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlClininalNursing : NurseModuleView
    {
        public CtrlClininalNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("一般护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlClinicalNursingRecord : NurseModuleView
    {
        public CtrlClinicalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) : base("护理记录单", inpatient, "类别", hldlb0) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) { Keep("类别", hldlb0); Rebind(inpatient); }
    }

    public class CtrlPatientAdmissionNursingRecord : NurseModuleView
    {
        public CtrlPatientAdmissionNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) : base("入院护理评估记录", inpatient, "类别", hldlb0) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) { Keep("类别", hldlb0); Rebind(inpatient); }
    }

    public class CtrlNeonatalClinicalObservation : NurseModuleView
    {
        public CtrlNeonatalClinicalObservation(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("新生儿临床观察记录", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlNeonatalNursing : NurseModuleView
    {
        public CtrlNeonatalNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("新生儿护理记录", inpatient) { }
    }

    public class CtrlNeonatalNursingRecord : NurseModuleView
    {
        public CtrlNeonatalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("新生儿护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlObstetricsNursing : NurseModuleView
    {
        public CtrlObstetricsNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("产科护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlOperationNursing : NurseModuleView
    {
        public CtrlOperationNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("手术护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlOperNursing : NurseModuleView
    {
        public CtrlOperNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("手术护理记录", inpatient, "类型", type) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlIntensiveNursing : NurseModuleView
    {
        public CtrlIntensiveNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("危重护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlJchlNursing : NurseModuleView
    {
        public CtrlJchlNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("基础护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlPainCareRecord : NurseModuleView
    {
        public CtrlPainCareRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("疼痛护理记录单", inpatient, "类型", type) { }
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlPainRecord : NurseModuleView
    {
        public CtrlPainRecord(Vw_bq_zybrlb_ydhlDTO inpatient) : base("疼痛评估记录", inpatient) { }
    }

    public class CtrlDaySurgeryRecord : NurseModuleView
    {
        public CtrlDaySurgeryRecord(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("日间手术记录", inpatient, "类型", type) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlNursingRecordSS : NurseModuleView
    {
        public CtrlNursingRecordSS(Vw_bq_zybrlb_ydhlDTO inpatient) : base("护理记录单", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlZyhlpjPatient : NurseModuleView
    {
        public CtrlZyhlpjPatient(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("中医护理评价", inpatient, "类型", type) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlHealthEduNursing : NurseModuleView
    {
        public CtrlHealthEduNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("健康教育记录", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlKFHealthEduNursing : NurseModuleView
    {
        public CtrlKFHealthEduNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("康复健康教育记录", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlFirstNursing : NurseModuleView
    {
        public CtrlFirstNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("首次护理评估", inpatient, "类型", type) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlFirstNursingRecord : NurseModuleView
    {
        public CtrlFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient) : base("首次护理记录", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlKFFirstNursingRecord : NurseModuleView
    {
        public CtrlKFFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatient) : base("康复首次护理记录", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlBradenScaleNursing : NurseModuleView
    {
        public CtrlBradenScaleNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("Braden压疮评估", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class BradenScaleNursing : NurseModuleView
    {
        public BradenScaleNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("Braden压疮评分表", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class BarthelScoreNursing : NurseModuleView
    {
        public BarthelScoreNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("Barthel指数评分", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class RiskAssessmentChoking : NurseModuleView
    {
        public RiskAssessmentChoking(Vw_bq_zybrlb_ydhlDTO inpatient, string xmlbid) : base("噎食风险评估", inpatient, "表单", xmlbid) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlFallingBedNursing : NurseModuleView
    {
        public CtrlFallingBedNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("跌倒坠床评估", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class FallingBedNursing : NurseModuleView
    {
        public FallingBedNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("跌倒坠床评分表", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlInRiskEvaluaNursing : NurseModuleView
    {
        public CtrlInRiskEvaluaNursing(Vw_bq_zybrlb_ydhlDTO inpatient) : base("入院风险评估", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlRiskOfDeepVeinThrombosis : NurseModuleView
    {
        public CtrlRiskOfDeepVeinThrombosis(Vw_bq_zybrlb_ydhlDTO inpatient) : base("深静脉血栓风险评估", inpatient) { }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlBloodGlucoseMonitor : NurseModuleView
    {
        public CtrlBloodGlucoseMonitor(Vw_bq_zybrlb_ydhlDTO inpatient) : base("血糖监测", inpatient) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlRealTimeBloodGlucose : NurseModuleView
    {
        public CtrlRealTimeBloodGlucose(Vw_bq_zybrlb_ydhlDTO inpatient) : base("实时血糖", inpatient) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlBloodKetoneMonitor : NurseModuleView
    {
        public CtrlBloodKetoneMonitor(Vw_bq_zybrlb_ydhlDTO inpatient) : base("血酮监测", inpatient) { }
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    /// <summary>血液透析 / ICU血透 / CRRT 记录单（按类型区分）</summary>
    public class CtrlHemodialysisNursing : NurseModuleView
    {
        public CtrlHemodialysisNursing(string recordId, Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("血液透析记录单", inpatient, "记录ID", recordId, "类型", type) { }
        public void RebindDate(string recordId, Vw_bq_zybrlb_ydhlDTO inpatient) { Keep("记录ID", recordId); Rebind(inpatient); }
    }

    public class CtrlIntenDayNiCareNursing : NurseModuleView
    {
        public CtrlIntenDayNiCareNursing(string recordId, Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("重症日夜护理记录单", inpatient, "记录ID", recordId, "类型", type) { }
        public void RebindDate(string recordId, Vw_bq_zybrlb_ydhlDTO inpatient) { Keep("记录ID", recordId); Rebind(inpatient); }
    }
}
