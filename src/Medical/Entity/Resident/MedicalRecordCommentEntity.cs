/*
 * Holds one comment or reply as plain values, with date and time kept as separate strings.
 * CommentList holds entries of the same type, so an entry can carry nested entries to any depth.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历点评及回复（ZS_BLDP00）</summary>
    public class MedicalRecordCommentEntity
    {
        public int Id { get; set; }
        public int RelateId { get; set; }
        public int InHospitalId { get; set; }
        public string PatientName { get; set; }
        public string BedNumber { get; set; }
        public int WritId { get; set; }
        public string CommentType { get; set; }
        public string Content { get; set; }
        public string OriContent { get; set; }
        public string State { get; set; }
        public int OperateUserId { get; set; }
        public string OperateUserName { get; set; }
        public string OperateDate { get; set; }
        public string OperateTime { get; set; }
        public string MsgId { get; set; }
        public int FeedbackDocId { get; set; }
        public string FeedbackDocQCType { get; set; }
        /// <summary>
        /// Not initialised, so it is null until a caller assigns a list.
        /// </summary>
        public System.Collections.Generic.List<MedicalRecordCommentEntity> CommentList { get; set; }
    }
}
