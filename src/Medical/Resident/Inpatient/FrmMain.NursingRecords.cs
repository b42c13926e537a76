/*
 * Routes a selection in the inpatient tree to the nursing-record screen that shows it, and opens
 * external pages for the current patient. ShowNursingRecord reads system parameters to pick one
 * table that maps node names to openers. Each opener uses trvInpatient.SelectedNode only as a gate
 * and takes the patient from the Tag of the inpatientNode field. It then adds a tab to tabcontrol
 * through AddTabs, or reuses one already open. ShowLinkCall fills patient and user values into a
 * configured link and opens it in the browser mode chosen for the tab name, while
 * ShowHuLiWenShuXing opens a configured address checked by IsUrl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using TreeNode = System.Windows.Forms.TreeNode;
using Newtonsoft.Json.Linq;

namespace Medical.Resident.Inpatient {
    public partial class FrmMain : Form, ModuleLib.IModuleShowMessageHandler {

        /// <summary>
        /// Picks one table by system parameters, first match wins: ZS_HLDSSYYMC other than "N",
        /// then ZS_YSSFKYCKHLWS = "Y", then ZS_HLWSYSHSJCTX = "Y", then XT_HLDLBH = "1", then "2",
        /// else the standard table. A node name absent from the chosen table does nothing. The same
        /// name can open different screens per table: "NewbornNursing" calls ShowNewbornNursingInfo
        /// in the first and standard tables, ShowCommonNursingInfo("24") under ZS_HLWSYSHSJCTX,
        /// ShowCommonNursingInfo("22") under XT_HLDLBH "1"… no, "24" there, and "22" under
        /// XT_HLDLBH "2".
        /// </summary>
        private void ShowNursingRecord(string nodeName) {

            // A missing ZS_HLDSSYYMC reads as "N", so this table is used only when the parameter
            // is set to some other value.
            if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") != "N") {
                // 临床护理记录单
                if (nodeName == "ClininalRmyy" || nodeName == "ClinicalNursing") {
                    // The string code is passed unchanged to ShowCommonNursingInfo, which hands it
                    // to CtrlNursingRecord. Codes are compared as text, so "22" and "52" get
                    // special handling there.
                    ShowCommonNursingInfo("4");
                }
                    // 新生儿护理记录单
                else if (nodeName == "NewbornRmyy" || nodeName == "NeonatalNursingRecord") {
                    // ClinicalNursing-style aliases let this table serve tree configurations that
                    // use either spelling of a node name.
                    ShowCommonNursingInfo("24");
                }
                    // 手术安全核查护理记录单
                else if (nodeName == "OperationRmyy") {
                    ShowCommonNursingInfo("5");
                }
                    // 产科护理记录单
                else if (nodeName == "ObstetricsRmyy") {
                    ShowCommonNursingInfo("23");
                }
                    // 新生儿临床观察记录单
                else if (nodeName == "NeonatalRmyy" ||nodeName == "NeonatalClinicalObservation") {
                    // Code "22" also makes ShowCommonNursingInfo retitle the new tab after adding
                    // it.
                    ShowCommonNursingInfo("22");
                }
                    // 重症护理记录单
                else if (nodeName == "CriticalCareRmyy" || nodeName == "IntenCareUnitNursing") {
                    ShowCommonNursingInfo("2");
                }
                    // 压力性损伤风险评估表
                else if (nodeName == "BradenScaleNursing") {
                    // Assessment forms such as this one have their own openers instead of a code
                    // passed to the common nursing control.
                    ShowBradenScaleNursing();
                }
                    // 入院一级护理评估单
                else if (nodeName == "CtrlFirstNursingRecord") {
                    ShowFirstNursingRecord();
                }
                    // 巴氏评分坠床高危评估单
                else if (nodeName == "BarthelScoreNursing") {
                    ShowBarthelScoreNursing();
                }
                    // 内科住院病人护理记录单
                else if (nodeName == "ClininalNjxyy") {
                    // The NJ opener keeps one CtrlClinicalNursing tab shared by codes "4", "2" and
                    // "26", so switching between these nodes reloads and renames that tab.
                    ShowCommonNursingNJInfo("4");
                }
                    // 监护病房住院病人护理记录单 
                else if (nodeName == "CriticalNjxyy") {
                    ShowCommonNursingNJInfo("2");
                }
                    // 一般专科住院病人护理记录单
                else if (nodeName == "RoutineNjxyy") {
                    ShowCommonNursingNJInfo("26");
                }
                    // 新生儿护理记录单
                else if (nodeName == "NewbornNjxyy") {
                    // This alias uses the common control with code "22", not the NJ control used
                    // by the entries just above.
                    ShowCommonNursingInfo("22");
                }
                    // 门诊病人护理记录单
                else if (nodeName == "ClinicNursing") {
                    // ShowCommon2NursingInfo takes a control name instead of a numeric code.
                    ShowCommon2NursingInfo("CtrlClinicNursing");
                }
                    // 外科住院病人护理记录单
                else if (nodeName == "SurgeryNursing") {
                    ShowCommon2NursingInfo("CtrlSurgeryNursing");
                }
                    // 内科住院病人护理记录单
                else if (nodeName == "InternalNursing") {
                    ShowCommon2NursingInfo("CtrlInternalNursing");
                }
                    // 产科护理记录单
                else if (nodeName == "ObstetricsNursing") {
                    ShowCommon2NursingInfo("CtrlObstetricsNursing");
                }
                    // 新生儿护理记录单
                else if (nodeName == "NeonatalNursing") {
                    ShowCommon2NursingInfo("CtrlNeonatalNursing");
                }
                    // 急诊病人护理记录单
                else if (nodeName == "EmergencyNursing") {
                    ShowCommon2NursingInfo("CtrlEmergencyNursing");
                }
                    // 新生儿护理记录单
                else if (nodeName == "NewbornNursing") {
                    ShowNewbornNursingInfo();
                }
                    // 血糖监测记录单
                else if (nodeName == "BloodGlucoseMonitor") {
                    // The parameter is read again here. Only the exact value "NJXYY" selects the
                    // NJ glucose screen. Any other non-"N" value that reached this table uses the
                    // standard one.
                    if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "NJXYY")
                        ShowBloodGlucoseMonitorNJInfo();
                    else
                        ShowBloodGlucoseMonitorInfo();
                }
                   // 实时血糖记录单
                 else if (nodeName == "BloodGlucoseMonitor1") {
                    ShowBloodGlucoseMonitorInfo1();
                } 
                    // 儿科病人护理记录单
                else if (nodeName == "CtrlKFFirstNursingRecord") {
                    ShowKFFirstNursingRecord();
                }
                    // 手术病人转运交接护理记录单
                else if (nodeName == "OperationPatientTransferSermyy") {
                    ShowOperationPatientTransfer();
                }
                    // 手术安全核查护理记录单
                else if (nodeName == "OperationSafety") {
                    ShowOperationSafety();
                }
                    // 术中护理记录单
                else if (nodeName == "OperationNurse") {
                    ShowOperationNurse();
                }
                    // 糖尿病足风险评关护理记录单
                else if (nodeName == "CtrlFmRecord") {
                    ShowFmRecord();
                }
                    // cpro记录单
                else if (nodeName == "Cprorecord") {
                    ShowCommonNursingInfo("56");
                }
                    // 入院一级护理评估单
                else if (nodeName == "CtrlFirstNursingRecordQZZYY") {
                    ShowFirstNursingRecord();
                }
                    // 跌倒/ 坠床高危评分护理记录
                else if (nodeName == "FallingBedNursingQZZYY") {
                    // ShowPrint also takes a string code, kept separate from the
                    // ShowCommonNursingInfo codes.
                    ShowPrint("9");
                }
            } 
            else { 
                // Reached only when ZS_HLDSSYYMC is "N" or unset. Within it, ZS_YSSFKYCKHLWS takes
                // precedence over the later parameters.
                if (SystemUtil.GetSystemParameter("ZS_YSSFKYCKHLWS", "N") == "Y") {
                    // 巴氏评分坠床高危评估单
                    if (nodeName == "BarthelScoreNursingQZZYY") {
                        // In this table most forms open through ShowPrint with a code, not through
                        // an editing control.
                        ShowPrint("15");
                    }
                        // 压力性损伤风险评估表
                    else if (nodeName == "BradenScaleNursingQZZYY") {
                        ShowBradenScaleNursing();
                    }
                        // 产科护理记录单
                    else if (nodeName == "ObstetricsNursingQZZYY") {
                        ShowCommonNursingInfo("23");
                    }
                        // 健康指导及康复训练护理记录
                    else if (nodeName == "HealthEduNursingQZZYY") {
                        ShowPrint("6");
                    }
                        // 门诊病人护理记录单
                    else if (nodeName == "ClinicNursingQZZYY") {
                        ShowPrint("4");
                    }
                        // 血液净化护理记录
                    else if (nodeName == "RenalTherapyRecordQZZYY") {
                        ShowPrint("19");
                    }
                        // 实时血糖监测记录
                    else if (nodeName == "RealTimeBloodGlucoseMonitorQZZYY") {
                        ShowPrint("18");
                    }
                        // 手术病人转运交接护理记录单
                    else if (nodeName == "OperationPatientTransferSermyyQZZYY") {
                        ShowPrint("25");
                    }
                        // 入院一级护理评估单
                    else if (nodeName == "CtrlFirstNursingRecordQZZYY") {
                        // The same node name as in the first table, and the same opener.
                        ShowFirstNursingRecord();
                    }
                        // 体温单
                    else if (nodeName == "AnimalHeatQZZYY") {
                        ShowAnimalHeatInfo();
                    }
                        // 院内风险评估表
                    else if (nodeName == "InRiskEvaluaNursingQZZYY") {
                        ShowPrint("12");
                    }
                        // 手术安全核查护理记录单
                    else if (nodeName == "OperationNursingQZZYY") {
                        ShowPrint("5");
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NeonatalNursingRecordQZZYY") {
                        ShowPrint("24");
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NeonatalNursingQZZYY") {
                        ShowPrint("17");
                    }
                        // 新生儿临床观察记录单
                    else if (nodeName == "NeonatalClinicalObservationQZZYY") {
                        ShowCommonNursingInfo("22");
                    }
                        // 血糖监测记录单
                    else if (nodeName == "BloodGlucoseMonitorQZZYY") {
                        ShowPrint("3");
                    }
                        // 重症护理记录单
                    else if (nodeName == "IntenCareUnitNursingQZZYY") {
                        ShowPrint("2");
                    }
                        // 跌倒/ 坠床高危评分护理记录
                    else if (nodeName == "FallingBedNursingQZZYY") {
                        ShowPrint("9");
                    }
                }
                    // 护理文书系统及床旁交接班系统功能
                else if (SystemUtil.GetSystemParameter("ZS_HLWSYSHSJCTX", "N") == "Y") {
                    // 重症医学病房临床护理记录单
                    if (nodeName == "IntenZydcNursing") {
                        // These three openers appear only in this table.
                        IntenZydcNursing();
                    }
                        // 分娩记录单
                    else if (nodeName == "AfterBirthRecord") {
                        AfterBirthRecord();
                    }
                        // 测量生命体征（限有疼痛记录）
                    else if (nodeName == "AcheAnimalHeat") {
                        ShowAcheAnimalHeatInfo();
                    }
                        // 临床护理记录单
                    else if (nodeName == "ClininalRmyy") {
                        ShowCommonNursingInfo("4");
                    }
                        // 实时血糖监测记录
                    else if (nodeName == "RealTimeBloodGlucoseMonitor") {
                        ShowBloodGlucoseMonitorInfo1();
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NewbornNursing") {
                        ShowCommonNursingInfo("24");
                    }
                        // 血糖监测记录单
                    else if (nodeName == "BloodGlucoseMonitor") {
                        ShowBloodGlucoseMonitorInfo();
                    }
                }
                else if (SystemUtil.GetSystemParameter("XT_HLDLBH") == "1") {
                    //临床护理记录单
                    if (nodeName == "ClininalNursing" || nodeName == "ClinicalNursing") {
                        ShowCommonNursingInfo("4");
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NewbornNursing" || nodeName == "NeonatalNursingRecord") {
                        ShowCommonNursingInfo("24");
                    }
                        // 手术安全核查护理记录单
                    else if (nodeName == "OperationNursing") {
                        ShowCommonNursingInfo("5");
                    }
                        // 产科护理记录单
                    else if (nodeName == "ObstetricsNursing") {
                        ShowCommonNursingInfo("23");
                    }
                        // 新生儿临床观察记录单
                    else if (nodeName == "NeonatalClinicalObservation") {
                        ShowCommonNursingInfo("22");
                    }
                        // 重症护理记录单
                    else if (nodeName == "CriticalCare" || nodeName == "EmergencyNursing" || nodeName == "IntenCareUnitNursing") {
                        // Three node names share code "2" here; in the standard table
                        // "EmergencyNursing" instead opens CtrlEmergencyNursing.
                        ShowCommonNursingInfo("2");
                    }
                        // 催产素护理记录单
                    else if (nodeName == "OxytocinRecord") {
                        ShowCommonNursingInfo("57");
                    }
                        // 妇科常规护理记录单
                    else if (nodeName == "fkNursingNJZConfig") {
                        ShowCommonNursingInfo("66");
                    }
                        // 男科常规护理记录单
                    else if (nodeName == "nkNursingNJZConfig") {
                        ShowCommonNursingInfo("65");
                    }
                        // 重症医学科入出量记录单
                    else if (nodeName == "Zydccheck") {
                        ShowCommonNursingInfo("52");
                    }
                        // 妇科专科护理记录单
                    else if (nodeName == "CtrlgkNursingNJZ") {
                        ShowCommonNursingInfo("68");
                    }
                        // 外科常规护理记录单
                    else if (nodeName == "wkNursingNJZConfig") {
                        ShowCommonNursingInfo("69");
                    }
                        // 血糖监测记录单
                    else if (nodeName == "BloodGlucoseMonitor") {
                        // XT_HISXTDBB defaults to "9.0". Only the exact text "5.0" picks the NJZYY
                        // glucose screen.
                        if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "9.0") == "5.0")
                            ShowBloodGlucoseMonitorInfoNJZYY();
                        else 
                            ShowBloodGlucoseMonitorInfo();
                    }
                        // 实时血糖监测记录
                    else if (nodeName == "BloodGlucoseMonitor1" || nodeName == "RealTimeBloodGlucoseMonitor") {
                        ShowBloodGlucoseMonitorInfo1();
                    }
                        // 儿科病人护理记录单
                    else if (nodeName == "CtrlKFFirstNursingRecord") {
                        ShowKFFirstNursingRecord();
                    }
                        // 儿科健康护理记录
                    else if (nodeName == "KFHealthEduNursing") {
                        // ShowHealthEduNursingInfo is given its own code, separate from the
                        // nursing-record codes.
                        ShowHealthEduNursingInfo("2");
                    }
                        // 高危出入量护理记录
                    else if (nodeName == "IntenInOutRecord") {
                        ShowCommonNursingInfo("49");
                    }
                        // 重症医学科出入量记录单
                    else if (nodeName == "Zydccheck") {
                        ShowCommonNursingInfo("52");
                    }
                        // 压力性损伤风险评估表
                    else if (nodeName == "BradenScaleNursing") {
                        ShowBradenScaleNursing();
                    }
                        // 跌倒/ 坠床高危评分护理记录
                    else if (nodeName == "FallingBedNursing") {
                        ShowFallingBedNursing();
                    }
                        // 入院一级护理评估单
                    else if (nodeName == "FirstNursingRecord") {
                        ShowFirstNursingRecord();
                    }
                        // 护理重点措施执行记录单
                    else if (nodeName == "RoutineNursingMeasuresNJ") {
                        ShowCommonNursingNJInfo("26");
                    }
                        // 压力性损伤风险评估表
                    else if (nodeName == "BradenScaleNursing") {
                        ShowBradenScaleNursing();
                    }
                        // 糖尿病足风险评关护理记录单
                    else if (nodeName == "CtrlFmRecord") {
                        ShowFmRecord();
                    }
                        // cpro记录单
                    else if (nodeName == "Cprorecord") {
                        ShowCommonNursingInfo("56");
                    }
                        // 门诊病人护理记录单
                    else if (nodeName == "ClinicNursing") {
                        ShowCommon2NursingInfo("CtrlClinicNursing");
                    }
                        // 血液净化护理记录
                    else if (nodeName == "RenalTherapyRecord") {
                        ShowPrint("19");
                    }
                        // 护士电子体评
                    else if (nodeName == "ZyNurseTelpj") {
                        ShowZyNurseTelpj();
                    }
                }
                else if (SystemUtil.GetSystemParameter("XT_HLDLBH") == "2") {
                    //临床护理记录单
                    if (nodeName == "ClininalNursing") {
                        // Under XT_HLDLBH "2" the clinical and critical-care nodes use the NJ
                        // control, whereas table "1" uses the common one.
                        ShowCommonNursingNJInfo("4");
                    }
                        // 重症护理记录单
                    else if (nodeName == "CriticalCare") {
                        ShowCommonNursingNJInfo("2");
                    }
                        // 护理重点措施执行记录单
                    else if (nodeName == "RoutineNursingMeasuresNJ") {
                        ShowCommonNursingNJInfo("26");
                    }
                        // 血糖监测记录单
                    else if (nodeName == "BloodGlucoseMonitor") {
                        ShowBloodGlucoseMonitorNJInfo();
                    }
                        // 实时血糖监测记录
                    else if (nodeName == "BloodGlucoseMonitor1") {
                        ShowBloodGlucoseMonitorInfo1();
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NewbornNursing") {
                        ShowCommonNursingInfo("22");
                    }
                        // 血液净化护理记录
                    else if (nodeName == "RenalTherapyRecord") {
                        ShowPrint("19");
                    }
                }
                    // 标准权限
                else {
                        // 临床护理记录
                    if (nodeName == "ClininalNursing") {
                        // The standard table uses dedicated openers for several forms that other
                        // tables send through the common nursing control.
                        ShowClininalNursingInfo();
                    }
                        // 门诊病人护理记录单
                    else if (nodeName == "ClinicNursing") {
                        ShowCommon2NursingInfo("CtrlClinicNursing");
                    }
                        // 新生儿护理记录单
                    else if (nodeName == "NewbornNursing") {
                        ShowNewbornNursingInfo();
                    }
                        // 产科护理记录单
                    else if (nodeName == "ObstetricsNursing") {
                        ShowCommon2NursingInfo("CtrlObstetricsNursing");
                    }
                        // 重症护理记录单
                    else if (nodeName == "CriticalCare") {
                        ShowCriticalCareInfo();
                    }
                        // 血糖监测记录单
                    else if (nodeName == "BloodGlucoseMonitor") {
                        ShowBloodGlucoseMonitorInfo();
                    }
                        // 实时血糖监测记录
                    else if (nodeName == "BloodGlucoseMonitor1") {
                        ShowBloodGlucoseMonitorInfo1();
                    }

                    // 新生儿护理记录单
                    if (nodeName == "NeonatalNursing") {
                        ShowCommon2NursingInfo("CtrlNeonatalNursing");
                    }
                        // 外科住院病人护理记录单
                    else if (nodeName == "SurgeryNursing") {
                        ShowCommon2NursingInfo("CtrlSurgeryNursing");
                    }
                        // 内科住院病人护理记录单
                    else if (nodeName == "InternalNursing") {
                        ShowCommon2NursingInfo("CtrlInternalNursing");
                    }
                        // 急诊病人护理记录单
                    else if (nodeName == "EmergencyNursing") {
                        ShowCommon2NursingInfo("CtrlEmergencyNursing");
                    }
                        // 护理记录单及跌倒/坠床高危评分记录单合并
                    else if (nodeName == "NursingRecord") {
                        ShowNursingRecordInfo();
                    }
                        // 静脉泵数字化系统（诊所版）护理记录单
                    else if (nodeName == "jsbMonitorNDSKFConfig") {
                        ShowCommonNursingInfo("74");
                    }
                        // 控静输液泵监护记录单
                    else if (nodeName == "kjsbywMonitorConfig") {
                        ShowCommonNursingInfo("75");
                    }
                        // 儿科病人护理记录单
                    else if (nodeName == "CtrlKFFirstNursingRecord") {
                        ShowKFFirstNursingRecord();
                    }
                        // 临床护理记录单
                    else if (nodeName == "ClinicalNursing") {
                        ShowCommonNursingInfo("4");
                    }
                        // 男科常规护理记录单
                    else if (nodeName == "nkNursingNJZConfig") {
                        ShowCommonNursingInfo("65");
                    }
                        // 巴氏评分坠床高危评估单
                    else if (nodeName == "BarthelScoreNursing") {
                        ShowBarthelScoreNursing();
                    }
                        // 重症护理记录单
                    else if (nodeName == "IntenCareUnitNursing") {
                        ShowCommonNursingInfo("2");
                    }
                        // 血液净化护理记录
                    else if (nodeName == "RenalTherapyRecord") {
                        ShowPrint("19");
                    }
                }
            }
        }

        /// <summary>
        /// 外链新页签展示（电子病历浏览器）ScheduleDrugCall?page=PrintConsole
        /// </summary>
        /// <param name="nodeName">链接</param>
        /// <param name="name">页签名称</param>
        private void ShowLinkCall(string nodeName, string name)
        {
            // A null or empty link opens nothing.
            if (string.IsNullOrEmpty(nodeName))
                return;
            // url starts as the configured link template, and its placeholders are replaced step
            // by step below.
            string url = nodeName;
            try
            {
                // The selected tree node is only a gate. The patient comes from inpatientNode,
                // which must hold an InpatientEntity in its Tag.
                System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
                if (treeNode != null)
                {
                    InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                    // The blood transfusion request tab name opens its own control and skips all
                    // link handling.
                    if (name == "输血申请")
                    {
                        ShowCtrlBloodTransApply();
                        return;
                    }
                    // Each ":XXXXXX" token is swapped for a patient, login-user or hospital value.
                    // Tokens absent from the template are simply not found, so a template may use
                    // any subset.
                    url = url.Replace(":ZYH000", inpatientEntity.InHospitalNumber);
                    url = url.Replace(":ZYID00", inpatientEntity.InHospitalId.ToString());
                    url = url.Replace(":DQKSBH", inpatientEntity.CurrentDeptId.ToString());
                    url = url.Replace(":XKH000", SystemUtil.LoginUser.CardNumber);
                    url = url.Replace(":YGBH00", SystemUtil.LoginUser.UserId.ToString());
                    url = url.Replace(":ZYCS00", inpatientEntity.InHospitalCount.ToString());
                    url = url.Replace(":YYID00", SystemUtil.HospitalInfo.Id.ToString()); //医院ID
                    url = url.Replace(":BRID00", inpatientEntity.Id.ToString()); //病人ID
                    url = url.Replace(":YGXM00", SystemUtil.LoginUser.UserName); //员工姓名
                    // BrNo stays empty unless an index type matches below. In that case ":BRBH00"
                    // is replaced by an empty string.
                    string BrNo = string.Empty;
                    // Only the second '&'-separated segment is inspected. For a template ending in
                    // "&patient_index_type=zy", removing the marker leaves "=zy". The checks run
                    // in order: "id" and "sfz" fail, "zy" matches, and the inpatient number is
                    // used.
                    string[] arrParam = url.Split('&');
                    if (arrParam.Length >= 2)
                    {
                        string idType = arrParam[1];
                        if (idType.Contains("patient_index_type"))
                        {
                            string type = idType.Replace("patient_index_type", "");
                            if (type.Contains("id"))
                            {
                                BrNo = inpatientEntity.Id.ToString();
                            }
                            else if (type.Contains("sfz"))
                            {
                                BrNo = inpatientEntity.CredentialsNumber;//插入病人身份证号
                            }
                            else if (type.Contains("zy"))
                            {
                                BrNo = inpatientEntity.InHospitalNumber;                  //插入病人住院号
                            }
                            else if (type.Contains("ba"))
                            {
                                BrNo = inpatientEntity.CaseId;                  //插入病人档案号
                            }
                            else if (type.Contains("bl"))
                            {
                                BrNo = inpatientEntity.Brblh0;                  //插入病人病历号
                            }

                            // Replaced only when the second segment names an index type. Otherwise
                            // any ":BRBH00" token stays in the URL.
                            url = url.Replace(":BRBH00", BrNo);
                        }
                    }

                    // The database is queried only when the template needs this value. The first
                    // column of the first row is used, and with no rows the token is left as is.
                    if (url.Contains(":WDWID0"))       //身体部位ID
                    {
                        string strSql = "select WDWID0 from BM_BRXXB0 where BRID00=" + inpatientEntity.Id;
                        System.Data.DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            url = url.Replace(":WDWID0", dt.Rows[0][0].ToString());
                        }
                    }
                    // The browser mode is looked up per tab name. "2", "10" and "3" are handled
                    // here, and any other value is passed to OtherTool.OpenUrl.
                    string browserpath = OtherTool.GetBrowserPath(name);
                    if (browserpath == "2")
                    {
                        Medical.Common.NbBlowserCon browserCon = new Medical.Common.NbBlowserCon();
                        // The control is read back from the selected tab after AddTabs. If AddTabs
                        // selected an existing tab for this patient, that tab's browser gets the
                        // new URL.
                        AddTabs(Convert.ToString(inpatientEntity.InHospitalId), browserCon, name);
                        browserCon = (Medical.Common.NbBlowserCon)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        browserCon.Bind(url);
                    }
                    else if (browserpath == "10")
                    {
                        try
                        {
                            // Builds a parameter string with a fixed app id and key, the
                            // department, user and inpatient id, then hashes it with
                            // OtherTool.MD5Encrypt32. The same fields plus the hash are posted as
                            // JSON to the filled URL.
                            var str = $"AppId={"his"}&DeptCode={SystemUtil.CurrentDeptRight.DeptId}&Page={"EmrConsole"}&UserId={SystemUtil.LoginUser.UserId}&Param={"zyid=" + inpatientEntity.InHospitalId}&Key={"his"}";
                            var key = OtherTool.MD5Encrypt32(str);
                            var dataModel = new { AppId = "his", DeptCode = SystemUtil.CurrentDeptRight.DeptId, Page = "EmrConsole", UserId = SystemUtil.LoginUser.UserId, Param = "zyid=" + inpatientEntity.InHospitalId, Key = key };
                            var p = Newtonsoft.Json.JsonConvert.SerializeObject(dataModel) ?? "";
                            var resp = Medical.Common.Handler.CommonHandler.CommonPost(url, "application/json", p);
                            Newtonsoft.Json.Linq.JToken data = null;
                            // The reply must be a JSON object. Its "data" member is read as the
                            // address to open, and when it is absent nothing opens.
                            var rs = Newtonsoft.Json.Linq.JObject.Parse(resp);
                            rs.TryGetValue("data", out data);
                            if (data == null) return;
                            var location = data.Value<string>();
                            EMRClientBrowser.Invoke(location, "病历书写", true);
                        }
                        catch (Exception ex)
                        {
                            // Any failure in this mode, including a reply that is not JSON, is
                            // logged and shown as a short message instead of reaching the outer
                            // handler.
                            Medical.Common.Data.LogHelper.Info(ex.ToString());
                            MessageBox.Show("错了");
                        }
                    }
                    else if (browserpath == "3")
                    {
                        string assemblyName = @"EMRClientBrowser.dll";    // ucNode用户控件所在的dll文件名称
                        string typeName = @"EMRClientBrowser.UCBrowser";    // ucNode的名字
                        // The browser control is loaded by reflection from a DLL in the
                        // application startup folder. GetType is called with throwOnError and
                        // ignoreCase both true, so a missing type throws into the outer catch.
                        System.Reflection.Assembly eamAssembly = System.Reflection.Assembly.LoadFile(Application.StartupPath + "\\" + assemblyName);
                        Type eamUCType = eamAssembly.GetType(typeName, true, true);
                        System.Windows.Forms.Control eamUC;
                        eamUC = Activator.CreateInstance(eamUCType) as System.Windows.Forms.Control;  // 创建指定类型的控件实例--动态控件
                        Type type = eamUCType;
                        System.Reflection.MethodInfo MethodInfo = eamUCType.GetMethod("BrowserLoad");
                        // BrowserLoad is found by name and invoked with the filled URL before the
                        // control is placed in a tab.
                        MethodInfo.Invoke(type, new string[] { url });
                        AddTabs(Convert.ToString(inpatientEntity.InHospitalId), eamUC, name);
                    }
                    else
                    {
                        OtherTool.OpenUrl(url, browserpath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in any mode except "10" end here and are reported with the exception
                // details.
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "AddPaitentTabs", model);
            }
        }

        /// <summary>
        /// 护理文书数据提交（中间库方式）
        /// </summary>
        private void ShowHuLiWenShuXing() {
            // The selected node only gates the call. The patient again comes from inpatientNode.
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode != null) {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                string zyh = inpatientEntity.InHospitalNumber;// 住院号
                // The ward parameter is taken from CurrentSickAreaId, not CurrentDeptId.
                string ksbm = inpatientEntity.CurrentSickAreaId.ToString(); //科室编码
                string hulicrurl = SystemUtil.GetSystemParameter("ZS_HLWSURL", "N"); //护理文书系统URL
                // ZS_HLWSURL defaults to "N", and both that value and an empty value mean the link
                // is not configured, so nothing opens.
                if (string.IsNullOrEmpty(hulicrurl) || hulicrurl == "N")
                    return;
                var flag = IsUrl(hulicrurl);
                if (!flag) {
                    MessageBox.Show("配置的Url地址无效，请重新配置！");
                }
                else {
                    // The inpatient number and ward id are appended as a new query string. A
                    // configured address that already contains '?' would gain a second one.
                    hulicrurl = $"{hulicrurl}?mrn={zyh}&wardcode={ksbm}";
                    // Process.Start hands the URL to the system's default handler, normally the
                    // default browser.
                    System.Diagnostics.Process.Start(hulicrurl);
                }
            }
        }

        /// <summary>
        ///     判断url格式是否正确
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsUrl(string str) {
            // A null argument throws inside the try at ToLower, and the catch turns that into
            // false.
            try {
                //采用正则表达式验证 
                string pattern = @"^http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?$";
                // The pattern needs http or https, at least one dotted label and an optional path.
                // A host with a port, such as "name:8080", fails because ':' is not allowed after
                // the host.
                bool result = System.Text.RegularExpressions.Regex.IsMatch(str.ToLower(), pattern);
                if (!result) {
                    // Anything starting with "www" is accepted without further checks, even with
                    // no scheme.
                    if (str.ToLower().StartsWith("www")) {
                        result = true;
                    }
                }
                return result;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// tabName is the selected node's text, so the tab for a form is found by the title shown
        /// in the tree.
        /// </summary>
        private void ShowCommonNursingInfo(string type) {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            var tabName = treeNode?.Text;
            // A node whose Tag reads "52" forces code "52", whatever code the caller passed.
            if (treeNode != null && treeNode.Tag != null && treeNode.Tag.ToString() == "52") type = treeNode.Tag.ToString();
            // The screen opens only when the selected node's grandparent is null, that is, when
            // the node sits directly under a top-level node.
            if (treeNode != null && treeNode.Parent.Parent == null) {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                PhysiqueCharacter.CtrlNursingRecord nursingRecord = null;
                bool exists = false;
                // An existing tab is reused only when its first control is a CtrlNursingRecord and
                // its title equals tabName. Differently titled forms therefore get separate tabs.
                foreach (DevComponents.DotNetBar.TabItem item in tabcontrol.Tabs) {
                    if (item.AttachedControl.Controls[0] is PhysiqueCharacter.CtrlNursingRecord && item.Text == tabName) {
                        nursingRecord = (PhysiqueCharacter.CtrlNursingRecord)item.AttachedControl.Controls[0];
                        exists = true;
                        break;
                    }
                }
                if (!exists) {
                    nursingRecord = new PhysiqueCharacter.CtrlNursingRecord(inpatientEntity.InHospitalId, true, type);
                    // The HHmmss suffix gives each new control a different Name. Two created
                    // within the same second would still share one.
                    nursingRecord.Name = nursingRecord.Name + DateTime.Now.ToString("HHmmss");
                }
                AddTabs(Convert.ToString(inpatientEntity.InHospitalId), nursingRecord, tabName);
                // Code "22" gets a fixed tab title regardless of the node text. A later lookup
                // under the node text then misses this tab when the two differ.
                if (type == "22") tabcontrol.SelectedTab.Text = "新生儿临床观察记录单";
                // Rebinding runs for both new and reused controls, so a reused tab reloads for the
                // current patient and code.
                nursingRecord.RebindDate(inpatientEntity.InHospitalId, type);
            }
        }

        private void ShowCommonNursingNJInfo(string type) {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            // The default title is used only when no CtrlClinicalNursing tab exists. Otherwise the
            // existing tab's title is kept for the AddTabs call.
            var tabName = "护理记录单";
            if (treeNode != null && treeNode.Parent.Parent == null) {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                PhysiqueCharacter.NanJingHospital.CtrlClinicalNursing nursingRecord = null;
                bool exists = false;
                // Any open CtrlClinicalNursing tab is reused whatever code it was opened with, so
                // codes "4", "2" and "26" share one tab.
                foreach (DevComponents.DotNetBar.TabItem item in tabcontrol.Tabs) {
                    if (item.AttachedControl.Controls[0] is PhysiqueCharacter.NanJingHospital.CtrlClinicalNursing) {
                        nursingRecord = (PhysiqueCharacter.NanJingHospital.CtrlClinicalNursing)item.AttachedControl.Controls[0];
                        tabName = item.Text;
                        exists = true;
                        break;
                    }
                }
                if (!exists) {
                    nursingRecord = new PhysiqueCharacter.NanJingHospital.CtrlClinicalNursing(inpatientEntity.InHospitalId, true, type);
                }
                AddTabs(Convert.ToString(inpatientEntity.InHospitalId), nursingRecord, tabName);
                // The control is rebound to the new code before the title is set. For example,
                // after opening "4", selecting a "2" node reloads the same control and retitles
                // the tab "重症护理记录单".
                nursingRecord.RebindDate(inpatientEntity.InHospitalId, type);
                if (type == "4") tabcontrol.SelectedTab.Text = "临床护理记录单"; else if (type == "2") tabcontrol.SelectedTab.Text = "重症护理记录单";else if(type == "26") tabcontrol.SelectedTab.Text = "护理常规措施执行记录单";
            }
        }

        private void ShowBloodGlucoseMonitorInfoNJZYY() {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode != null && treeNode.Parent.Parent == null)
            {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                // The entry mode comes from BloodGlucoseMonitor.ini in the startup folder, section
                // UserDefined, key Mode. A missing file or key yields "M".
                string filePath = Application.StartupPath + "/" + "BloodGlucoseMonitor.ini"; //配置选择量入方式
                string mode = OtherTool.ReadValueFromIniFile("UserDefined", "Mode", filePath, "M");
                // "M" selects the NJZYY control, and any other value selects
                // CtrlBloodGlucoseMonitor1. Both use the tab title "血糖记录单".
                if (mode == "M")
                {
                    PhysiqueCharacter.CtrlBloodGlucoseMonitorNJZYY monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitorNJZYY(inpatientEntity.InHospitalId, true);
                    monitor.Dock = DockStyle.Fill;
                    // When AddTabs returns false, the selected tab is taken to already hold this
                    // monitor. Its control is cast and reset to the patient, and the new instance
                    // is not used.
                    if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "血糖记录单"))
                    {
                        monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitorNJZYY)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        monitor.ResetInpatient(inpatientEntity.InHospitalId);
                    }
                }
                else
                {
                    PhysiqueCharacter.CtrlBloodGlucoseMonitor1 monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitor1(inpatientEntity.InHospitalId, true);
                    monitor.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "血糖记录单"))
                    {
                        monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitor1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        monitor.ResetInpatient(inpatientEntity.InHospitalId);
                    }
                }
            }
        }

        private void ShowBloodGlucoseMonitorInfo() {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode != null && treeNode.Parent.Parent == null)
            {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                // This opener reads BloodGlucoseMonitorInput.ini, a different file from the NJZYY
                // opener, with the same section, key and "M" default.
                string filePath = Application.StartupPath + "/" + "BloodGlucoseMonitorInput.ini"; //配置选择量入方式
                string mode = OtherTool.ReadValueFromIniFile("UserDefined", "Mode", filePath, "M");
                if (mode == "M")
                {
                    PhysiqueCharacter.CtrlBloodGlucoseMonitor monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitor(inpatientEntity.InHospitalId, true);
                    monitor.Dock = DockStyle.Fill;
                    // When AddTabs returns false, the existing monitor in the selected tab is
                    // reset to this patient instead of showing the new one.
                    if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "血糖记录单"))
                    {
                        monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitor)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        monitor.ResetInpatient(inpatientEntity.InHospitalId);
                    }
                }
                else
                {
                    // The non-"M" mode uses the same control and tab title as the NJZYY opener's
                    // alternative mode.
                    PhysiqueCharacter.CtrlBloodGlucoseMonitor1 monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitor1(inpatientEntity.InHospitalId, true);
                    monitor.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "血糖记录单"))
                    {
                        monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitor1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        monitor.ResetInpatient(inpatientEntity.InHospitalId);
                    }
                }

            }
        }

        private void ShowBloodGlucoseMonitorInfo1() {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode != null && treeNode.Parent.Parent == null) {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                // The real-time screen always uses CtrlBloodGlucoseMonitor1, with its own tab
                // title "实时血糖记录单", so it can be open next to "血糖记录单".
                PhysiqueCharacter.CtrlBloodGlucoseMonitor1 monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitor1(inpatientEntity.InHospitalId, true);
                monitor.Dock = DockStyle.Fill;
                // A false result from AddTabs means the existing tab was selected. Its control is
                // reset to this patient.
                if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "实时血糖记录单")) {
                    monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitor1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    monitor.ResetInpatient(inpatientEntity.InHospitalId);
                }
            }
        }

        private void ShowBloodGlucoseMonitorNJInfo() {
            System.Windows.Forms.TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode != null && treeNode.Parent.Parent == null) {
                InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                // No ini mode applies here: the NJ monitor is always used, under the shared
                // "血糖记录单" title.
                PhysiqueCharacter.CtrlBloodGlucoseMonitorNJ monitor = new PhysiqueCharacter.CtrlBloodGlucoseMonitorNJ(inpatientEntity.InHospitalId, true);
                monitor.Dock = DockStyle.Fill;
                // As in the other glucose openers, a false result from AddTabs reuses the selected
                // tab's control and resets it to this patient.
                if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), monitor, "血糖记录单")) {
                    monitor = (PhysiqueCharacter.CtrlBloodGlucoseMonitorNJ)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    monitor.ResetInpatient(inpatientEntity.InHospitalId);
                }
            }
        }

    }
}
