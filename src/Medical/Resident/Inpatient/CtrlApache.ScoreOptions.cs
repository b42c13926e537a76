/*
 * Fills the shared commonValueList with point bands and binds each scoring ComboBox on CtrlApache
 * to a list of labelled choices. For each measured item it adds MaxMinValueEntity rows that map a
 * numeric range (MinValue to MaxValue) to a point Result, tagged with a ValueType code such as
 * MMHG00 for cmb_MMHG00 or TW for cmb_TW0000. It also builds a NameValueEntity list whose Value
 * repeats those points. Each box's SelectedIndexChanged handler is detached while DataSource,
 * DisplayMember and ValueMember are set, then attached again. The method adds rows to
 * commonValueList and never clears it, so each call appends another full set.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : ResidentControl.ResidentControl
    {
        #region 初始化相关

        /// <summary>
        /// 初始化Combox数据
        /// </summary>
        private void InitCombox()
        {
            //体温
            List<Entity.Common.NameValueEntity> listTemp = new List<NameValueEntity>();
            #region Temp
            // Temperature bands, all tagged TW. This first °C row sets only MaxValue, leaving the
            // low end open, so it is the band up to 29.9 that scores 4 and matches the "<=29,9 °C"
            // label added below.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("29.9"), Result = 4, ValueType = "TW"});
            // The blank entry with value -1 is added first, so a freshly bound box shows no
            // choice. It is -1 because every real point value in these lists is 0 or more, which
            // keeps "nothing picked" apart from a real 0.
            listTemp.Add(new NameValueEntity("", -1));
            listTemp.Add(new NameValueEntity("<=29,9 °C", 4));
            // The °C bands run 30-31.9 → 3, 32-33.9 → 2, 34-35.9 → 1, 36-38.4 → 0, and so on up to
            // the open-high row at 41. For example, 35.2 °C falls in 34-35.9 and scores 1.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("30"),MaxValue=double.Parse("31.9"), Result = 3, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("32"), MaxValue = double.Parse("33.9"), Result = 2, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("34"), MaxValue = double.Parse("35.9"), Result = 1, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("36"), MaxValue = double.Parse("38.4"), Result = 0, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("38.5"), MaxValue = double.Parse("38.9"), Result = 1, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("39"), MaxValue = double.Parse("40.9"), Result = 3, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("41"), Result = 4, ValueType = "TW" });
            // The same TW tag also carries Fahrenheit rows. Each bound is the °C bound converted
            // with °F = 1.8·°C + 32: 29.9 °C gives 53.82 + 32 = 85.82 °F, and 36 °C gives 96.8 °F,
            // the start of the 0-point band.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("85.82"), Result = 4, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("86"), MaxValue = double.Parse("89.42"), Result = 3, ValueType = "TW" });
            // The 93.2 row is added before the 89.6 row, so the °F rows are not in ascending
            // order. Their ranges still do not overlap one another: 89.6-93.02 ends below 93.2.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("93.2"), MaxValue = double.Parse("96.62"), Result = 1, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("89.6"), MaxValue = double.Parse("93.02"), Result = 2, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("96.8"), MaxValue = double.Parse("101.12"), Result = 0, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("101.3"), MaxValue = double.Parse("102.02"), Result = 1, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("102.2"), MaxValue = double.Parse("105.62"), Result = 3, ValueType = "TW" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("105.8"), Result = 4, ValueType = "TW" });
            // The display labels use a decimal comma and are only text. The value the box reports
            // is the second argument, which repeats the Result of the °C row with the same bounds.
            listTemp.Add(new NameValueEntity("30-31,9 °C", 3));
            listTemp.Add(new NameValueEntity("32-33,9 °C", 2));
            listTemp.Add(new NameValueEntity("34-35,9 °C", 1));
            listTemp.Add(new NameValueEntity("36-38,4 °C", 0));
            listTemp.Add(new NameValueEntity("38,5-38,9 °C", 1));
            listTemp.Add(new NameValueEntity("39-40,9 °C", 3));
            listTemp.Add(new NameValueEntity(">= 41 °C", 4));
            // This entry divides the °C choices from the °F choices and shows the conversion
            // formula. It is still a selectable item and carries value 0.
            listTemp.Add(new NameValueEntity("°F=(1.8*°C)+32", 0));
            // The °F labels follow in the same band order and with the same points as the °C
            // labels. Picking either scale for the same temperature therefore gives the same
            // value: 96.8-101.12 °F and 36-38.4 °C both give 0.
            listTemp.Add(new NameValueEntity("<= 85.82 °F", 4));
            listTemp.Add(new NameValueEntity("86-89.42 °F", 3));
            listTemp.Add(new NameValueEntity("89.6 - 93.02 °F", 2));
            listTemp.Add(new NameValueEntity("93.2 - 96.62 °F", 1));
            listTemp.Add(new NameValueEntity("96.8 - 101.12 °F", 0));
            listTemp.Add(new NameValueEntity("101.3 - 102.02 °F", 1));
            listTemp.Add(new NameValueEntity("102.2 - 105.62°F", 3));
            listTemp.Add(new NameValueEntity("> = 105.8°F", 4));
            #endregion Temp
            // The handler is detached before binding because setting DataSource changes the box's
            // selection and raises SelectedIndexChanged. Removing a handler that was never added
            // does nothing, so the first call is unaffected.
            cmb_TW0000.SelectedIndexChanged -= new EventHandler(cmb_TW0000_SelectedIndexChanged);
            // Binding the list selects its first item, which is the blank -1 entry.
            cmb_TW0000.DataSource = listTemp;
            cmb_TW0000.DisplayMember = "Name";
            // ValueMember makes SelectedValue return the entry's Value, the point count, rather
            // than the NameValueEntity object itself.
            cmb_TW0000.ValueMember = "Value";
            // The handler is reattached only after both members are set, so when a user picks an
            // item it reads SelectedValue as the point count.
            cmb_TW0000.SelectedIndexChanged += new EventHandler(cmb_TW0000_SelectedIndexChanged);

            //平均动脉压
            cmb_MMHG00.SelectedIndexChanged -= new EventHandler(cmb_MMHG00_SelectedIndexChanged);
            // For mean arterial pressure the handler is detached before the list is built, not
            // just before binding. Either way it stays off while the box is bound.
            List<Entity.Common.NameValueEntity> listMmHg = new List<NameValueEntity>();
            #region MMHG00
            listMmHg.Add(new NameValueEntity("", -1));
            // The pressure bands are in whole mmHg and lie on both sides of the 0-point 70-109
            // band. For example, 115 falls in 110-129 and scores 2, and 45 falls in the open-low
            // row and scores 4.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("49"), Result = 4, ValueType = "MMHG00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("50"), MaxValue = double.Parse("69"), Result = 2, ValueType = "MMHG00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("70"), MaxValue = double.Parse("109"), Result = 0, ValueType = "MMHG00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("110"), MaxValue = double.Parse("129"), Result = 2, ValueType = "MMHG00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("130"), MaxValue = double.Parse("159"), Result = 3, ValueType = "MMHG00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("160"), Result = 4, ValueType = "MMHG00" });
            // Each label repeats one range row's bounds and Result, in the same order as the rows.
            // Choosing "50-69" gives 2, the same as the row that covers 50 to 69.
            listMmHg.Add(new NameValueEntity("<= 49", 4));
            listMmHg.Add(new NameValueEntity("50-69", 2));
            listMmHg.Add(new NameValueEntity("70-109", 0));
            listMmHg.Add(new NameValueEntity("110-129", 2));
            listMmHg.Add(new NameValueEntity("130-159", 3));
            listMmHg.Add(new NameValueEntity(">= 160", 4));
            #endregion MMHG00
            cmb_MMHG00.DataSource = listMmHg;
            cmb_MMHG00.DisplayMember = "Name";
            cmb_MMHG00.ValueMember = "Value";
            cmb_MMHG00.SelectedIndexChanged += new EventHandler(cmb_MMHG00_SelectedIndexChanged);

            //心率
            List<Entity.Common.NameValueEntity> listXL = new List<NameValueEntity>();
            #region XL
            // Blank -1 entry first, as in every list here.
            listXL.Add(new NameValueEntity("", -1));
            // Heart-rate bands score 0 only for 70-109. For example, 150 is in 140-179 and scores
            // 3, and 38 is in the open-low row ending at 39 and scores 4.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("39"), Result = 4, ValueType = "XL0000"});
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("40"), MaxValue = double.Parse("54"), Result = 3, ValueType = "XL0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("55"), MaxValue = double.Parse("69"), Result = 2, ValueType = "XL0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("70"), MaxValue = double.Parse("109"), Result = 0, ValueType = "XL0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("110"), MaxValue = double.Parse("139"), Result = 2, ValueType = "XL0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("140"), MaxValue = double.Parse("179"), Result = 3, ValueType = "XL0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("180"), Result = 4, ValueType = "XL0000" });
            // The heart-rate labels run from low to high, one per range row, each carrying that
            // row's Result.
            listXL.Add(new NameValueEntity("<= 39", 4));
            listXL.Add(new NameValueEntity("40-54", 3));
            listXL.Add(new NameValueEntity("55-69", 2));
            listXL.Add(new NameValueEntity("70-109", 0));
            listXL.Add(new NameValueEntity("110-139", 2));
            listXL.Add(new NameValueEntity("140-179", 3));
            listXL.Add(new NameValueEntity(">= 180", 4));
            #endregion XL
            cmb_XL0000.SelectedIndexChanged -= new EventHandler(cmb_XL0000_SelectedIndexChanged);
            cmb_XL0000.DataSource = listXL;
            cmb_XL0000.DisplayMember = "Name";
            cmb_XL0000.ValueMember = "Value";
            cmb_XL0000.SelectedIndexChanged += new EventHandler(cmb_XL0000_SelectedIndexChanged);

            //呼吸频率
            List<Entity.Common.NameValueEntity> listHx = new List<NameValueEntity>();
            #region HXPL
            // Blank entry first so the breathing-rate box opens empty.
            listHx.Add(new NameValueEntity("", -1));
            // Breathing-rate bands give 1 point on both sides of the normal 12-24 band: 10-11 and
            // 25-34 both score 1. For example, 30 scores 1 and 40 falls in 35-49 and scores 3.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("5"), Result = 4, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("6"), MaxValue = double.Parse("9"), Result = 2, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("10"), MaxValue = double.Parse("11"), Result = 1, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("12"), MaxValue = double.Parse("24"), Result = 0, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("25"), MaxValue = double.Parse("34"), Result = 1, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("35"), MaxValue = double.Parse("49"), Result = 3, ValueType = "HXPL00" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("50"), Result = 4, ValueType = "HXPL00" });
            // The labels mirror the seven rows above, from the open-low "<= 5" to the open-high
            // ">=50".
            listHx.Add(new NameValueEntity("<= 5", 4));
            listHx.Add(new NameValueEntity("6-9", 2));
            listHx.Add(new NameValueEntity("10-11", 1));
            listHx.Add(new NameValueEntity("12-24", 0));
            listHx.Add(new NameValueEntity("25-34", 1));
            listHx.Add(new NameValueEntity("35-49", 3));
            listHx.Add(new NameValueEntity(">=50", 4));
            #endregion HXPL
            cmb_HXPL00.SelectedIndexChanged -= new EventHandler(cmb_HXPL00_SelectedIndexChanged);
            cmb_HXPL00.DataSource = listHx;
            cmb_HXPL00.DisplayMember = "Name";
            cmb_HXPL00.ValueMember = "Value";
            cmb_HXPL00.SelectedIndexChanged += new EventHandler(cmb_HXPL00_SelectedIndexChanged);

            //A-aDO₂
            List<Entity.Common.NameValueEntity> listAdo = new List<NameValueEntity>();
            #region ADO200
            listAdo.Add(new NameValueEntity("", -1));
            // This header row names the mmHg and KPa columns of the labels below. Like every
            // entry, it is selectable and reports value 0.
            listAdo.Add(new NameValueEntity("mmHg ............ KPa", 0));
            // IsEqual = false is set here, where 200 is both this row's MaxValue and the next
            // row's MinValue. This row matches the "<200" label and scores 0.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("200"), Result = 0, ValueType = "ADO200", IsEqual = false  });
            // The A-aDO₂ bands in mmHg are 200-349 → 2, 350-499 → 3 and ≥ 500 → 4. For example,
            // 420 scores 3.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("200"), MaxValue = double.Parse("349"), Result = 2, ValueType = "ADO200" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("350"), MaxValue = double.Parse("499"), Result = 3, ValueType = "ADO200" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("500"), Result = 4, ValueType = "ADO200" });
            // Each label shows the mmHg range and then, after the dots, its KPa equivalent. Only
            // the mmHg numbers appear in the range rows.
            listAdo.Add(new NameValueEntity("<200.......26,6", 0));
            listAdo.Add(new NameValueEntity("200-349.......26,6-46,4", 2));
            listAdo.Add(new NameValueEntity("350-499.......46,5-66,3", 3));
            listAdo.Add(new NameValueEntity(">= 500.......66,4", 4));
            #endregion ADO200
            cmb_ADO200.SelectedIndexChanged -= new EventHandler(cmb_ADO200_SelectedIndexChanged);
            cmb_ADO200.DataSource = listAdo;
            cmb_ADO200.DisplayMember = "Name";
            cmb_ADO200.ValueMember = "Value";
            cmb_ADO200.SelectedIndexChanged += new EventHandler(cmb_ADO200_SelectedIndexChanged);

            //PaO₂
            List<Entity.Common.NameValueEntity> listPao = new List<NameValueEntity>();
            #region PAO200
            listPao.Add(new NameValueEntity("", -1));
            // Same unit header as the A-aDO₂ list, with value 0.
            listPao.Add(new NameValueEntity("mmHg ............ KPa", 0));
            // PaO₂ points rise as the value falls. The open-low row ends at 55 with IsEqual =
            // false, where the next row starts at 55, and scores 4. After it, 55-60 scores 3 and
            // 61-70 scores 1.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("55"), Result = 4, ValueType = "PAO200", IsEqual = false  });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("55"), MaxValue = double.Parse("60"), Result = 3, ValueType = "PAO200" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("61"), MaxValue = double.Parse("70"), Result = 1, ValueType = "PAO200" });
            // The top row starts at 70 with IsEqual = false, which matches the ">70" label. 70 is
            // also the previous row's MaxValue. For example, 80 mmHg falls here and scores 0.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("70"), Result = 0, ValueType = "PAO200" , IsEqual=false});
            // These four labels list the same bands as the rows above, in the same order and with
            // the same points.
            listPao.Add(new NameValueEntity("<55.......7,3", 4));
            listPao.Add(new NameValueEntity("55-60.......7,3-8", 3));
            listPao.Add(new NameValueEntity("61-70.......8,1-9,3", 1));
            listPao.Add(new NameValueEntity(">70.......9,3", 0));
            #endregion PAO200
            cmb_PAO200.SelectedIndexChanged -= new EventHandler(cmb_PAO200_SelectedIndexChanged);
            cmb_PAO200.DataSource = listPao;
            cmb_PAO200.DisplayMember = "Name";
            cmb_PAO200.ValueMember = "Value";
            cmb_PAO200.SelectedIndexChanged += new EventHandler(cmb_PAO200_SelectedIndexChanged);

            //血清HCO₃
            List<Entity.Common.NameValueEntity> listHco3 = new List<NameValueEntity>();
            #region HCO300
            listHco3.Add(new NameValueEntity("", -1));
            // Serum bicarbonate bands. The open-low row ends at 15 with IsEqual = false, where the
            // next row begins at 15, matching the "<15" label. For example, 19 falls in 18-21.9
            // and scores 2.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("15"), Result = 4, ValueType = "HCO300", IsEqual = false });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("15"), MaxValue = double.Parse("17.9"), Result = 3, ValueType = "HCO300" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("18"), MaxValue = double.Parse("21.9"), Result = 2, ValueType = "HCO300" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("22"), MaxValue = double.Parse("31.9"), Result = 0, ValueType = "HCO300" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("32"), MaxValue = double.Parse("40.9"), Result = 1, ValueType = "HCO300" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("41"), MaxValue = double.Parse("51.9"), Result = 3, ValueType = "HCO300" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("52"), Result = 4, ValueType = "HCO300" });
            // Bicarbonate choices are shown from high to low, the reverse of the range rows. The
            // order of a display list does not change the points an entry carries.
            listHco3.Add(new NameValueEntity(">=52", 4));
            listHco3.Add(new NameValueEntity("41 - 51,9", 3));
            listHco3.Add(new NameValueEntity("32 - 40,9", 1));
            listHco3.Add(new NameValueEntity("22 - 31,9", 0));
            listHco3.Add(new NameValueEntity("18 - 21,9", 2));
            listHco3.Add(new NameValueEntity("15 - 17,9", 3));
            listHco3.Add(new NameValueEntity("<15", 4));
            #endregion HCO300
            cmb_HCO300.SelectedIndexChanged -= new EventHandler(cmb_HCO300_SelectedIndexChanged);
            cmb_HCO300.DataSource = listHco3;
            cmb_HCO300.DisplayMember = "Name";
            cmb_HCO300.ValueMember = "Value";
            cmb_HCO300.SelectedIndexChanged += new EventHandler(cmb_HCO300_SelectedIndexChanged);

            //动脉血PH
            List<Entity.Common.NameValueEntity> listDmxyph = new List<NameValueEntity>();
            #region DMXYPH
            listDmxyph.Add(new NameValueEntity("", -1));
            // Arterial pH bands. The leading space in " 7.15" is accepted because double.Parse
            // allows leading white space by default. The open-low row shares 7.15 with the next
            // row's MinValue and has IsEqual = false, matching "<7,15".
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse(" 7.15"), Result = 4, ValueType = "DMXYPH", IsEqual = false });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse(" 7.15"), MaxValue = double.Parse("7.24"), Result = 3, ValueType = "DMXYPH" });
            // For example, pH 7.28 falls in 7.25-7.32 and scores 2, and 7.55 falls in 7.5-7.59 and
            // scores 1.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7.25"), MaxValue = double.Parse("7.32"), Result = 2, ValueType = "DMXYPH" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7.33"), MaxValue = double.Parse("7.49"), Result = 0, ValueType = "DMXYPH" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7.5"), MaxValue = double.Parse("7.59"), Result = 1, ValueType = "DMXYPH" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7.60"), MaxValue = double.Parse("7.69"), Result = 3, ValueType = "DMXYPH" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7.7" ), Result = 4, ValueType = "DMXYPH" });
            // Shown from high to low like the bicarbonate list. "> = 7,7" pairs with the open-high
            // row that starts at 7.7.
            listDmxyph.Add(new NameValueEntity("> = 7,7",  4));
            listDmxyph.Add(new NameValueEntity("7,6 - 7,69",  3));
            listDmxyph.Add(new NameValueEntity("7,5 - 7,59",  1));
            listDmxyph.Add(new NameValueEntity("7,33 - 7,49",  0));
            listDmxyph.Add(new NameValueEntity("7,25 - 7,32",  2));
            listDmxyph.Add(new NameValueEntity("7,15 - 7,24",  3));
            listDmxyph.Add(new NameValueEntity("<7,15", 4));
            #endregion DMXYPH
            cmb_DMXYPH.SelectedIndexChanged -= new EventHandler(cmb_DMXYPH_SelectedIndexChanged);
            cmb_DMXYPH.DataSource = listDmxyph;
            cmb_DMXYPH.DisplayMember = "Name";
            cmb_DMXYPH.ValueMember = "Value";
            cmb_DMXYPH.SelectedIndexChanged += new EventHandler(cmb_DMXYPH_SelectedIndexChanged);

            //血钠离子
            List<Entity.Common.NameValueEntity> listSerums = new List<NameValueEntity>();
            #region SERUMS
            listSerums.Add(new NameValueEntity("", -1));
            // Serum sodium bands, with 130-149 as the 0-point band and the open-low row at 110 or
            // less scoring 4. For example, 157 falls in 155-159 and scores 2.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("110"), Result = 4, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("111"), MaxValue = double.Parse("119"), Result = 3, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("120"), MaxValue = double.Parse("129"), Result = 2, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("130"), MaxValue = double.Parse("149"), Result = 0, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("150"), MaxValue = double.Parse("154"), Result = 1, ValueType = "SERUMS" });
            // The leading spaces in " 159" and " 179" parse to the same numbers as without them.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("155"), MaxValue = double.Parse(" 159"), Result = 2, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("160"), MaxValue = double.Parse(" 179"), Result = 3, ValueType = "SERUMS" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("180"), Result = 4, ValueType = "SERUMS" });
            // Eight choices from high to low, one for each sodium range row, each with that row's
            // Result.
            listSerums.Add(new NameValueEntity("> = 180", 4));
            listSerums.Add(new NameValueEntity("160 - 179", 3));
            listSerums.Add(new NameValueEntity("155 - 159", 2));
            listSerums.Add(new NameValueEntity("150 - 154", 1));
            listSerums.Add(new NameValueEntity("130 - 149",  0));
            listSerums.Add(new NameValueEntity("120 - 129",  2));
            listSerums.Add(new NameValueEntity("111 - 119",  3));
            listSerums.Add(new NameValueEntity("<=110", 4));
            #endregion SERUMS
            cmb_SERUMS.SelectedIndexChanged -= new EventHandler(cmb_SERUMS_SelectedIndexChanged);
            cmb_SERUMS.DataSource = listSerums;
            cmb_SERUMS.DisplayMember = "Name";
            cmb_SERUMS.ValueMember = "Value";
            cmb_SERUMS.SelectedIndexChanged += new EventHandler(cmb_SERUMS_SelectedIndexChanged);

            //血钾离子
            List<Entity.Common.NameValueEntity> listSerump = new List<NameValueEntity>();
            #region SERUMP
            listSerump.Add(new NameValueEntity("", -1));
            // Potassium rows are added from the top band down. The open-high row at 7 comes first
            // and the open-low row comes last. For example, 6.3 falls in 6-6.9 and scores 3, and
            // 3.2 falls in 3-3.4 and scores 1.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7"), Result = 4, ValueType = "SERUMP"});
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("6"), MaxValue = double.Parse("6.9"), Result = 3, ValueType = "SERUMP" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("5.5"), MaxValue = double.Parse("5.9"), Result = 1, ValueType = "SERUMP" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("3.5"), MaxValue = double.Parse("5.4"), Result = 0, ValueType = "SERUMP" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("3"), MaxValue = double.Parse("3.4"), Result = 1, ValueType = "SERUMP" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("2.5"), MaxValue = double.Parse("2.9"), Result = 2, ValueType = "SERUMP" });
            // The open-low row ends at 2.5 with IsEqual = false, and 2.5 is also the MinValue of
            // the 2.5-2.9 row. It matches the "<2,5" label and scores 4.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("2.5"), Result = 4, ValueType = "SERUMP", IsEqual = false });
   
            // The potassium labels follow the same high-to-low order as the rows, so each label
            // sits in the same position as its row.
            listSerump.Add(new NameValueEntity(">=7", 4));
            listSerump.Add(new NameValueEntity("6 - 6,9", 3));
            listSerump.Add(new NameValueEntity("5,5 - 5,9", 1));
            listSerump.Add(new NameValueEntity("3,5 - 5,4", 0));
            listSerump.Add(new NameValueEntity("3 - 3,4", 1));
            listSerump.Add(new NameValueEntity("2,5 - 2,9", 2));
            listSerump.Add(new NameValueEntity("<2,5", 4));
            #endregion SERUMP
            cmb_SERUMP.SelectedIndexChanged -= new EventHandler(cmb_SERUMP_SelectedIndexChanged);
            cmb_SERUMP.DataSource = listSerump;
            cmb_SERUMP.DisplayMember = "Name";
            cmb_SERUMP.ValueMember = "Value";
            cmb_SERUMP.SelectedIndexChanged += new EventHandler(cmb_SERUMP_SelectedIndexChanged);

            //血清肌酐
            List<Entity.Common.NameValueEntity> listSc = new List<NameValueEntity>();
            #region SC0000
            listSc.Add(new NameValueEntity("", -1));
            // This header row names the mg/dl and micromol/l columns of the labels below and
            // reports value 0.
            listSc.Add(new NameValueEntity("mg/dl .....micromol/l", 0));
            // Creatinine rows use micromol/l, the second number in each label. The open-low row
            // ends at 54 with IsEqual = false, where the 0-point band starts at 54.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("54"), Result = 4, ValueType = "SC0000", IsEqual = false  });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("54"), MaxValue = double.Parse("129"), Result = 0, ValueType = "SC0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("130"), MaxValue = double.Parse(" 169"), Result =4, ValueType = "SC0000" });
            // The points in this table are 4, 0, 4, 6 and 8, each twice the matching SC0100 point.
            // For example, 200 micromol/l falls in 170-304 and scores 6 here but 3 under SC0100.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("170"), MaxValue = double.Parse("304"), Result = 6, ValueType = "SC0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("305"), Result = 8, ValueType = "SC0000" });

            // Each label gives mg/dl before the dots and micromol/l after them. "<0,6.......54" is
            // the open-low row.
            listSc.Add(new NameValueEntity("<0,6.......54", 4));
            listSc.Add(new NameValueEntity("0,6-1,4.......54-129", 0));
            listSc.Add(new NameValueEntity("1,5-1,9.......130-169", 4));
            listSc.Add(new NameValueEntity("2-3,4.......170-304", 6));
            listSc.Add(new NameValueEntity(">=3,5.......305", 8));
            #endregion SC0000
            cmb_SC0000.SelectedIndexChanged -= new EventHandler(cmb_SC0000_SelectedIndexChanged);
            cmb_SC0000.DataSource = listSc;
            cmb_SC0000.DisplayMember = "Name";
            cmb_SC0000.ValueMember = "Value";
            cmb_SC0000.SelectedIndexChanged += new EventHandler(cmb_SC0000_SelectedIndexChanged);

            //血清肌酐_2010-12
            List<Entity.Common.NameValueEntity> listSc2 = new List<NameValueEntity>();
            #region SC0100
            listSc2.Add(new NameValueEntity("", -1));
            listSc2.Add(new NameValueEntity("mg/dl......micromol/l", 0));
            // This second creatinine table is tagged SC0100 and bound to cmb_SC0100. It has the
            // same bounds as SC0000 but Results of 2, 0, 2, 3 and 4.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("54"), Result = 2, ValueType = "SC0100", IsEqual = false });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("54"), MaxValue = double.Parse("129"), Result = 0, ValueType = "SC0100" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("130"), MaxValue = double.Parse(" 169"), Result = 2, ValueType = "SC0100" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("170"), MaxValue = double.Parse("304"), Result = 3, ValueType = "SC0100" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("305"), Result = 4, ValueType = "SC0100" });

            // These labels carry the SC0100 points in the same order as its rows. 0 for 0,6-1,4
            // mg/dl is the only value this list shares with SC0000.
            listSc2.Add(new NameValueEntity("<0,6.......54", 2));
            listSc2.Add(new NameValueEntity("0,6-1,4.......54-129", 0));
            listSc2.Add(new NameValueEntity("1,5-1,9.......130-169", 2));
            listSc2.Add(new NameValueEntity("2-3,4.......170-304", 3));
            // This label uses a slash where the others use dots. It is display text only and does
            // not affect the value 4.
            listSc2.Add(new NameValueEntity(">= 3,5 / 305", 4));
           
            #endregion SC0100
            cmb_SC0100.SelectedIndexChanged -= new EventHandler(cmb_SC0100_SelectedIndexChanged);
            cmb_SC0100.DataSource = listSc2;
            cmb_SC0100.DisplayMember = "Name";
            cmb_SC0100.ValueMember = "Value";
            cmb_SC0100.SelectedIndexChanged += new EventHandler(cmb_SC0100_SelectedIndexChanged);
            //血球比容
            List<Entity.Common.NameValueEntity> listHt = new List<NameValueEntity>();
            #region HT0000
            listHt.Add(new NameValueEntity("", -1));
            // Hematocrit bands. The open-low row ends at 20 with IsEqual = false, where the
            // 20-29.9 row starts. For example, 48 falls in 46-49.9 and scores 1.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("20"), Result = 4, ValueType = "HT0000", IsEqual = false });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("20"), MaxValue = double.Parse("29.9"), Result = 2, ValueType = "HT0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("30"), MaxValue = double.Parse("45.9"), Result = 0, ValueType = "HT0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("46"), MaxValue = double.Parse("49.9"), Result = 1, ValueType = "HT0000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("50"), MaxValue = double.Parse("59.9"), Result = 2, ValueType = "HT0000" });
            // The open-high row starts at 60 with IsEqual = false, matching the ">60" label. The
            // band before it ends at 59.9, so 60 is not shared with a neighbouring row here.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("60"), Result = 4, ValueType = "HT0000", IsEqual = false });
            listHt.Add(new NameValueEntity("<20", 4));
            listHt.Add(new NameValueEntity("20-29,9", 2));
            listHt.Add(new NameValueEntity("30-45,9",  0));
            listHt.Add(new NameValueEntity("46-49,9",  1));
            listHt.Add(new NameValueEntity("50-59,9",  2));
            listHt.Add(new NameValueEntity(">60",  4));
            #endregion HT0000
            cmb_HT0000.SelectedIndexChanged -= new EventHandler(cmb_HT0000_SelectedIndexChanged);
            cmb_HT0000.DataSource = listHt;
            cmb_HT0000.DisplayMember = "Name";
            cmb_HT0000.ValueMember = "Value";
            cmb_HT0000.SelectedIndexChanged += new EventHandler(cmb_HT0000_SelectedIndexChanged);
            //白细胞计数
            List<Entity.Common.NameValueEntity> listWbc = new List<NameValueEntity>();
            #region WBC000
            listWbc.Add(new NameValueEntity("", -1));
            // Unlike the other tables, the white-cell rows set their open ends explicitly: this
            // low row uses MinValue = double.MinValue and the top row uses MaxValue =
            // double.MaxValue, so every WBC row has both bounds filled in.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("1"), MinValue = double.MinValue, Result = 4, ValueType = "WBC000", IsEqual = false });
            // 1 is both the previous row's MaxValue (with IsEqual = false) and this row's
            // MinValue. For example, 2.4 falls here and scores 2, and 25 falls in 20-39.9 and also
            // scores 2.
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("1"), MaxValue = double.Parse(" 2.9"), Result = 2, ValueType = "WBC000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("3"), MaxValue = double.Parse("14.9"), Result = 0, ValueType = "WBC000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("15"), MaxValue = double.Parse("19.9"), Result = 1, ValueType = "WBC000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("20"), MaxValue = double.Parse("39.9"), Result = 2, ValueType = "WBC000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("40"), MaxValue =double.MaxValue, Result = 4, ValueType = "WBC000"});
            // Six labels, one for each WBC row, from "<1" up to ">=40".
            listWbc.Add(new NameValueEntity("<1", 4));
            listWbc.Add(new NameValueEntity("1 - 2,9", 2));
            listWbc.Add(new NameValueEntity("3 - 14,9", 0));
            listWbc.Add(new NameValueEntity("15 - 19,9", 1));
            listWbc.Add(new NameValueEntity("20 - 39,9", 2));
            listWbc.Add(new NameValueEntity(">=40", 4));
            #endregion WBC000
            cmb_WBC000.SelectedIndexChanged -= new EventHandler(cmb_WBC000_SelectedIndexChanged);
            cmb_WBC000.DataSource = listWbc;
            cmb_WBC000.DisplayMember = "Name";
            cmb_WBC000.ValueMember = "Value";
            cmb_WBC000.SelectedIndexChanged += new EventHandler(cmb_WBC000_SelectedIndexChanged);

            //glasgow昏迷评分
            List<Entity.Common.NameValueEntity> listGcs = new List<NameValueEntity>();
            #region GCS000
            listGcs.Add(new NameValueEntity("", -1));
            // Each Glasgow coma score row covers exactly one whole score (MinValue = MaxValue) and
            // awards 15 minus that score. So 15 gives 0, 9 gives 6 and 3 gives 12.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("15"), MinValue = double.Parse("15"), Result = 0, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("14"), MaxValue = double.Parse("14"), Result = 1, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("13"), MaxValue = double.Parse("13"), Result = 2, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("12"), MaxValue = double.Parse("12"), Result = 3, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("11"), MaxValue = double.Parse("11"), Result = 4, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("10"), MaxValue = double.Parse("10"), Result = 5, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("9"), MaxValue = double.Parse("9"), Result = 6, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("8"), MaxValue = double.Parse("8"), Result = 7, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("7"), MaxValue = double.Parse("7"), Result = 8, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("6"), MaxValue = double.Parse("6"), Result = 9, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("5"), MaxValue = double.Parse("5"), Result = 10, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("4"), MaxValue = double.Parse("4"), Result = 11, ValueType = "GCS000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("3"), MaxValue = double.Parse("3"), Result = 12, ValueType = "GCS000" });
            // Each label is the coma score itself and its value is the point count, in the same
            // 15-down-to-3 order as the rows.
            listGcs.Add(new NameValueEntity("15", 0));
            listGcs.Add(new NameValueEntity("14", 1));
            listGcs.Add(new NameValueEntity("13", 2));
            listGcs.Add(new NameValueEntity("12", 3));
            listGcs.Add(new NameValueEntity("11", 4));
            listGcs.Add(new NameValueEntity("10", 5));
            listGcs.Add(new NameValueEntity("9", 6));
            listGcs.Add(new NameValueEntity("8", 7));
            listGcs.Add(new NameValueEntity("7", 8));
            listGcs.Add(new NameValueEntity("6", 9));
            listGcs.Add(new NameValueEntity("5", 10));
            listGcs.Add(new NameValueEntity("4", 11));
            listGcs.Add(new NameValueEntity("3", 12));
            #endregion GCS000
            cmb_GCS000.SelectedIndexChanged -= new EventHandler(cmb_GCS000_SelectedIndexChanged);
            cmb_GCS000.DataSource = listGcs;
            cmb_GCS000.DisplayMember = "Name";
            cmb_GCS000.ValueMember = "Value";
            cmb_GCS000.SelectedIndexChanged += new EventHandler(cmb_GCS000_SelectedIndexChanged);
            //年龄
            List<Entity.Common.NameValueEntity> listAge = new List<NameValueEntity>();
            #region AGE000
            listAge.Add(new NameValueEntity("", -1));
            // Age bands in years: the open-low row up to 44 gives 0, then 45-54 → 2, 55-64 → 3,
            // 65-74 → 5 and 75 or more → 6, with no band worth 1 or 4. For example, 68 scores 5.
            commonValueList.Add(new MaxMinValueEntity() { MaxValue = double.Parse("44"), Result = 0, ValueType = "AGE000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("45"), MaxValue = double.Parse("54"), Result = 2, ValueType = "AGE000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("55"), MaxValue = double.Parse("64"), Result = 3, ValueType = "AGE000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("65"), MaxValue = double.Parse("74"), Result = 5, ValueType = "AGE000" });
            commonValueList.Add(new MaxMinValueEntity() { MinValue = double.Parse("75"), Result = 6, ValueType = "AGE000" });
       
            // The age labels follow the rows one for one and carry the same points.
            listAge.Add(new NameValueEntity("<=44", 0));
            listAge.Add(new NameValueEntity("45 - 54",  2));
            listAge.Add(new NameValueEntity("55 - 64",  3));
            listAge.Add(new NameValueEntity("65 - 74",  5));
            listAge.Add(new NameValueEntity(">=75", 6));
            #endregion AGE000
            cmb_AGE000.SelectedIndexChanged -= new EventHandler(cmb_AGE000_SelectedIndexChanged);
            cmb_AGE000.DataSource = listAge;
            cmb_AGE000.DisplayMember = "Name";
            cmb_AGE000.ValueMember = "Value";
            cmb_AGE000.SelectedIndexChanged += new EventHandler(cmb_AGE000_SelectedIndexChanged);

            //COI000
            List<Entity.Common.NameValueEntity> listCoi = new List<NameValueEntity>();
            #region COI000
            // This item adds no rows to commonValueList; it only has fixed choices.
            listCoi.Add(new NameValueEntity("", -1));
            // "and non operative" and "and emerg. postoperative" both carry 5, while "and
            // elect.postoperative" carries 2.
            listCoi.Add(new NameValueEntity("and non operative", 5));
            listCoi.Add(new NameValueEntity("and emerg. postoperative", 5));
            listCoi.Add(new NameValueEntity("and elect.postoperative", 2));
         
            #endregion COI000
            cmb_COI000.SelectedIndexChanged -= new EventHandler(cmb_COI000_SelectedIndexChanged);
            cmb_COI000.DataSource = listCoi;
            cmb_COI000.DisplayMember = "Name";
            cmb_COI000.ValueMember = "Value";
            // This is the last box bound here, so once the method returns, every box it handled
            // has its list and its handler attached.
            cmb_COI000.SelectedIndexChanged += new EventHandler(cmb_COI000_SelectedIndexChanged);
        }
        #endregion
    }
}
