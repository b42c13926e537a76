/*
 * Runs the inpatient side of the main form's patient area. It opens a patient from the
 * doctor-group tree and manages the DotNetBar tabs that hold each opened patient and the shared
 * "other" reminder tab. DoubleClickPatientNode drives the first-open workflow for a level-2 node:
 * it checks or collects the admission diagnosis, optionally looks up a clinical path and
 * single-disease matches, then creates the record or shows daily reminders, with each step
 * switched by SystemUtil system parameters. AddPatientTabPage builds one SuperTabItem per patient,
 * named by InHospitalId, or the "other" item, and each item holds an inner TabControl from
 * GetSuperTabControl. FrmMain_Shown, TabStrip_MouseClick and ShowRemindInfo each find that inner
 * control by looking up the item named "other" and casting its panel's first child. The form field
 * tabcontrol is overwritten by every GetSuperTabControl call, so the double-click close handler
 * works on whichever inner control the field last held.
 */
namespace Medical.Resident.Inpatient
{
    #region

    using System;
    using System.Data;
    using System.Drawing;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Medical.Common.Data;
    using Medical.Common.Handler;
    using Medical.Common.MessageShow;
    using Medical.Common.Util;
    using Medical.Entity.Common;
    using Medical.Resident.PatientPath;
    using ModuleLib;
    using Label = System.Windows.Forms.Label;
    using PopupMenu = Medical.Common.PopupMenu.PopupMenu;
    using TabControl = DevComponents.DotNetBar.TabControl;

    #endregion

    public partial class FrmMain : Form,IModuleShowMessageHandler
    {
        #region 变量

        #region 初始化

