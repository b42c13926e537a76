/*
 * Filters for the ward patient list; declaration order gives them the values 0 to 15.
 */
namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病区病人列表的筛选方式</summary>
    public enum PatientQueryType
    {
        All,
        SpecialCare,
        FirstCare,
        SecondCare,
        ThirdCare,
        TodayIn,
        Operation,
        DayOperOperation,
        Allergy,
        Arrears,
        ArrearSpeKyje,
        CmNursing,
        Nursing,
        OtherDay,
        OtherDayNew,
        SingleDisease
    }
}
