/*
 * Record status codes kept as one-character strings, matching the text column they describe.
 */
namespace Medical.Entity.Resident
{
    /// <summary>住院病历状态（ZS_BLXX01.BLZT00）</summary>
    public static class MedicalRecordState
    {
        public const string NORMAL = "1";
        public const string TRANSFERIN = "2";
        public const string SUBMITTED = "3";
        public const string BACK = "4";
    }
}
