/*
 * Builds the nursing-documents branch of the inpatient tree, and opens the matching editor when
 * one of its form nodes is chosen. InitAnimalHeatNode first loads the admission's written records
 * into the shared field arrListZs_SelectPatientWrite. It then adds the temperature-chart leaves
 * and a set of form leaves picked by site parameters. InitHlwsNode reads that field to build a
 * specialist-documents folder, so it has to run after the load; a parameter decides whether the
 * folder goes before or after the form leaves. Each form leaf's Name is the key that
 * ShowAnimalHeatNode matches to choose a Show method, such as ShowNeonatalNursing, which opens its
 * control in a tab.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;

using com.obvivio.his.model.extdto;
using System.Linq;


namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 护理文书
        /// <summary>
        /// Returns the root node for one admission and, as a side effect, replaces
        /// arrListZs_SelectPatientWrite. hlList holds form codes as strings: a form whose code is
        /// in the list gets the "Diagnoses" image and any other form gets "Document". For example,
        /// if hlList contains "4", the clinical nursing record leaf shows "Diagnoses".
        /// </summary>
        private TreeNode InitAnimalHeatNode(Int64 inHospitalId, ArrayList hlList)
        {
            TreeNode hlwsNode = new TreeNode("护理文书");
            hlwsNode.ImageKey = "hlws";
            // The same menu object is attached to the root here and, through dcMenu1, to the
            // specialist folder that InitHlwsNode may add.
            ContextMenuStrip dcMenu1 = GetDiseaseCourseMenu("1", "5");
            hlwsNode.ContextMenuStrip = dcMenu1;
            // Queries the records with category "1" for this admission. The result goes into the
            // shared field that InitHlwsNode walks, so this load must come before either
            // InitHlwsNode call below.
            Zs_blws00ExtDTO dto1 = new Zs_blws00ExtDTO();
            dto1.Wslb00 = "1";
            dto1.Zyid00 = inHospitalId;
            arrListZs_SelectPatientWrite = ZS_BLWS00Handler.GetMedicalRecordWritListByDTO(dto1);
            // BQ_HLBLBDPLSX places the specialist folder. "N", which is also the default when the
            // parameter is unset, puts it first; "Y" puts it last at the end of the method. Any
            // other value means neither call runs, so no folder is added.
            if (SystemUtil.GetSystemParameter("BQ_HLBLBDPLSX", "N") == "N")
            {
                InitHlwsNode(hlwsNode, dcMenu1);
            }

            // The temperature chart leaf is added on every call, and its image depends on form
            // code "0".
            TreeNode hlwsNodeLeaf = new TreeNode("体温单");
            hlwsNodeLeaf.Name = "AnimalHeat";
            hlwsNodeLeaf.ImageKey = hlList.Contains("0") ? "Diagnoses" : "Document";
            hlwsNode.Nodes.Add(hlwsNodeLeaf);
            // This is a substring test on the parameter text, so one parameter value can list
            // several login department codes. The pain temperature chart appears only for a
            // department whose code occurs somewhere in that text.
            if (SystemUtil.GetSystemParameter("BQ_TTTWDXSBQ", "N").Contains(CommonUIUtil.GetCurUserContext().getLoginBmbh00()))
            {
                hlwsNodeLeaf = new TreeNode("疼痛体温单");
                hlwsNodeLeaf.Name = "TtAnimalHeat";
                hlwsNodeLeaf.ImageKey = hlList.Contains("0") ? "Diagnoses" : "Document";
                hlwsNode.Nodes.Add(hlwsNodeLeaf);
            }
            // "Y", the default, shows every form in the chosen site branch. Any other value is
            // read as a list in which each code must sit between semicolons. For example, ";3;4;"
            // shows the forms with codes 3 and 4, while "3;4" matches neither, because the tests
            // look for ";3;" and ";4;".
            string showRecord = SystemUtil.GetSystemParameter("BQ_HLBLXSPZ", "Y");
            // The site code picks which fixed set of forms is built. A value that matches none of
            // the fixed branches falls through to the final branch, which reads the list from a
            // department configuration table.
            string hliszy = SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA");
            // The first two site codes share this branch. In it, codes 3, 18, 4, 5, 2, 6, 7, 8, 9,
            // 12, 15, 17, 19, 22, 23, 24 and 25 each add one leaf when showRecord allows them.
            if (hliszy == "PRIRAVIA" || hliszy == "DALVIDOR")
            {
                TreeNode node;
                if (showRecord == "Y" || showRecord.Contains(";3;"))
                {
                    node = new TreeNode("血糖记录单");
                    node.Name = "BloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("3") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";18;"))
                {
                    node = new TreeNode("实时血糖记录单");
                    node.Name = "RealTimeBloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("18") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";4;"))
                {
                    node = new TreeNode("临床护理记录单");
                    node.Name = "ClinicalNursing";
                    node.ImageKey = hlList.Contains("4") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";5;"))
                {
                    node = new TreeNode("围手术期护理记录单");
                    node.Name = "OperationNursing";
                    node.ImageKey = hlList.Contains("5") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";2;"))
                {
                    node = new TreeNode("重症医学科护理记录单");
                    node.Name = "IntenCareUnitNursing";
                    node.ImageKey = hlList.Contains("2") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";6;"))
                {
                    node = new TreeNode("健康教育护理记录单");
                    node.Name = "HealthEduNursing";
                    node.ImageKey = hlList.Contains("6") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";7;"))
                {
                    node = new TreeNode("首次护理记录单");
                    node.Name = "FirstNursing";
                    node.ImageKey = hlList.Contains("7") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";8;"))
                {
                    // This reads the same site parameter that was already stored in hliszy. Inside
                    // this branch hliszy is only "PRIRAVIA" or "DALVIDOR", so this comparison is
                    // never true here.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "TALLALIO")
                        node = new TreeNode("压疮危险评估和预防记录");
                    else
                        node = new TreeNode("Braden Scale压疮危险因素评估表");
                    // Both possible titles share the Name "BradenScaleNursing", so either title
                    // opens the same editor through ShowAnimalHeatNode.
                    node.Name = "BradenScaleNursing";
                    node.ImageKey = hlList.Contains("8") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";9;"))
                {
                    node = new TreeNode("住院患者坠床/跌倒危险因素评估表");
                    node.Name = "FallingBedNursing";
                    node.ImageKey = hlList.Contains("9") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";12;"))
                {
                    node = new TreeNode("危重患者入科风险评估及预防措施表");
                    node.Name = "InRiskEvaluaNursing";
                    node.ImageKey = hlList.Contains("12") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";15;"))
                {
                    node = new TreeNode("Barthel评分表");
                    node.Name = "BarthelScoreNursing";
                    node.ImageKey = hlList.Contains("15") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";17;"))
                {
                    // "NeonatalNursing" and the "NeonatalNursingRecord" leaf further down are
                    // separate keys, and ShowAnimalHeatNode routes them to different Show methods.
                    node = new TreeNode("新生儿护理评估单");
                    node.Name = "NeonatalNursing";
                    node.ImageKey = hlList.Contains("17") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";19;"))
                {
                    node = new TreeNode("肾脏治疗记录");
                    node.Name = "RenalTherapyRecord";
                    node.ImageKey = hlList.Contains("19") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";22;"))
                {
                    node = new TreeNode("新生儿临床观察记录单");
                    node.Name = "NeonatalClinicalObservation";
                    node.ImageKey = hlList.Contains("22") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";23;"))
                {
                    node = new TreeNode("产科护理记录单");
                    node.Name = "ObstetricsNursing";
                    node.ImageKey = hlList.Contains("23") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";24;"))
                {
                    node = new TreeNode("新生儿护理记录单");
                    node.Name = "NeonatalNursingRecord";
                    node.ImageKey = hlList.Contains("24") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";25;"))
                {
                    node = new TreeNode("手术病人交接记录单");
                    node.Name = "OperationPatientTransferRecord";
                    node.ImageKey = hlList.Contains("25") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
            }
            else if (hliszy == "MELTEVIO" && SystemUtil.GetSystemParameter("BQ_SFNJYYHLJL", "N") == "Y")
            {
                // This branch is reached only when the site code matches and BQ_SFNJYYHLJL is "Y".
                // With the same site code but any other flag value, the chain goes on to the later
                // tests and ends in the department-configured branch.
                TreeNode node;
                if (showRecord == "Y" || showRecord.Contains(";4;"))
                {
                    node = new TreeNode("临床护理记录单");
                    // The "NJ" Name is deliberately different from "ClinicalNursing" in the other
                    // branches. ShowAnimalHeatNode sends it to
                    // ShowClininalNursingRecordNJInfo("4") instead of ShowClinicalNursingInfo.
                    node.Name = "ClininalNursingRecordNJ";
                    node.ImageKey = hlList.Contains("4") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";2;"))
                {
                    node = new TreeNode("重症护理记录单");
                    // This routes to ShowClininalNursingRecordNJInfo("2"), not to
                    // ShowIntenCareUnitNursingInfo, even though it uses the same form code 2 as
                    // the intensive care leaves in the other branches.
                    node.Name = "IntenCareUnitNursingNJ";
                    node.ImageKey = hlList.Contains("2") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";3;"))
                {
                    node = new TreeNode("血糖记录单");
                    node.Name = "BloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("3") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";18;"))
                {
                    node = new TreeNode("实时血糖记录单");
                    node.Name = "RealTimeBloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("18") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                // Code 26 is shared with the BRILATRO admission assessment. The Name decides which
                // editor opens, so the two do not clash.
                if (showRecord == "Y" || showRecord.Contains(";26;"))
                {
                    node = new TreeNode("护理常规措施执行记录单");
                    node.Name = "RoutineNursingMeasuresNJ";
                    node.ImageKey = hlList.Contains("26") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";22;"))
                {
                    node = new TreeNode("新生儿临床观察记录单");
                    node.Name = "NeonatalClinicalObservation";
                    node.ImageKey = hlList.Contains("22") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";73;"))
                {
                    node = new TreeNode("婴儿临床护理记录单");
                    // Code 73 uses the same NJ editor, with "73" passed as its form code.
                    node.Name = "InfantsClinicalNursingNJ";
                    node.ImageKey = hlList.Contains("73") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
            }else if (hliszy == "BRILATRO")
            {
                // In this site branch, form codes 26 and 27 both route to
                // ShowPatientAdmissionNursingRecordInfo, and the code is passed through so that
                // one editor serves both the admission and the discharge assessment.
                TreeNode node;
                if (showRecord == "Y" || showRecord.Contains(";28;"))
                {
                    node = new TreeNode("疼痛记录表");
                    node.Name = "PainRecord";
                    node.ImageKey = hlList.Contains("28") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";4;"))
                {
                    node = new TreeNode("临床护理记录单");
                    node.Name = "ClinicalNursing";
                    node.ImageKey = hlList.Contains("4") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";15;"))
                {
                    node = new TreeNode("Barthel评分表");
                    node.Name = "BarthelScoreNursing";
                    node.ImageKey = hlList.Contains("15") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";26;"))
                {
                    node = new TreeNode("患者入院护理评估表");
                    node.Name = "PatientAdmissionNursingRecord";
                    node.ImageKey = hlList.Contains("26") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";27;"))
                {
                    node = new TreeNode("患者出院护理评估表");
                    node.Name = "PatientDischargeNursingRecord";
                    node.ImageKey = hlList.Contains("27") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";8;"))
                {
                    node = new TreeNode("压疮风险评估单");
                    node.Name = "BradenScaleNursing";
                    node.ImageKey = hlList.Contains("8") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";9;"))
                {
                    node = new TreeNode("住院病人坠床/跌倒危险评估单");
                    node.Name = "FallingBedNursing";
                    node.ImageKey = hlList.Contains("9") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";18;"))
                {
                    node = new TreeNode("住院病人微量血糖检测表");
                    // The title here differs from the other branches, but the Name is still
                    // "RealTimeBloodGlucoseMonitor", so this leaf opens the same editor as code 18
                    // elsewhere.
                    node.Name = "RealTimeBloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("18") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";63;"))
                {
                    node = new TreeNode("手术护理记录");
                    // "OperationNurse" is a different key from "OperationNursing" in the first
                    // branch, and each is routed to its own Show method.
                    node.Name = "OperationNurse";
                    node.ImageKey = hlList.Contains("63") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }                
                if (showRecord == "Y" || showRecord.Contains(";2;"))
                {
                    node = new TreeNode("危重患者护理记录单");
                    node.Name = "IntenCareUnitNursing";
                    node.ImageKey = hlList.Contains("2") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
                if (showRecord == "Y" || showRecord.Contains(";49;"))
                {
                    node = new TreeNode("出入量记录单");
                    node.Name = "IntenInOutRecord";
                    node.ImageKey = hlList.Contains("2") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
            }
            else if (hliszy == "TORLAREN")
            {
                // This site branch offers only the forms with codes 3, 4 and 22.
                TreeNode node;
                if (showRecord == "Y" || showRecord.Contains(";3;"))
                {
                    node = new TreeNode("血糖记录单");
                    node.Name = "BloodGlucoseMonitor";
                    node.ImageKey = hlList.Contains("3") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }               
                if (showRecord == "Y" || showRecord.Contains(";4;"))
                {
                    node = new TreeNode("临床护理记录单");
                    node.Name = "ClinicalNursing";
                    node.ImageKey = hlList.Contains("4") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }                
                if (showRecord == "Y" || showRecord.Contains(";22;"))
                {
                    node = new TreeNode("新生儿临床观察记录单");
                    node.Name = "NeonatalClinicalObservation";
                    node.ImageKey = hlList.Contains("22") ? "Diagnoses" : "Document";
                    hlwsNode.Nodes.Add(node);
                }
            }
            else
            {
                //获取科室的护理文书
                var rwxmList = CommonHandler.getComboxList("to_char(LBBM00||'|'||LBMC00)", "to_char(JDMC00)", "BQ_WSLBB0", " where (KFKS00='0' or KFKS00 like '%" + CommonUIUtil.GetCurUserContext().getLoginBmbh00().Replace("'", "''") + "%') and SFQTXS='1' order by plxh00", null, null, -1);
                // The query reads BQ_WSLBB0 rows with SFQTXS='1' that are either open to all
                // departments (KFKS00='0') or whose KFKS00 contains the login department code,
                // ordered by plxh00. Each item's Name is "LBBM00|LBMC00" and its Value is JDMC00.
                // Single quotes in the department code are doubled before it is spliced into the
                // where text.
                TreeNode node = null;
                if (rwxmList != null && rwxmList.Count > 0)
                {
                    NameValueEntity inhospital = new NameValueEntity();
                    for (int i = 0; i < rwxmList.Count; i++)
                    {
                        inhospital = (NameValueEntity)rwxmList[i];
                        // After the Name is split on '|', part [1] is the displayed title and part
                        // [0] is the form code checked against hlList. The Value becomes the node
                        // Name that ShowAnimalHeatNode matches. For example, an item with Name
                        // "92|…" and Value "RiskAssessmentChoking" is checked against hlList with
                        // "92" and opens ShowRiskAssessmentChokingInfo.
                        node = new TreeNode(inhospital.Name.Split('|')[1]);
                        node.Name = inhospital.Value.ToString();
                        node.ImageKey = hlList.Contains(inhospital.Name.Split('|')[0]) ? "Diagnoses" : "Document";
                        hlwsNode.Nodes.Add(node);
                    }
                }
            }

            // With "Y", the specialist folder is added after all the form leaves, so it appears
            // last under the root.
            if (SystemUtil.GetSystemParameter("BQ_HLBLBDPLSX", "N") == "Y")
            {
                InitHlwsNode(hlwsNode, dcMenu1);
            }

            return hlwsNode;
        }

        /// <summary>
        /// Groups the records already loaded into arrListZs_SelectPatientWrite under a "专科护理文书"
        /// folder. Only records whose trimmed Blxmbh is exactly two characters long are included,
        /// and Blxmbh must not be null for Trim to run. The folder is attached to node0 only if at
        /// least one record qualifies.
        /// </summary>
        private void InitHlwsNode(TreeNode node0, ContextMenuStrip dcMenu1)
        {
            TreeNode node00 = new TreeNode("专科护理文书");
            node00.ImageKey = "folder";
            foreach (Zs_blws00ExtDTO dto in arrListZs_SelectPatientWrite)
            {
                if (dto.Blxmbh.Trim().Length == 2)
                {
                    TreeNode hlwsNodeLeaf;
                    // The leaf text is characters 4 to 7 of Pxrq00, then "_", then Wsmc00. For
                    // example, Pxrq00 "12345678" with Wsmc00 "A" gives "5678_A". Pxrq00 must be at
                    // least 8 characters long, or Substring throws.
                    hlwsNodeLeaf = new TreeNode(dto.Pxrq00.Substring(4, 4) + "_" + dto.Wsmc00);
                    // The DTO is stored in Tag, and DeleteEntryMenu builds a separate menu for
                    // each leaf from that same DTO.
                    hlwsNodeLeaf.Tag = dto;
                    hlwsNodeLeaf.ImageKey = "xml";
                    ContextMenuStrip dcMenu = DeleteEntryMenu(dto);
                    hlwsNodeLeaf.ContextMenuStrip = dcMenu;

                    node00.Nodes.Add(hlwsNodeLeaf);
                }
            }
            if (node00.Nodes.Count > 0)
            {
                // The folder shares the root's menu, so right-clicking the folder offers the same
                // actions as right-clicking the root.
                node00.ContextMenuStrip = dcMenu1;
                node0.Nodes.Add(node00);
            }
        }
        #endregion

        #region 节点事件

        /// <summary>
        /// Maps a node Name to the Show method that opens its editor, using exact, case-sensitive
        /// string matches, so the spellings must stay identical to the Names given when the tree is
        /// built. A name that matches nothing does nothing. Any exception thrown by a Show method
        /// is caught and shown in a message box, so it does not reach the caller.
        /// </summary>
        private void ShowAnimalHeatNode(string nodeName)
        {
            try
            {
               // Names that have no fixed-branch leaf in InitAnimalHeatNode, such as this one,
               // match only when some node carries that Name, for example a node built from JDMC00
               // in the department-configured branch.
               if (nodeName == "RiskOfDeepVeinThrombosis")
                {
                    ShowRiskOfDeepVeinThrombosis();
                }
                else if (nodeName == "PainRecord")
                {
                    ShowPainRecordInfo();
                }
                else if (nodeName == "ClininalNursing")
                {
                    // "ClininalNursing" and "ClinicalNursing" are two distinct keys that route to
                    // different methods. The fixed branches above only create "ClinicalNursing".
                    ShowClininalNursingInfo();
                }
                else if (nodeName == "ClinicalNursing")
                {
                    ShowClinicalNursingInfo();
                }
                else if (nodeName == "ObstetricsNursing")
                {
                    ShowObstetricsNursingInfo();
                }
                else if (nodeName == "NeonatalClinicalObservation")
                {
                    ShowNeonatalClinicalObservationInfo();
                }
                else if (nodeName == "NeonatalNursingRecord")
                {
                    ShowNeonatalNursingRecordInfo();
                }
                else if (nodeName == "IntenCareUnitNursing")
                {
                    ShowIntenCareUnitNursingInfo();
                }
                else if (nodeName == "OperationNursing")
                {
                    ShowOperationNursingInfo();
                }
                else if (nodeName == "HealthEduNursing" || nodeName == "KFHealthEduNursing")
                {
                    // A single method serves both names: "HealthEduNursing" passes "1" and
                    // "KFHealthEduNursing" passes "2".
                    ShowHealthEduNursingInfo(nodeName == "HealthEduNursing" ? "1" : "2");
                }
                else if (nodeName == "FirstNursing")
                {
                    ShowFirstNursingInfo("0");
                }
                else if (nodeName == "BradenScaleNursing")
                {
                    ShowBradenScaleNursingInfo();
                }
                else if (nodeName == "FallingBedNursing")
                {
                    ShowFallingBedNursingInfo();
                }
                else if (nodeName == "BarthelScoreNursing")
                {
                    ShowBarthelScoreNursing();
                }
                else if (nodeName == "InRiskEvaluaNursing")
                {
                    ShowInRiskEvaluaNursingInfo();
                }
                else if (nodeName == "BloodGlucoseMonitor")
                {
                    ShowBloodGlucoseMonitor();
                }
                else if (nodeName == "RealTimeBloodGlucoseMonitor")
                {
                    ShowRealTimeBloodGlucoseMonitor();
                }
                else if (nodeName == "NeonatalNursing")
                {
                    ShowNeonatalNursing();
                }
                else if (nodeName == "RenalTherapyRecord")
                {
                    ShowRenalTherapyRecord();
                }
                else if (nodeName == "OperationPatientTransferRecord")
                {
                    ShowOperationPatientTransferRecord();
                }
                else if (nodeName == "ClininalNursingRecordNJ")
                {
                    // The three NJ keys and "InfantsClinicalNursingNJ" further down share
                    // ShowClininalNursingRecordNJInfo. Each passes the form code its leaf was
                    // checked with in hlList: "4", "2", "26" and "73".
                    ShowClininalNursingRecordNJInfo("4");
                }
                else if (nodeName == "IntenCareUnitNursingNJ")
                {
                    ShowClininalNursingRecordNJInfo("2");
                }
                else if (nodeName == "RoutineNursingMeasuresNJ")
                {
                    ShowClininalNursingRecordNJInfo("26");
                }
                else if (nodeName == "PatientAdmissionNursingRecord")
                {
                    // The admission key passes "26" and the discharge key passes "27", matching
                    // the codes used for those leaves in InitAnimalHeatNode.
                    ShowPatientAdmissionNursingRecordInfo("26");
                }
                else if (nodeName == "PatientDischargeNursingRecord")
                {
                    ShowPatientAdmissionNursingRecordInfo("27");
                }
                else if (nodeName == "CtrlFirstNursingRecord")
                {
                    ShowFirstNursingRecord();
                }
                else if (nodeName == "InfantsClinicalNursingNJ")
                {
                    ShowClininalNursingRecordNJInfo("73");
                }
                else if (nodeName == "CtrlKFFirstNursingRecord")
                {
                    ShowKFFirstNursingRecord();
                }
                else if (nodeName == "OperationPatientTransferTallalio")
                {
                    ShowOperationPatientTransferTallalio();
                }
                else if (nodeName == "IntenInOutRecord")
                {
                    ShowIntenInOutRecordInfo();
                }
                else if (nodeName == "Zydccheck")
                {
                    ShowZydccheck();
                }
                else if (nodeName == "Zlrecord")
                {
                    ShowZlrecord();
                }
                else if (nodeName == "CtrlDaySurgeryRecord")
                {
                    ShowDaySurgeryRecord();
                }
                else if (nodeName == "Cprorecord")
                {
                    ShowCproRecord();
                }
                else if (nodeName == "OxytocinRecord")
                {
                    ShowOxytocinRecord();
                }
                else if (nodeName == "CtrlFmRecord")
                {
                    ShowFmRecord();
                }
                else if (nodeName == "PainCareRecord")
                {
                    ShowPainCareRecord();
                }
                else if (nodeName == "InRiskNursing")
                {
                    ShowInRiskNursing();
                }
                else if (nodeName == "OperationSafety")
                {
                    ShowOperationSafety();
                }
                else if (nodeName == "CtrlNursingRecord")
                {
                    ShowNursingRecord();
                }
                else if (nodeName == "OperationNurse")
                {
                    ShowOperationNurse();
                }
                else if (nodeName == "CtrlgkNursingNJZ")
                {
                    ShowgkNursingNJZInfo();
                }
                else if (nodeName == "wkNursingNJZConfig")
                {
                    ShowwkNursingNJZInfo();
                }
                else if (nodeName == "fkNursingNJZConfig")
                {
                    ShowfkNursingNJZInfo();
                }
                else if (nodeName == "nkNursingNJZConfig")
                {
                    ShownkNursingNJZInfo();
                }
                else if (nodeName == "NJFallingBedNursing")
                {
                    ShowNJFallingBedNursingInfo();
                }
                else if (nodeName == "ZyNurseTelpj")
                {
                    ShowZyNurseTelpj();
                }
                else if (nodeName == "jsbMonitorNDSKFConfig")
                {
                    ShowjsbMonitorNDSKFInfo();
                }
                else if (nodeName == "kjsbywMonitorConfig")
                {
                    ShowkjsbywMonitorInfo();
                }
                else if (nodeName == "RiskAssessmentChoking")
                {
                    // "92" is passed as the form code to the choking risk editor.
                    ShowRiskAssessmentChokingInfo("92");
                }
                else if (nodeName == "CtrlBloodKetoneMonitor")
                {
                    ShowBloodKetoneMonitor();
                }
            }
            catch (Exception ex)
            {
                // The message box title fixes the context of the error, and the exception message
                // is the only detail shown to the user.
                MessageBox.Show(ex.Message, "显示护理单节点", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// 新生儿护理评估记录单
        /// </summary>
        private void ShowNeonatalNursing()
        {
            // Works from the tree's current selection rather than from a parameter. If nothing is
            // selected, it returns at once.
            TreeNode node = this.trvInpatient.SelectedNode;
            if (node == null) return;
            // The control opens only when the parent of the selected node has no parent of its
            // own. A selection at any other depth does nothing.
            if (node.Parent.Parent == null)
            {
                // The patient comes from inpatientNode.Tag, which must hold a Vw_bq_zybrlb_ydhlDTO
                // for this cast to succeed.
                Vw_bq_zybrlb_ydhlDTO patDTO = (Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                Com.Obvivio.NursingStation.NursingRecord.CtrlNeonatalNursing ctrlipan = new Com.Obvivio.NursingStation.NursingRecord.CtrlNeonatalNursing(patDTO);
                // Filling the dock makes the control take the whole tab page that AddTabs places
                // it in.
                ctrlipan.Dock = DockStyle.Fill;
                // When AddTabs returns false, ctrlipan is replaced by the first control on the
                // currently selected tab. The cast requires that control to be a
                // CtrlNeonatalNursing.
                if (!AddTabs(ctrlipan, node.Text))
                    ctrlipan = (Com.Obvivio.NursingStation.NursingRecord.CtrlNeonatalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
            }
        }
        #endregion


    }
}
