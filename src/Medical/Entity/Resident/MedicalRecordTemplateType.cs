/*
 * Selects the purpose when fetching templates; the values mix Chinese and English names.
 */
namespace Medical.Entity.Resident
{
    /// <summary>取模板时的用途</summary>
    public enum MedicalRecordTemplateType
    {
        模板,
        文书,
        New,
        Word,
        Writ,
        DocTemplate,
        Sections
    }
}