        /// <summary>
        /// 双击病人节点
        /// </summary>
        /// <param name="node"></param>
        public void DoubleClickPatientNode(TreeNode node)
        {
            // Every exception in the workflow, including database and dialog failures, is caught
            // at the end and shown through CustomerMessageBox with the method name, so a failing
            // step abandons the remaining steps without reaching the caller.
            try
            {
                // A null node, meaning nothing is selected, is ignored.
                if(node == null)
                {
                    return;
                }
                // Only level-2 nodes are patients, and their Tag is cast to InpatientEntity;
                // level-1 nodes carry a DoctorGroupEntity (see ShowRemindInfo). Nodes at other
                // levels do nothing here.
                if(node.Level == 2)
                {
                    //住院病人
                    InpatientEntity inpatient = (InpatientEntity)node.Tag;

                    #region //将首次病程范围改为住院医生站

                    // With ZS_SFSYBJJHMKWBLCLJGN set to Y (compared upper-cased, default N),
                    // ExternalClinical runs for the patient, and the doctor-group tree is rebuilt
                    // for selectArea when it returns true. The same parameter later turns off the
                    // clinical path lookup.
                    if(SystemUtil.GetSystemParameter("ZS_SFSYBJJHMKWBLCLJGN", "N").ToUpper() == "Y")
                    {
                        if(ExternalClinical(inpatient.InHospitalId, inpatient.Id))
                        {
                            InitTrvDocGroup(selectArea);
                        }
                    }

                    #endregion

                    //判断是否做入院诊断，如果病人没有做就给予提示
                    if(inpatient.MedicalRecordState == "")
                    {
                        // An empty MedicalRecordState sends the patient through the first-open
                        // workflow; any other value, including null, goes to the reminder branch
                        // at the end. These six strings collect the admission diagnosis from the
                        // database or a dialog, and stay empty if the doctor declines or cancels,
                        // which later skips the path step.
                        string diagnoseName = string.Empty;
                        string diagnoseCode = string.Empty;
                        string inYIDiagNoses = string.Empty;
                        string inYIDiagNosesCode = string.Empty;
                        string symptomsName = string.Empty;
                        string symptomsCode = string.Empty;

                        #region //是否已创建入院诊断，如果没有则弹出相关窗体选择入院诊断

                        // Counts diagnoses of category '2' for this admission in BQ_BRZDXX joined
                        // to XT_ZDLB00. The count arrives as the first cell, so a result of "0"
                        // means no admission diagnosis exists yet.
                        string sqlZD = "select count(1) from BQ_BRZDXX a inner join XT_ZDLB00 b on a.ZDLB00=b.DM0000 where b.dm0000='2' and ZYID00=" + inpatient.InHospitalId;
                        DataTable dataTable = OracleDataAccess.ExecuteDataSet(sqlZD).Tables[0];
                        object obj = dataTable.Rows[0][0];
                        if(obj != null && obj.ToString() == "0")
                        {
                            //弹出相关窗体选择入院诊断
                            if(MessageBox.Show("该病人还未填入院诊断，是否现在新建？", "入院诊断", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                // ZS_SFSYZXYRYZD set to Y uses FrmZXInDiagnoses, which yields
                                // three name/code pairs. Otherwise FrmInDiagnoses yields only
                                // diagnoseName and diagnoseCode, leaving the inYIDiagNoses and
                                // symptoms values empty.
                                if(SystemUtil.GetSystemParameter("ZS_SFSYZXYRYZD") == "Y")
                                {
                                    FrmZXInDiagnoses zX = new FrmZXInDiagnoses(inpatient);
                                    DialogResult dialogResult = zX.ShowDialog();
                                    // Values are copied only on OK; any other dialog result keeps
                                    // the empty strings.
                                    if(dialogResult == DialogResult.OK)
                                    {
                                        diagnoseName = zX.InXYDiagNoses;
                                        diagnoseCode = zX.InXYDiagNosesCode;
                                        inYIDiagNoses = zX.InZYDiagNoses;
                                        inYIDiagNosesCode = zX.InZYDiagNosesCode;
                                        symptomsName = zX.InSymptomsName;
                                        symptomsCode = zX.InSymptomsCode;
                                    }
                                }
                                else
                                {
                                    FrmInDiagnoses frmInDiagnoses = new FrmInDiagnoses(inpatient);
                                    DialogResult dialogResult = frmInDiagnoses.ShowDialog();
                                    if(dialogResult == DialogResult.OK)
                                    {
                                        diagnoseName = frmInDiagnoses.InDiagNoses;
                                        diagnoseCode = frmInDiagnoses.InDiagNosesCode;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The count was nonzero, so at least one row exists. When several
                            // category-'2' diagnoses are recorded, the first row's trimmed name
                            // and code are used.
                            string sqlSelect = "select ZDM000,ZDMC00 from BQ_BRZDXX a inner join XT_ZDLB00 b on a.ZDLB00=b.DM0000 where b.dm0000='2' and ZYID00=" + inpatient.InHospitalId;
                            DataTable dataTableSelect = OracleDataAccess.ExecuteDataSet(sqlSelect).Tables[0];
                            diagnoseName = dataTableSelect.Rows[0]["ZDMC00"].ToString().Trim();
                            diagnoseCode = dataTableSelect.Rows[0]["ZDM000"].ToString().Trim();

                            // Category 'c' diagnoses are optional: with no row, inYIDiagNoses and
                            // its code stay empty.
                            string sqlSelect1 = "select ZDM000,ZDMC00 from BQ_BRZDXX where   ZDLB00='c' and ZYID00=" + inpatient.InHospitalId;
                            DataTable dataTableSelect1 = OracleDataAccess.ExecuteDataSet(sqlSelect1).Tables[0];
                            if(dataTableSelect1.Rows.Count > 0)
                            {
                                inYIDiagNoses = dataTableSelect1.Rows[0]["ZDMC00"].ToString().Trim();
                                inYIDiagNosesCode = dataTableSelect1.Rows[0]["ZDM000"].ToString().Trim();
                            }

                        }

                        #endregion

                        #region //获取中断路径

                        // dataTablePath starts as an empty table, so when the lookup is skipped
                        // its row count is 0 and the whole path step below is skipped. isJh
                        // defaults to "0". isPathOpen records whether the path step was reached,
                        // which suppresses the later "create record" question.
                        DataTable dataTablePath = new DataTable();
                        string isJh = "0";
                        bool isPathOpen = false;
                        if(SystemUtil.GetSystemParameter("ZS_SFSYBJJHMKWBLCLJGN", "N").ToUpper() != "Y")
                        {
                            if(SystemUtil.GetSystemParameter("ZS_SFSYZXYRYZD") == "Y")
                            {
                                // The ZS_SFSYZXYRYZD variant passes both diagnosis codes and the
                                // symptoms code to PathHandler.Getpath, while the plain variant
                                // passes only diagnoseCode. In both, the department comes from
                                // SystemUtil.CurrentDeptRight.
                                dataTablePath = new PathHandler().Getpath(inpatient.InHospitalId, SystemUtil.CurrentDeptRight.DeptId, diagnoseCode, inYIDiagNosesCode, symptomsCode);
                            }
                            else
                            {
                                dataTablePath = new PathHandler().Getpath(inpatient.InHospitalId, SystemUtil.CurrentDeptRight.DeptId, diagnoseCode);
                            }
                        }

                        #endregion
                        // Set only when the single-disease dialog in the branch below returns OK.
                        // It is read when configuring FrmPathEnter, which is why that branch runs
                        // before the path dialog.
                        bool blnIsXpd = false;

                        #region //单病种弹出患者

                        //新单病种系统
                        if(SystemUtil.GetSystemParameter("ZS_SFXPDDBZ","N")=="Y"&&SystemUtil.GetSystemParameter("ZS_DZBLDBZJKQYSQM","N")=="Y")
                        {
                            // This branch needs both ZS_SFXPDDBZ and ZS_DZBLDBZJKQYSQM to be Y.
                            // XT_HISXTDBB picks the view: any value other than "9.0" queries
                            // VW_ZS_DZBFHZDXX filtered by SF_ZY_SFQYDBZJK, while "9.0" queries
                            // VW_ZS_SSDZBFHZDXX by admission only. Both queries use the
                            // currentInpatient field's InHospitalId, not the node's inpatient.
                            if(SystemUtil.GetSystemParameter("XT_HISXTDBB") != "9.0")
                            {
                                sqlZD = "select * from VW_ZS_DZBFHZDXX where YBZXLB=SF_ZY_SFQYDBZJK(" + currentInpatient.InHospitalId + ") and ZYID00=" + currentInpatient.InHospitalId;
                                dataTable = OracleDataAccess.ExecuteDataSet(sqlZD).Tables[0];

                            }
                            else
                            {
                                sqlZD = "select * from VW_ZS_SSDZBFHZDXX where  ZYID00=" + currentInpatient.InHospitalId;
                                dataTable = OracleDataAccess.ExecuteDataSet(sqlZD).Tables[0];
                            }

                            // Any matching row opens FrmSelectSingleDisease, and OK and Yes are
                            // two distinct outcomes. OK sets blnIsXpd and opens the form named by
                            // ZS_DBZNRWS; Yes opens the one named by ZS_DBZBNRWS. In both cases a
                            // parameter value of N, after trimming and upper-casing, means no
                            // form, and other results do nothing.
                            if(dataTable.Rows.Count>0)
                            {
                                Medical.Resident.PatientPath.FrmSelectSingleDisease singleDisease = new FrmSelectSingleDisease(inpatient);
                                DialogResult diagResult = singleDisease.ShowDialog();

                                if(diagResult == DialogResult.OK)
                                {
                                    blnIsXpd= true;
                                    if(SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim() != "N")
                                    {
                                        ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim());
                                    }
                                }
                                else if(diagResult == DialogResult.Yes)
                                {
                                    //弹出单病种病种选择窗口
                                    if(SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim() != "N")
                                    {
                                        ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim());
                                    }
                                }

                            }


                        }

                        #endregion

                        // The path step needs a path row and a non-empty diagnoseName, so a
                        // declined or cancelled diagnosis dialog skips it.
                        if(dataTablePath.Rows.Count > 0 && diagnoseName != "")
                        {
                            if(SystemUtil.GetSystemParameter("ZS_SFSYZXYRYZD") == "Y")
                            {
                                // Columns a, b, c and d are tested in that order, and the first
                                // equal to "1" sets isJh and the diagnosis shown on the path form.
                                // Example: a="0", b="1" gives isJh "1" and InDiagNoses =
                                // inYIDiagNoses. If none is "1", isJh stays "0" and InDiagNoses
                                // keeps its prior value. Without ZS_SFSYZXYRYZD, diagnoseName is
                                // used and isJh stays "0".
                                if(dataTablePath.Rows[0]["a"].ToString()=="1") //西医路径
                                {
                                    isJh = "0";
                                    inpatient.InDiagNoses = diagnoseName;
                                }
                                else if(dataTablePath.Rows[0]["b"].ToString()=="1")
                                {
                                    isJh = "1";
                                    inpatient.InDiagNoses = inYIDiagNoses;
                                }
                                else if(dataTablePath.Rows[0]["c"].ToString()=="1")  //中西医同病种路径
                                {
                                    isJh = "20";
                                    inpatient.InDiagNoses = diagnoseName;
                                }
                                else if(dataTablePath.Rows[0]["d"].ToString()=="1")
                                {
                                    isJh = "21";
                                    inpatient.InDiagNoses = inYIDiagNoses;
                                }
                            }
                            else
                                inpatient.InDiagNoses = diagnoseName;
                            //弹出中断路径申请窗口
                            FrmPathEnter frmFrmPath = new FrmPathEnter(inpatient);
                            //单病种入院诊断改造支持中文诊断弹出输入中断原因窗口
                            if(SystemUtil.GetSystemParameter("ZS_SFXPDDBZ","N")=="Y"&&blnIsXpd)
                            {
                                // Set only under the ZS_SFXPDDBZ system, and only when the
                                // single-disease dialog returned OK.
                                frmFrmPath.blnAllowVisible = true;
                            }
                            // When FrmPathEnter is not confirmed, a row is written to LJ_WZRXX0
                            // only for isJh "0" or "1"; "20" and "21" write nothing.
                            if(DialogResult.OK != frmFrmPath.ShowDialog())
                            {
                                if(!string.IsNullOrEmpty(diagnoseName))
                                {
                                    if (isJh == "0" || isJh == "1")
                                    {
                                        // The string returned by ShowYYForm is stored in WJRYY0
                                        // and also passed to SP_ZS_LJ_CJZLQKSR. The new WZRID0 is
                                        // drawn from the SD_ZS_LJ_WZRXX0_WZRID0 sequence before
                                        // the insert.
                                        string brid = ShowYYForm();
                                        string max =
                                            OracleDataAccess.ExecuteDataSet("select SD_ZS_LJ_WZRXX0_WZRID0.NEXTVAL  from DUAL").Tables[0].
                                                Rows[0][0].ToString().Trim();
                                        string sqlIns13 =
                                            "insert into LJ_WZRXX0(WZRID0,ZYID00,BRID00,WJRYY0,ZDM000,ZDMC00,CZY000,DQBQ00,DQKS00,LJMC00)values('{9}','{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
                                        // Placeholders map by index, not position: {9} is the
                                        // sequence value for WZRID0, {0} ZYID00, {1} BRID00
                                        // (inpatient.Id), {2} WJRYY0, {3}/{4} diagnosis code and
                                        // name, {5} user, {6} sick area, {7} department and {8}
                                        // the path's LJMC00. Free-text values go through
                                        // EscapeSqlText because each sits inside single quotes.
                                        string strSql = string.Format(sqlIns13, inpatient.InHospitalId, inpatient.Id, EscapeSqlText(brid),
                                                                      EscapeSqlText(diagnoseCode), EscapeSqlText(diagnoseName), SystemUtil.LoginUser.UserId,
                                                                      inpatient.CurrentSickAreaId, inpatient.CurrentDeptId,
                                                                      EscapeSqlText(dataTablePath.Rows[0]["LJMC00"].ToString().Trim()),max);
                                        OracleDataAccess.ExecuteNoneQuery(strSql);
                                        //手术置空继续保护数据
                                        new PathHandler().SP_ZS_LJ_CJZLQKSR(inpatient.InHospitalId,
                                                                                   SystemUtil.LoginUser.UserId, brid);
                                    }
                                }
                            }
                            // Set whether or not the path form was confirmed, so the later "create
                            // new record" question is skipped and NewRecord runs directly.
                            isPathOpen = true;
                        }
                        //入院诊断转单病种，弹出单病种窗口
                        if( SystemUtil.GetSystemParameter("ZS_SFXPDDBZ","N")=="N"&&SystemUtil.GetSystemParameter("XT_HISXTDBB") != "9.0" && SystemUtil.GetSystemParameter("ZS_DZBLDBZJKQYSQM", "N") == "Y")
                        {
                            // Mirrors the single-disease branch above for ZS_SFXPDDBZ N,
                            // XT_HISXTDBB other than "9.0" and ZS_DZBLDBZJKQYSQM Y. It runs after
                            // the path step and never sets blnIsXpd. Because ZS_SFXPDDBZ cannot be
                            // both Y and N, at most one of the two branches runs.
                            sqlZD = "select * from VW_ZS_DZBFHZDXX where YBZXLB=SF_ZY_SFQYDBZJK(" + currentInpatient.InHospitalId + ") and ZYID00=" + currentInpatient.InHospitalId;
                            dataTable = OracleDataAccess.ExecuteDataSet(sqlZD).Tables[0];
                            if(dataTable.Rows.Count > 0)
                            {
                                Medical.Resident.PatientPath.FrmSelectSingleDisease singleDisease = new FrmSelectSingleDisease(inpatient);
                                DialogResult diagResult = singleDisease.ShowDialog();

                                if(diagResult == DialogResult.OK)
                                {
                                    if(SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim() != "N")
                                    {
                                        ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim());
                                    }
                                }
                                else if(diagResult == DialogResult.Yes)
                                {
                                    //弹出单病种病种选择窗口
                                    if(SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim() != "N")
                                    {
                                        ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim());
                                    }
                                }

                            }


                        }
                        // Runs only for XT_HISXTDBB "9.0" with ZS_SFQYSXZZGN equal to "1" or "2".
                        // Only the first returned row is read, and Convert.ToString turns DBNull
                        // fields into empty strings.
                        if(SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0" && (SystemUtil.GetSystemParameter("ZS_SFQYSXZZGN", "N") == "1" || SystemUtil.GetSystemParameter("ZS_SFQYSXZZGN", "N") == "2"))
                        {
                            DataTable sqzz = ModuleLib.DoctorAdviceHandlerCreator.Instance.Invoke_DoctorAdviceHandler_Helper_GetSqzzxx(inpatient.InHospitalId);
                            if(sqzz.Rows.Count > 0)
                            {
                                DataRow _dr = sqzz.Rows[0];
                                string strBQZY00 = Convert.ToString(_dr["BQZY00"]);
                                string strZDJG00 = Convert.ToString(_dr["ZDJG00"]);
                                string strXB0000 = Convert.ToString(_dr["XB0000"]);
                                string strBRXM00 = Convert.ToString(_dr["BRXM00"]);
                                string strJGMC00 = Convert.ToString(_dr["JGMC00"]);
                                string strBRZJH0 = Convert.ToString(_dr["BRZJH0"]);
                                string strBRDH00 = Convert.ToString(_dr["BRDH00"]);
                                string strBRJTDZ = Convert.ToString(_dr["BRJTDZ"]);
                                string strZZYSXM = Convert.ToString(_dr["ZZYSXM"]);
                                string strSQYSDH = Convert.ToString(_dr["SQYSDH"]);

                                // The arguments follow the callee's order, not the order the
                                // fields were read: JGMC00, ZZYSXM, SQYSDH, BRXM00, XB0000,
                                // BRDH00, BRZJH0, BRJTDZ, BQZY00, ZDJG00.
                                ModuleLib.DoctorAdviCeMSCreator.Instance.Show_FrmZhuanZyxx(strJGMC00,strZZYSXM,strSQYSDH,strBRXM00,strXB0000,strBRDH00,strBRZJH0,strBRJTDZ,strBQZY00,strZDJG00);
                            }
                        }

                        //是否使用新病历书写系统，如果开启则直接弹出病历窗口
                        if(SystemUtil.GetSystemParameter("ZS_SYZYYZ", "N") == "Y")
                        {
                            // With ZS_SYZYYZ set to Y, no confirmation is asked. The follow-up
                            // calls run only when NewRecord returns true, but the tab switch below
                            // happens either way.
                            if(NewRecord())
                            {
                                // After a record is created, this loads the admission's history
                                // writs, refreshes its inpatient reminders, enables bI_FunctionKey
                                // and rebuilds the tree so the patient's new state shows.
                                writHandler.GetHistoryMedicalRecordWrit(inpatient.InHospitalId.ToString(), inpatient.Id.ToString(), inpatient.Name);
                                //更新住院病人提醒
                                MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();
                                mrRemindHandler.InHospitalRemind(inpatient.InHospitalId);
                                //设置病程按钮为可用
                                ((ButtonItem)this.bI_FunctionKey).Enabled = true;
                                InitTrvDocGroup(selectArea);
                            }
                            tabControlBRXX.SelectedTabIndex = 1;
                        }
                        else   //没有开启新的病历书写系统，询问是否创建新病历
                        {
                            // Short-circuit: when the path step was reached, isPathOpen is true
                            // and the question is not shown. Answering No leaves the selected tab
                            // unchanged.
                            if(isPathOpen || MessageBox.Show("是否要创建新的病历？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                if(NewRecord())
                                {
                                    writHandler.GetHistoryMedicalRecordWrit(inpatient.InHospitalId.ToString(), inpatient.Id.ToString(), inpatient.Name);
                                    //更新住院病人提醒
                                    MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();
                                    mrRemindHandler.InHospitalRemind(inpatient.InHospitalId);
                                    //设置病程按钮为可用
                                    ((ButtonItem)this.bI_FunctionKey).Enabled = true;
                                    InitTrvDocGroup(selectArea);

                                    // count(JYJCHR) counts only non-null values, so "0" means no
                                    // choice has been recorded for this admission. Either answer
                                    // writes '1' or '0', so the question comes only once per
                                    // admission, and Yes also opens FrmHRJG.
                                    if(SystemUtil.GetSystemParameter("ZS_TJJYJCJGHR", "N") == "Y")
                                    {
                                        string sCount = "select count(JYJCHR) from ZS_BLXX01 where zyid00=" + inpatient.InHospitalId;
                                        DataTable DtCount = OracleDataAccess.ExecuteDataSet(sCount).Tables[0];
                                        string val = DtCount.Rows[0][0].ToString();
                                        if(val != null && val == "0")
                                        {
                                            if(MessageBox.Show("同级检验检查结果互认", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                string sqlHr = "update ZS_BLXX01 set JYJCHR='1' where zyid00=" + inpatient.InHospitalId;
                                                OracleDataAccess.ExecuteNoneQuery(sqlHr);
                                                FrmHRJG frm = new FrmHRJG(inpatient.InHospitalId);
                                                frm.ShowDialog();

                                            }
                                            else
                                            {
                                                string sqlHr = "update ZS_BLXX01 set JYJCHR='0' where zyid00=" + inpatient.InHospitalId;
                                                OracleDataAccess.ExecuteNoneQuery(sqlHr);
                                            }

                                        }

                                    }
                                }

                                // Selected whenever the record was to be created, even if
                                // NewRecord returned false.
                                tabControlBRXX.SelectedTabIndex = 1;
                            }
                        }
                    }
                    else
                    {
                        // Patients that already have a record state go straight to tab 1.
                        tabControlBRXX.SelectedTabIndex = 1;
                        //开启住院病人提醒后需验证
                        if(SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0" && SystemUtil.GetSystemParameter("ZS_ZRZYBRTX", "N").ToUpper() == "Y")
                        {

                            // This clause is appended to the handler's query. It keeps this
                            // admission only if XT_XTCZRZ holds no type-5 entry dated today
                            // (sysdate as yyyymmdd) for it. InsertRz(5, ...) writes that entry
                            // after the reminder form closes, so the reminder shows at most once
                            // per admission per day.
                            string sqlC = " and " + inpatient.InHospitalId + " not in(select DATAID from  XT_XTCZRZ where czrq00=to_char(sysdate, 'yyyymmdd') and czlx00=5) and zyid00= " + inpatient.InHospitalId;
                            DataTable _dtZrzyInpatient = mrRemindHandler.GetZrzyInpatient(sqlC);
                            if(_dtZrzyInpatient != null && _dtZrzyInpatient.Rows.Count > 0)
                            {
                                Medical.Resident.PatientPath.FrmZrzyRemind frmZrzyhzRemind = new FrmZrzyRemind(_dtZrzyInpatient);
                                frmZrzyhzRemind.ShowDialog();

                                mrRemindHandler.InsertRz(5, inpatient.InHospitalId);
                            }

                        }
                    }
                }
            }
            catch(Exception err)
            {
                CustomerMessageBox.Show(err.ToString(), "住院病人", err, "DoubleClickPatientNode");
            }

        }

        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal; for example
            // it's becomes it''s. Null is returned as is, and string.Format renders it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // ShowPatientCard runs first, then the inner TabControl of the item named "other"
                // gets its first page selected. The cast relies on that item's panel holding a
                // TabControl as its first child, which AddPatientTabPage sets up.
                ShowPatientCard();

                TabControl tabcontrolother = null;
                foreach(SuperTabItem item in TabPatient.Tabs)
                {
                    if(item.Name == "other")
                    {
                        tabcontrolother = (TabControl)item.AttachedControl.Controls[0];
                        break;
                    }
                }
                if(tabcontrolother != null)
                {
                    tabcontrolother.SelectedTabIndex = 0;
                }
            }
            catch(Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "FrmMain_Shown");
            }
        }

        //获取选择的中心及科室信息
        public void SelectPatientNode()
        {
            // Forwards to the two-argument overload with trvDocGroup's selected node and
            // trvInpatient's Name.
            SelectPatientNode(trvDocGroup.SelectedNode, trvInpatient.Name);
        }

        //增加标签页
        public void AddPatientTabPage(int type, object tag)
        {
            // type 2 is a patient tab whose tag is an InpatientEntity, and type 1 is the shared
            // "other" reminder tab with a null patient. Any other type returns without adding
            // anything.
            InpatientEntity patient = null;

            if(type == 2)
            {
                patient = (InpatientEntity)tag;
            }

            //打开的患者是否已经在列表中
            if(patient != null)
            {
                // A patient whose InHospitalId already names a tab is only selected, before the
                // limit check, so reopening never hits the limit.
                if(TabPatient.Tabs.Count > 0)
                {
                    foreach(SuperTabItem item in TabPatient.Tabs)
                    {
                        if(item.Name == patient.InHospitalId.ToString())
                        {
                            TabPatient.SelectedTab = item;
                            return;
                        }
                    }
                }
            }

            // Checked before adding: with 10 tabs an 11th is still added, and with 11 or more the
            // user is asked to close some. The "other" tab counts toward this.
            if(TabPatient.Tabs.Count > 10)
            {
                MessageBox.Show("打开病人太多，请删除！");
                return;
            }

            //声明相关对象

            SuperTabItem superTabItemPatient = new SuperTabItem();
            SuperTabControlPanel superTabControlPanelPatient = new SuperTabControlPanel();

            // 
            // superTabItemPatient
            // 
            superTabItemPatient.AccessibleRole = AccessibleRole.Default;
            superTabItemPatient.AttachedControl = superTabControlPanelPatient;
            superTabItemPatient.CloseButtonVisible = false;
            superTabItemPatient.GlobalItem = false;
            superTabItemPatient.ItemAlignment = eItemAlignment.Near;
            superTabItemPatient.PredefinedColor = eTabItemColor.Default;
            // 
            // superTabControlPanelPatient
            // 
            superTabControlPanelPatient.Dock = DockStyle.Fill;
            superTabControlPanelPatient.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            superTabControlPanelPatient.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            // GetSuperTabControl replaces the tabcontrol field with a fresh inner TabControl,
            // which becomes this panel's first child. FrmMain_Shown, TabStrip_MouseClick and
            // ShowRemindInfo depend on it being Controls[0].
            GetSuperTabControl();
            superTabControlPanelPatient.Controls.Add(tabcontrol);
            superTabControlPanelPatient.DialogResult = DialogResult.None;
            superTabControlPanelPatient.Location = new Point(86, 0);
            superTabControlPanelPatient.Name = "superTabControlPal";
            superTabControlPanelPatient.Size = new Size(216, 237);
            superTabControlPanelPatient.TabItem = superTabItemPatient;

            switch(type)
            {
                case 1:
                    superTabItemPatient.Name = "other";
                    // The \r\n breaks stack the caption one character per line for the vertical
                    // tab strip.
                    superTabItemPatient.Text = "相\r\n关\r\n提\r\n醒";
                    superTabItemPatient.Tag = patient;
                    break;

                case 2:
                    // The tab is named by the admission id, which is how the duplicate checks find
                    // it again.
                    superTabItemPatient.Name = patient.InHospitalId.ToString();

                    if(patient.Name != null && patient.Name.ToString() != "")
                    {
                        int strL = patient.Name.Length;

                        //将病人名字竖向显示
                        for(int i = 0; i < strL; i++)
                        {
                            // Builds the caption one character per line, so a name "AB" gives
                            // "A\r\nB\r\n". A null or empty name leaves the caption as
                            // initialised.
                            superTabItemPatient.Text = superTabItemPatient.Text + patient.Name.Substring(i, 1) + "\r\n";
                        }
                    }

                    superTabItemPatient.Tag = patient;
                    break;

                default:
                    return;
            }

            // A second duplicate check by final name matters for type 1: a second "other" tab is
            // never added, the existing one is selected and the new panel is dropped. The loop has
            // no break, so every match is selected in turn.
            IsAddNew = true;

            //先查询选项列表中是否打开过
            if(TabPatient.Tabs.Count > 0)
            {
                foreach(SuperTabItem item in TabPatient.Tabs)
                {
                    if(item.Name == superTabItemPatient.Name)
                    {
                        TabPatient.SelectedTab = item;
                        IsAddNew = false;//已打开过
                    }
                }

                if(IsAddNew)
                {
                    TabPatient.Tabs.Add(superTabItemPatient);
                    TabPatient.Controls.Add(superTabControlPanelPatient);
                    TabPatient.SelectedTab = superTabItemPatient;
                }
            }
            else
            {
                TabPatient.Controls.Add(superTabControlPanelPatient);
                TabPatient.Tabs.Add(superTabItemPatient);
                TabPatient.SelectedTab = superTabItemPatient;
            }

            //如果只有一个标签则隐藏掉标签
            if(TabPatient.Tabs != null && TabPatient.Tabs.Count <= 1)
            {
                // A single tab hides the strip and unchecks chkShow, while two or more show it and
                // check chkShow. TabRemoveTabPage applies the same rule after a removal.
                TabPatient.TabsVisible = false;
                chkShow.Checked = false;
            }
            else if(TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
            {
                TabPatient.TabsVisible = true;
                chkShow.Checked = true;
            }
        }

        private void GetSuperTabControl()
        {
            // 
            // richTabControl
            // 
            tabcontrol = new TabControl();
            // Each call creates a new control and overwrites the field, so afterwards the field
            // points at the newest inner control.
            tabcontrol.Dock = DockStyle.Fill;
            tabcontrol.CanReorderTabs = true;
            tabcontrol.CloseButtonPosition = eTabCloseButtonPosition.Left;
            tabcontrol.Location = new Point(243, 6);
            tabcontrol.Name = "tabControl1";
            tabcontrol.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);
            tabcontrol.SelectedTabIndex = 0;
            tabcontrol.Style = eTabStripStyle.Office2007Document;
            tabcontrol.TabAlignment = eTabStripAlignment.Left;
            tabcontrol.TabIndex = 2;
            tabcontrol.TabLayoutType = eTabLayoutType.MultiLineFixed;
            tabcontrol.Text = "tabControl1";
            // Both strip handlers are attached to every inner control built here, so clicks on any
            // patient's or the reminder tab's inner strip reach them.
            tabcontrol.TabStrip.MouseDoubleClick += new MouseEventHandler(TabStrip_MouseDoubleClick);
            tabcontrol.TabStrip.MouseClick += new MouseEventHandler(TabStrip_MouseClick);
        }

        void TabStrip_MouseClick(object sender, MouseEventArgs e)
        {
            TabStrip tabStrip = (TabStrip)sender;
            // Reacts only when the clicked strip's selected page has the text "病人浏览"; any other
            // page, or no selection, is ignored.
            if (tabStrip.SelectedTab==null||tabStrip.SelectedTab.Text!="病人浏览")
            {
                return;
            }

            //打开病人卡片
            TabControl tabcontrol = null;
            // This local shadows the tabcontrol field and holds the "other" item's inner control.
            // Without that item nothing happens.
            foreach(SuperTabItem item in TabPatient.Tabs)
            {
                if(item.Name == "other")
                {
                    tabcontrol = (TabControl)item.AttachedControl.Controls[0];
                    break;
                }
            }

            if(tabcontrol == null)
            {
                return;
            }
            // If any page of the reminder control holds a first child named CtrlDepInfo, no card
            // list is opened. Each page is read as having at least one child.
            foreach(TabItem item in tabcontrol.Tabs)
            {
                System.Windows.Forms.Control ctrl = item.AttachedControl.Controls[0];
                if(ctrl.Name == "CtrlDepInfo")
                {
                    return;
                }

            }

            var cardlist = new CtrlPatientCardList();
            cardlist.PanelMainWidth = TabPatient.Width;
            cardlist.InpatientListShow = inpatientListPub;
            // On a false result from AddTabs, the page whose first child is named
            // CtrlPatientCardList is made visible and selected, and gets the new list as an extra
            // child, so its Controls[0] stays the earlier instance.
            var tabformkey = AddTabs("other", cardlist, "卡片浏览");
            if(!tabformkey)
            {
                foreach(TabItem item in tabcontrol.Tabs)
                {
                    System.Windows.Forms.Control ctrl = item.AttachedControl.Controls[0];
                    if(ctrl.Name == "CtrlPatientCardList")
                    {
                        item.Visible = true;
                        item.AttachedControl.Controls.Add(cardlist);
                        tabcontrol.SelectedTab = item;
                    }
                }
            }
            // In both cases the new list is refreshed and kept in _cardlist.
            cardlist.RefreshPatientCardList();
            _cardlist = cardlist;

        }

        //双击事件：关闭病历编辑页签和当前病人标签页，并选中相关提醒标签页
        public void TabPatient_TabStripMouseDoubleClick(object sender, MouseEventArgs e)

        {
            // Before the patient tab closes, each inner page whose Tag reads
            // "emreditornsofficewrite" (case-insensitive) has its NsOffice editor form closed
            // through its first child. This loop covers the pages of whichever inner control the
            // tabcontrol field holds.
            if(tabcontrol != null && tabcontrol.Tabs.Count > 0)
            {
                foreach(TabItem tabItem in tabcontrol.Tabs)
                {
                    if(tabItem.Tag.ToString().ToLower() == "emreditornsofficewrite")
                    {
                        System.Windows.Forms.Control ctl = tabItem.AttachedControl.Controls[0];
                        ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(ctl).Close();
                    }
                }
            }
            // Then the selected patient tab is removed, and the "other" tab, if present, is
            // selected.
            TabRemoveTabPage(true);//传true关闭当前选中的病人标签页
            //选中相关提醒标签页
            foreach(SuperTabItem item in TabPatient.Tabs)
            {
                if(item.Name == "other")
                {
                    TabPatient.SelectedTab = item;
                    break;
                }
            }
        }


        /// <summary>
        /// 删除选定的标签页
        /// </summary>
        /// <param name="close"></param>
        public void TabRemoveTabPage(bool close)
        {
            // The "other" tab is never removed, even with close true; with close false only the
            // visibility rule runs.
            if(close && TabPatient.SelectedTab.Name != "other")
            {
                //关闭当前选中的标签页
                TabPatient.Tabs.RemoveAt(TabPatient.SelectedTabIndex);
            }

            //如果只有一个标签则隐藏掉标签
            if(TabPatient.Tabs != null && TabPatient.Tabs.Count <= 1)
            {
                TabPatient.TabsVisible = false;
                chkShow.Checked = false;
            }
            else if(TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
            {
                TabPatient.TabsVisible = true;
                chkShow.Checked = true;
            }
        }

        //设置标签页
        private void SetTabControlTabs(TabControl tabcontrol)
        {
            // Only level-1 nodes in selectTreeNode refresh the reminder tab.
            if(selectTreeNode.Level == 1)
            {
                ShowRemindInfo(selectTreeNode);
            }
        }

        #endregion 初始化

        #endregion 变量

        #region 事件

        /// <summary>
        /// Fills the reminder control on the "other" tab for a group or patient tree node, creating
        /// the reminder page on first use.
        /// </summary>
        public void ShowRemindInfo(TreeNode node)
        {
            TabControl pTabControl = null;

            foreach (SuperTabItem item in TabPatient.Tabs)
            {
                // Unlike the other lookups of "other", this one checks that the panel has children
                // before casting, so an empty panel just returns.
                if (item.Name == "other" && item.AttachedControl.Controls.Count > 0)
                {
                    pTabControl = (TabControl)item.AttachedControl.Controls[0];
                    break;
                }
            }

            if (pTabControl == null) return;
            CtrlRemind2 ctrlRemind = null;

            // Finds the page whose first child is named CtrlRemind2, skipping pages without
            // children.
            foreach (TabItem tabitem in pTabControl.Tabs)
            {
                if (tabitem.AttachedControl.Controls.Count > 0)
                {
                    var control = tabitem.AttachedControl.Controls[0];
                    if (control.Name == "CtrlRemind2")
                    {
                        ctrlRemind = (CtrlRemind2)tabitem.AttachedControl.Controls[0];
                        break;
                    }
                }

            }

            //初始化标签页
            if (ctrlRemind == null)
            {
                // Created once and added through AddTabs; later calls reuse the existing control.
                ctrlRemind = new CtrlRemind2(this);
                AddTabs("other", ctrlRemind, "相关提醒");
            }

            // sLevel is "0" when cBItemOut is checked; otherwise it is "1" for the first cmbXsfw
            // entry and "2" for any other selection.
            string sLevel = "0";
            if (!cBItemOut.Checked)
            {
                if (cmbXsfw.SelectedIndex == 0) sLevel = "1";
                else sLevel = "2";
            }

            // Tag types are compared exactly with GetType, so a subclass of either entity matches
            // neither branch. A group node binds with sLevel. A patient node records pInhospitalId
            // and binds its parent's group plus the patient with level "0", whatever the combo box
            // says.
            if (node.Tag != null && node.Tag.GetType() == typeof(DoctorGroupEntity))
            {
                ctrlRemind.BindData((DoctorGroupEntity)node.Tag, null, sLevel);
            }
            else if (node.Tag != null && node.Tag.GetType() == typeof(InpatientEntity))
            {
                pInhospitalId = ((InpatientEntity)node.Tag).InHospitalId;
                ctrlRemind.BindData((DoctorGroupEntity)node.Parent.Tag, (InpatientEntity)node.Tag,"0");//取患者级别的提醒
            }
        }

        #endregion
    }
}
