namespace Medical.Resident.ResidentControl
{
    /// <summary>打开病历时的“正在载入”提示窗，与护士站的同一窗体。</summary>
    public class FrmLoading : Com.Obvivio.NursingStation.Inpatient.FrmLoading
    {
    }
}
