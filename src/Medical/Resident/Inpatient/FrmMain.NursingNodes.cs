/*
 * Builds the nursing-document branch of the inpatient record tree and the external-link nodes for
 * the inpatient main form. InitAnimalHeatNode returns a new "护理文书" root node. It holds the
 * patient's saved nurse writs, followed by form nodes whose set, captions and Names are picked by
 * system parameters. In some branches a form appears only if GetNursingExist counts at least one
 * of the stay's special-care notifications in that category. A list of the stay's categories, read
 * once at the start, switches some icons from "Document" to "Diagnoses". InitLinkCall adds one
 * top-level node per active external-link dictionary entry straight into trvInpatient and does not
 * clear the tree first, so each call appends another full set.
 */
#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Common;
using ModuleLib;
using Newtonsoft.Json;
#endregion
namespace Medical.Resident.Inpatient {
    /// <summary>
    /// 住院病历首页
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler {

        #region 初始化方法

        #region 初始化护理文书信息

        /// <summary>
        /// 初始化护理文书信息
        /// </summary>
        /// <param name="inHospitalId"></param>
        private TreeNode InitAnimalHeatNode(int inHospitalId) {
            //通过住院ID查找特护类型
            ArrayList list = CommonManager.getIns().getComboxList("distinct HLDLB0", "HLDLB0", "BQ_BRTZXX A,BQ_TZLB00 B",
                                                                  string.Format(@" where A.TZLBID = B.TZLBID and ZYID00 ={0}", inHospitalId),
                                                                  null, null, -1);
            // Collects, as strings, the distinct HLDLB0 categories of every notification on this
            // stay. It is read only in the final else branch, to pick icons. For example, if the
            // stay has a notification of category "18", the real-time glucose node is drawn with
            // "Diagnoses".
            ArrayList listReal = new ArrayList();
            for (int i = 0; i < list.Count; i++) {
                // The first column handed to getComboxList lands in Name, as the split of Name at
                // the SERMYY branch also shows, so Name here is the HLDLB0 value itself.
                NameValueEntity getName = (NameValueEntity)list[i];
                listReal.Add(getName.Name);
            }
            //护理文书
            TreeNode nodeHl = new TreeNode("护理文书");
            // The root is always created, even when no writ exists and no form qualifies, so
            // callers get a node and never null.
            nodeHl.ImageKey = "hlws";
            // Saved writs are added before any form node, so they sit at the top of the branch in
            // the order the handler returns them. Each carries its entity in Tag. Form nodes added
            // later leave Tag unset, except the category 52 node.
            List<MedicalRecordWritEntity> writes = writHandler.GetNurseRecordWritListByInpatient(inHospitalId);
            foreach (MedicalRecordWritEntity write in writes) {
                TreeNode node = new TreeNode(write.WritName);
                node.Tag = write;
                node.ImageKey = "Document";
                nodeHl.Nodes.Add(node);
            }
            // In the "Y" branch every form is gated by its own notification count, and each Name
            // ends in "QZZYY", which is what separates these nodes from same-caption nodes built
            // in other branches. The checks run in a fixed order, which is also the order the
            // nodes appear in. This branch returns early, so the collapse step at the end never
            // runs for it.
            if (SystemUtil.GetSystemParameter("ZS_YSSFKYCKHLWS", "N") == "Y") {
                // GetNursingExist returns the count as text. "0" hides the form, and any other
                // text, such as "1" or "3", shows it. The integer passed is matched against the
                // HLDLB0 column.
                string ispower = this.GetNursingExist(15, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlBarthel = new TreeNode("Barthel评分表");
                    nodehlBarthel.Name = "BarthelScoreNursingQZZYY";
                    nodehlBarthel.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlBarthel);
                }
                // ispower is reused for every check. Each check is a separate database query, so
                // this branch issues 18 count queries per call.
                ispower = this.GetNursingExist(8, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlBraden = new TreeNode("Braden Scale压疮危险因素评估表");
                    nodehlBraden.Name = "BradenScaleNursingQZZYY";
                    nodehlBraden.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlBraden);
                }
                ispower = this.GetNursingExist(23, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlchanke = new TreeNode("产科护理记录单");
                    nodehlchanke.Name = "ObstetricsNursingQZZYY";
                    nodehlchanke.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlchanke);
                }
                ispower = this.GetNursingExist(6, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlJkjyjl = new TreeNode("健康教育记录单");
                    nodehlJkjyjl.Name = "HealthEduNursingQZZYY";
                    nodehlJkjyjl.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlJkjyjl);
                }
                ispower = this.GetNursingExist(4, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlClinic = new TreeNode("临床护理记录单");
                    nodehlClinic.Name = "ClinicNursingQZZYY";
                    nodehlClinic.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClinic);
                }
                ispower = this.GetNursingExist(19, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlZlOne = new TreeNode("肾脏治疗记录单");
                    nodehlZlOne.Name = "RenalTherapyRecordQZZYY";
                    nodehlZlOne.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlZlOne);
                }
                ispower = this.GetNursingExist(18, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXZ = new TreeNode("实时血糖记录单");
                    nodehlXZ.Name = "RealTimeBloodGlucoseMonitorQZZYY";
                    nodehlXZ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXZ);
                }
                ispower = this.GetNursingExist(25, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlSXBRJJ = new TreeNode("手术病人交接记录单");
                    nodehlSXBRJJ.Name = "OperationPatientTransferSermyyQZZYY";
                    nodehlSXBRJJ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlSXBRJJ);
                }
                ispower = this.GetNursingExist(7, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlShouci = new TreeNode("首次护理记录");
                    nodehlShouci.Name = "CtrlFirstNursingRecordQZZYY";
                    nodehlShouci.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlShouci);
                }
                // Category 0 is checked the same way as the others, so a zero argument is an
                // ordinary category value here, not a flag.
                ispower = this.GetNursingExist(0, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlAnimal = new TreeNode("体温单");
                    nodehlAnimal.Name = "AnimalHeatQZZYY";
                    nodehlAnimal.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlAnimal);
                }
                ispower = this.GetNursingExist(12, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlInrisk = new TreeNode("危重患者入科风险评估及防范措施表");
                    nodehlInrisk.Name = "InRiskEvaluaNursingQZZYY";
                    nodehlInrisk.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlInrisk);
                }
                ispower = this.GetNursingExist(5, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlPhysicianHand = new TreeNode("围手术期护理记录单");
                    nodehlPhysicianHand.Name = "OperationNursingQZZYY";
                    nodehlPhysicianHand.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlPhysicianHand);
                }
                ispower = this.GetNursingExist(24, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXSEhlpr = new TreeNode("新生儿护理记录单");
                    nodehlXSEhlpr.Name = "NeonatalNursingRecordQZZYY";
                    nodehlXSEhlpr.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXSEhlpr);
                }
                ispower = this.GetNursingExist(17, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXSErPG = new TreeNode("新生儿入院护理评估单");
                    nodehlXSErPG.Name = "NeonatalNursingQZZYY";
                    nodehlXSErPG.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXSErPG);
                }
                // Category 22 is captioned "新生儿临床观察记录" here. The "M" branch shows the same
                // category under a different caption.
                ispower = this.GetNursingExist(22, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXSErlc = new TreeNode("新生儿临床观察记录");
                    nodehlXSErlc.Name = "NeonatalClinicalObservationQZZYY";
                    nodehlXSErlc.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXSErlc);
                }
                ispower = this.GetNursingExist(3, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlBloodGlucose = new TreeNode("血糖记录单");
                    nodehlBloodGlucose.Name = "BloodGlucoseMonitorQZZYY";
                    nodehlBloodGlucose.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlBloodGlucose);
                }
                ispower = this.GetNursingExist(2, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlzzzxc = new TreeNode("重症医学科护理记录单");
                    nodehlzzzxc.Name = "IntenCareUnitNursingQZZYY";
                    nodehlzzzxc.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlzzzxc);
                }
                ispower = this.GetNursingExist(9, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlRisk = new TreeNode("住院患者坠床/跌倒危险因素评估表");
                    nodehlRisk.Name = "FallingBedNursingQZZYY";
                    nodehlRisk.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlRisk);
                }
                return nodeHl;
            } else if (SystemUtil.GetSystemParameter("ZS_YSSFKYCKHLWS", "N") == "M") {
                          
                // The "M" branch checks 8 categories, including 56, 57 and 58, which no other
                // branch queries. Its Names carry no "QZZYY" suffix.
                string ispower = this.GetNursingExist(0, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlAnimal = new TreeNode("体温单");
                    nodehlAnimal.Name = "AnimalHeat";
                    nodehlAnimal.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlAnimal);
                }
                ispower = this.GetNursingExist(22, inHospitalId);
                if (ispower != "0") {
                    // The caption reads "新生儿护理记录单", but the category (22) and the Name come from
                    // the neonatal clinical observation form. Changing either one changes which
                    // record this node stands for.
                    TreeNode nodehlXsrhlEasy = new TreeNode("新生儿护理记录单");
                    nodehlXsrhlEasy.Name = "NeonatalClinicalObservation";
                    nodehlXsrhlEasy.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXsrhlEasy);
                }
                ispower = this.GetNursingExist(4, inHospitalId);
                if (ispower != "0") {
                    // Category 4 is captioned "护理记录单" with Name "ClinicalNursing" here. The "Y"
                    // branch shows the same category as "临床护理记录单" named "ClinicNursingQZZYY".
                    TreeNode nodehlClinical = new TreeNode("护理记录单");
                    nodehlClinical.Name = "ClinicalNursing";
                    nodehlClinical.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClinical);
                }        
                ispower = this.GetNursingExist(56, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXDCJ = new TreeNode("待产、产程观察记录护理单");
                    nodehlXDCJ.Name = "Cprorecord";
                    nodehlXDCJ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXDCJ);
                }
                ispower = this.GetNursingExist(57, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXCCDZ = new TreeNode("催产素滴注记录单");
                    nodehlXCCDZ.Name = "OxytocinRecord";
                    nodehlXCCDZ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXCCDZ);
                }
                ispower = this.GetNursingExist(58, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXFW = new TreeNode("分娩记录单");
                    nodehlXFW.Name = "CtrlFmRecord";
                    nodehlXFW.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXFW);
                }
                ispower = this.GetNursingExist(37, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlSZ = new TreeNode("出入院护理评估单");
                    nodehlSZ.Name = "CtrlKFFirstNursingRecord";
                    nodehlSZ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlSZ);
                }
                ispower = this.GetNursingExist(3, inHospitalId);
                if (ispower != "0") {
                    TreeNode nodehlXZ = new TreeNode("血糖记录单");
                    nodehlXZ.Name = "BloodGlucoseMonitor";
                    nodehlXZ.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlXZ);
                }
                // Like the "Y" branch, this returns before the collapse step at the end.
                return nodeHl;
            } else if (SystemUtil.GetSystemParameter("ZS_HLWSYSHSJCTX", "N") == "Y") {
                // Only the temperature-chart nodes use the "temperature" icon. Every other form
                // node uses "Document" or, for matching categories, "Diagnoses".
                TreeNode nodehlTw = new TreeNode("疼痛体温单");
                nodehlTw.Name = "AcheAnimalHeat";
                nodehlTw.ImageKey = "temperature";
                nodeHl.Nodes.Add(nodehlTw);

                TreeNode nodehldcyc = new TreeNode("待产、产程观察记录");
                nodehldcyc.Name = "IntenZydcNursing";
                nodehldcyc.ImageKey = "Document";
                nodeHl.Nodes.Add(nodehldcyc);

                TreeNode nodehlcfjl = new TreeNode("产后记录");
                nodehlcfjl.Name = "AfterBirthRecord";
                nodehlcfjl.ImageKey = "Document";
                nodeHl.Nodes.Add(nodehlcfjl);

                TreeNode nodehlclhj = new TreeNode("临床护理记录单");
                nodehlclhj.Name = "ClininalRmyy";
                nodehlclhj.ImageKey = "Document";
                nodeHl.Nodes.Add(nodehlclhj);

                TreeNode nodeXue = new TreeNode("实时血糖记录单");
                nodeXue.Name = "RealTimeBloodGlucoseMonitor";
                nodeXue.ImageKey = "Document";
                nodeHl.Nodes.Add(nodeXue);

                TreeNode nodehlYey = new TreeNode("婴儿护理记录单");
                nodehlYey.Name = "NewbornNursing";
                nodehlYey.ImageKey = "Document";
                nodeHl.Nodes.Add(nodehlYey);

                TreeNode nodehlxhy = new TreeNode("血糖记录单");
                nodehlxhy.Name = "BloodGlucoseMonitor";
                nodehlxhy.ImageKey = "Document";
                nodeHl.Nodes.Add(nodehlxhy);

                return nodeHl;
            } else {
                // Fallback branch. These three nodes are added before any hospital-specific set,
                // so they always lead the form list in this path.
                TreeNode nodehlTw = new TreeNode("体温单");
                nodehlTw.Name = "AnimalHeat";
                nodehlTw.ImageKey = "temperature";
                nodeHl.Nodes.Add(nodehlTw);

                TreeNode nodehlxhy = new TreeNode("血糖记录单");
                nodehlxhy.Name = "BloodGlucoseMonitor";
                // Categories "3" and "18" decide the icons of the two glucose nodes. For example,
                // with listReal = ["3"], this node gets "Diagnoses" and the real-time node below
                // gets "Document".
                nodehlxhy.ImageKey = listReal.Contains("3") ? "Diagnoses" : "Document";
                nodeHl.Nodes.Add(nodehlxhy);

                TreeNode nUu = new TreeNode("实时血糖记录单");
                // The Name "BloodGlucoseMonitor1" is what distinguishes this node from the
                // "BloodGlucoseMonitor" sibling above, apart from the caption.
                nUu.Name = "BloodGlucoseMonitor1";
                nUu.ImageKey = listReal.Contains("18") ? "Diagnoses" : "Document";
                nodeHl.Nodes.Add(nUu);

                // ZS_HLDSSYYMC picks a hospital-specific set. Each else-if reads the parameter
                // again. Because the default is "N", an unset parameter falls through to the
                // branch that lists forms from the database.
                if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "FJSRMYY") {
                    // In this set only the admission assessment (category 7), the labour
                    // observation (52) and the fall-risk form (9) depend on notifications. The
                    // rest are always listed.
                    string ispower = this.GetNursingExist(7, inHospitalId);
                    if (ispower != "0") {
                        TreeNode nodehlShouci = new TreeNode("入院评估单");
                        nodehlShouci.Name = "CtrlFirstNursingRecordQZZYY";
                        nodehlShouci.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlShouci);
                    }

                    TreeNode nodehlClininalRmyy = new TreeNode("临床护理记录单");
                    nodehlClininalRmyy.Name = "ClininalRmyy";
                    nodehlClininalRmyy.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininalRmyy);

                    TreeNode nodeSurgeryRmyy = new TreeNode("围手术期护理记录单");
                    nodeSurgeryRmyy.Name = "OperationRmyy";
                    nodeSurgeryRmyy.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodeSurgeryRmyy);

                    // The critical-care form needs a second parameter in addition to this branch,
                    // and it defaults to hidden.
                    if (SystemUtil.GetSystemParameter("ZS_ZZYXKHLJLDSFXS", "N") == "Y") {
                        TreeNode nodeSurgeryRmyyJZ = new TreeNode("重症医学科护理记录单");
                        nodeSurgeryRmyyJZ.Name = "CriticalCareRmyy";
                        nodeSurgeryRmyyJZ.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodeSurgeryRmyyJZ);
                    }

                    TreeNode nodehlObstetricsRmyy = new TreeNode("产科护理记录单");
                    nodehlObstetricsRmyy.Name = "ObstetricsRmyy";
                    nodehlObstetricsRmyy.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlObstetricsRmyy);

                    TreeNode nodehlNeonatalRmyy = new TreeNode("新生儿临床观察记录单");
                    nodehlNeonatalRmyy.Name = "NeonatalRmyy";
                    nodehlNeonatalRmyy.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNeonatalRmyy);

                    TreeNode nodehlNewborn = new TreeNode("新生儿护理记录单");
                    nodehlNewborn.Name = "NewbornRmyy";
                    nodehlNewborn.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNewborn);

                    TreeNode nodehlObstetrics = new TreeNode("Braden Scale压疮危险因素评估表");
                    nodehlObstetrics.Name = "BradenScaleNursing";
                    nodehlObstetrics.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlObstetrics);

                    // Category 52 is counted under its own variable. The node below is the only
                    // one given a non-null Tag apart from the writ nodes.
                    string ispower91 = this.GetNursingExist(52, inHospitalId);
                    if (ispower91 != "0") {
                        TreeNode nodehlCprorecord = new TreeNode("待产、产程观察记录");
                        nodehlCprorecord.Name = "Cprorecord";
                        // Tag is an int here, so Tag on children of this root can be a
                        // MedicalRecordWritEntity, the int 52, or null.
                        nodehlCprorecord.Tag = 52;
                        nodehlCprorecord.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlCprorecord);
                    }
                    string ispower9 = this.GetNursingExist(9, inHospitalId);
                    if (ispower9 != "0") {
                        TreeNode nodehlRirsk = new TreeNode("住院患者坠床/跌倒危险因素评估表");
                        nodehlRirsk.Name = "FallingBedNursingQZZYY";
                        nodehlRirsk.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlRirsk);
                    }
                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "NJXYY") {
                    // This set is four fixed nodes with no notification checks and no icon
                    // marking.
                    TreeNode nodehlClininalNJXYY = new TreeNode("临床护理记录单");
                    nodehlClininalNJXYY.Name = "ClininalNjxyy";
                    nodehlClininalNJXYY.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininalNJXYY);

                    TreeNode nodehlCriticalNJXYY = new TreeNode("重症护理记录单");
                    nodehlCriticalNJXYY.Name = "CriticalNjxyy";
                    nodehlCriticalNJXYY.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlCriticalNJXYY);

                    TreeNode nodehlRoutineNJXYY = new TreeNode("护理常规措施执行记录单");
                    nodehlRoutineNJXYY.Name = "RoutineNjxyy";
                    nodehlRoutineNJXYY.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlRoutineNJXYY);

                    TreeNode nodehlNewbornNJXYY = new TreeNode("新生儿临床观察记录单");
                    nodehlNewbornNJXYY.Name = "NewbornNjxyy";
                    nodehlNewbornNJXYY.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNewbornNJXYY);
                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "JYDYYY") {
                    // Fixed set of five. Its Names, such as "ClinicNursing" and "SurgeryNursing",
                    // are the same Names the default set below uses when its matching flags are
                    // on.
                    TreeNode nodehlClininalJYD = new TreeNode("临床护理记录单");
                    nodehlClininalJYD.Name = "ClinicNursing";
                    nodehlClininalJYD.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininalJYD);

                    TreeNode nodehlSurgicalJYD = new TreeNode("外科护理记录单");
                    nodehlSurgicalJYD.Name = "SurgeryNursing";
                    nodehlSurgicalJYD.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlSurgicalJYD);

                    TreeNode nodehlMedicalJYD = new TreeNode("内科护理记录单");
                    nodehlMedicalJYD.Name = "InternalNursing";
                    nodehlMedicalJYD.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlMedicalJYD);

                    TreeNode nodehlChanke = new TreeNode("产科护理记录单");
                    nodehlChanke.Name = "ObstetricsNursing";
                    nodehlChanke.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlChanke);

                    TreeNode nodehlEkhl = new TreeNode("儿科护理记录单");
                    nodehlEkhl.Name = "NeonatalNursing";
                    nodehlEkhl.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlEkhl);
                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "NASYY") {
                    // Two fixed nodes. The critical-care form is listed first here, unlike in the
                    // default set.
                    TreeNode nodehlZzhl = new TreeNode("重症护理记录单");
                    nodehlZzhl.Name = "EmergencyNursing";
                    nodehlZzhl.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlZzhl);

                    TreeNode nodehlClininal = new TreeNode("临床护理记录单");
                    nodehlClininal.Name = "ClinicNursing";
                    nodehlClininal.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininal);

                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "MQXYY") {
                    // Two fixed nodes, with the same Names the default set uses for these
                    // captions.
                    TreeNode nodehlClininal = new TreeNode("临床护理记录单");
                    nodehlClininal.Name = "ClinicNursing";
                    nodehlClininal.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininal);

                    TreeNode nodehlNewborn = new TreeNode("婴儿护理记录单");
                    nodehlNewborn.Name = "NewbornNursing";
                    nodehlNewborn.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNewborn);

                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "ZHXZYY") {
                    // Five fixed nodes, several of them operation forms. None depend on
                    // notifications.
                    TreeNode nodehlClininal = new TreeNode("临床护理记录单");
                    nodehlClininal.Name = "ClinicalNursing";
                    nodehlClininal.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlClininal);

                    TreeNode nodehlShouci = new TreeNode("出入院护理评估");
                    nodehlShouci.Name = "CtrlKFFirstNursingRecord";
                    nodehlShouci.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlShouci);

                    TreeNode nodehlPatientTransfer = new TreeNode("手术病人交接核对记录单");
                    nodehlPatientTransfer.Name = "OperationPatientTransferSermyy";
                    nodehlPatientTransfer.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlPatientTransfer);

                    TreeNode nodehlSafety = new TreeNode("手术安全核查表");
                    nodehlSafety.Name = "OperationSafety";
                    nodehlSafety.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlSafety);

                    TreeNode nodehlNurse = new TreeNode("手术护理记录");
                    nodehlNurse.Name = "OperationNurse";
                    nodehlNurse.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNurse);



                } else if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "SERMYY" || SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "N") {
                    // Lists form types from BQ_WSLBB0 that are open to every department (KFKS00
                    // '0') or whose KFKS00 text contains the current department id, and that are
                    // flagged SFQTXS '1', sorted by plxh00 descending. Name comes back as
                    // "code|caption" and Value as the JDMC00 text.
                    ArrayList list1 = CommonManager.getIns().getComboxList("to_char(LBBM00||'|'||LBMC00)", "to_char(JDMC00)", "BQ_WSLBB0",
                                                                  string.Format(@" where (KFKS00='0' or KFKS00 like '%{0}%') and SFQTXS='1' order by plxh00 desc", SystemUtil.CurrentDeptRight.DeptId.ToString()),
                                                                  null, null, -1);
                    TreeNode node = null;
                    // A null or empty result adds nothing, leaving only the three fixed nodes
                    // under the root.
                    if (list1 != null && list1.Count > 0) {
                        NameValueEntity entity = new NameValueEntity();
                        for (int i = 0; i < list1.Count; i++) {
                            entity = (NameValueEntity)list1[i];
                            // Codes "3" and "18" are skipped because the two glucose nodes for
                            // those categories were already added above with their own icons, so
                            // they are not listed twice.
                            if (entity.Name.Split('|')[0] != "3" && entity.Name.Split('|')[0] != "18") {
                                // For example, Name "5|Caption" with Value "X" gives a node with
                                // caption "Caption" and Name "X". Index 1 assumes every Name
                                // contains a bar.
                                node = new TreeNode(entity.Name.Split('|')[1]);
                                node.Name = entity.Value.ToString();
                                // The code part is compared with the stay's HLDLB0 categories, so
                                // a form type whose code matches a notification category on this
                                // stay is marked "Diagnoses".
                                node.ImageKey = listReal.Contains(entity.Name.Split('|')[0]) ? "Diagnoses" : "Document";
                                nodeHl.Nodes.Add(node);
                            }
                        }

                    }
                } else {
                    // Default set: the critical-care form is always listed first, then forms
                    // controlled by the individual display flags below.
                    TreeNode nodehlUU = new TreeNode("危重患者护理记录单");
                    nodehlUU.Name = "CriticalCare";
                    nodehlUU.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlUU);

                    // Both arms use the same caption and differ only in Name ("ClinicNursing" or
                    // "ClininalNursing"). The first requires the flag "Y" and XT_HLDLBH not equal
                    // to "2".
                    if (SystemUtil.GetSystemParameter("ZS_SFXSLCHLJLD", "N") == "Y" && Convert.ToString(SystemUtil.GetSystemParameter("XT_HLDLBH")) != "2") {  //细分临床护理单
                        TreeNode nodehlClinic = new TreeNode("临床护理记录单");
                        nodehlClinic.Name = "ClinicNursing";
                        nodehlClinic.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlClinic);
                    } else {
                        TreeNode nodehlClininal = new TreeNode("临床护理记录单");
                        nodehlClininal.Name = "ClininalNursing";
                        nodehlClininal.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlClininal);
                    }



                    // This is an exact text match, so a value such as "9" or "9.00" does not add
                    // these four forms.
                    if (SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0") {
                        TreeNode nodeMu11A = new TreeNode("围手术护理记录单");
                        nodeMu11A.Name = "OperationNursing";
                        nodeMu11A.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodeMu11A);

                        TreeNode nodeMu11zz1 = new TreeNode("产科临床护理单");
                        nodeMu11zz1.Name = "ObstetricsNursing";
                        nodeMu11zz1.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodeMu11zz1);

                        TreeNode nodeMu11zz2 = new TreeNode("新生儿临床观察记录单");
                        nodeMu11zz2.Name = "NeonatalClinicalObservation";
                        nodeMu11zz2.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodeMu11zz2);

                        TreeNode nodeMu11zz3 = new TreeNode("Braden Scale压疮危险因素评估表");
                        nodeMu11zz3.Name = "BradenScaleNursing";
                        nodeMu11zz3.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodeMu11zz3);
                    }
                    // These two forms are added whatever the flags are, after the optional
                    // version-specific group.
                    TreeNode nodehlNewborn = new TreeNode("婴儿护理记录单");
                    nodehlNewborn.Name = "NewbornNursing";
                    nodehlNewborn.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlNewborn);

                    TreeNode nodehlShouci = new TreeNode("首次护理记录单");
                    nodehlShouci.Name = "FirstNursingRecord";
                    nodehlShouci.ImageKey = "Document";
                    nodeHl.Nodes.Add(nodehlShouci);

                    // Each of the following flags defaults to "N" and is tested independently, so
                    // any combination of these forms can appear, in the order written here.
                    if (SystemUtil.GetSystemParameter("ZS_SFXSZZHLJLD", "N") == "Y") {   //细分重症护理记录单

                        TreeNode nodehlEmergency = new TreeNode("重症护理记录单");
                        nodehlEmergency.Name = "EmergencyNursing";
                        nodehlEmergency.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlEmergency);

                    }
                    if (SystemUtil.GetSystemParameter("ZS_SFXSCGCSZXJLD", "N") == "Y") {    //细分常规措施执行记录单
                        TreeNode nodehlEmergency = new TreeNode("护理常规措施执行记录单");
                        nodehlEmergency.Name = "RoutineNursingMeasuresNJ";
                        nodehlEmergency.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlEmergency);
                    }
                    if (SystemUtil.GetSystemParameter("ZS_SFXSWKHLJLD", "N") == "Y") {    //细分外科护理单
                        TreeNode nodehlSurgical = new TreeNode("外科护理记录单");
                        nodehlSurgical.Name = "SurgeryNursing";
                        nodehlSurgical.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlSurgical);

                    }
                    if (SystemUtil.GetSystemParameter("ZS_SFXSNKHLJLD", "N") == "Y") {    //细分内科护理单
                        TreeNode nodehlMedical = new TreeNode("内科护理记录单");
                        nodehlMedical.Name = "InternalNursing";
                        nodehlMedical.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlMedical);
                    }
                    if (SystemUtil.GetSystemParameter("ZS_SFXSCKHLJLD", "N") == "Y") {    //细分产科护理单
                        TreeNode nodehlChanke = new TreeNode("产科护理记录单");
                        nodehlChanke.Name = "ObstetricsNursing";
                        nodehlChanke.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlChanke);

                    }
                    if (SystemUtil.GetSystemParameter("ZS_SFXSEKHLJLD", "N") == "Y") {    //细分儿科护理单
                        TreeNode nodehlEk = new TreeNode("儿科护理记录单");
                        nodehlEk.Name = "NeonatalNursing";
                        nodehlEk.ImageKey = "Document";
                        nodeHl.Nodes.Add(nodehlEk);
                    }
                }
                // Only this final path reaches the collapse step. The earlier branches return
                // their roots without it.
                if (nodeHl.IsExpanded) {
                    nodeHl.Collapse();
                }

                return nodeHl;
            }

        }

        #endregion

        #region 初始化链接调用
        /// <summary>
        /// 初始化外部链接调用
        /// </summary>
        private void InitLinkCall() {
            // Reads active entries of the "外部链接调用地址" dictionary, ordered by XSXH00. Name comes
            // back as "dictionary name|caption" and Value as the BZ0000 text.
            ArrayList list1 = CommonManager.getIns().getComboxList("to_char(ZDMC00||'|'||MC0000)", "to_char(BZ0000)", "BM_TYZD00",
                                                          string.Format(@" where ZDMC00='外部链接调用地址' and YXBZ00='1' order by XSXH00 "),
                                                          null, null, -1);
            TreeNode node = null;
            // A null or empty result leaves trvInpatient unchanged.
            if (list1 != null && list1.Count > 0) {
                NameValueEntity entity = new NameValueEntity();
                for (int i = 0; i < list1.Count; i++) {
                    entity = (NameValueEntity)list1[i];
                    // Split index 1 is the caption. For an entry "外部链接调用地址|Caption", the node
                    // shows "Caption".
                    node = new TreeNode(entity.Name.Split('|')[1]);
                    // Index 0 is always "外部链接调用地址" because of the filter, so every link node
                    // carries that same string in Tag.
                    node.Tag = entity.Name.Split('|')[0];

                    // The BZ0000 text of the entry is kept in the node's Name.
                    node.Name = entity.Value.ToString();

                    node.ImageKey = "Document";
                    // Link nodes go at the root of trvInpatient, after whatever nodes it already
                    // holds, not under the nursing root.
                    trvInpatient.Nodes.Add(node);
                }
            }
        }
        #endregion

        #region 获取当前是否有特护通知单
        /// <summary>
        /// Counts this stay's notifications whose type belongs to nursing category NursingID and
        /// returns the count as text, so callers test against "0" rather than a number.
        /// </summary>
        private string GetNursingExist(int NursingID,int inHospitalId) {
            // The subquery maps the category to its notification type ids in BQ_TZLB00. The count
            // then covers every notification of those types for ZYID00.
            string sql = "select count(*) from bq_brtzxx where tzlbid in (select TZLBID from BQ_TZLB00 where HLDLB0='" + NursingID + "') and ZYID00='" + inHospitalId + "'";
            DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
            // A count query always yields exactly one row, so reading the first cell of row zero
            // is valid even when no notification matches. In that case it reads "0".
            string str = ds.Tables[0].Rows[0][0].ToString();
            return str;
        }
        #endregion
        #endregion
    }
}
