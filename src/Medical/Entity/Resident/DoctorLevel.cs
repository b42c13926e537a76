// Execute levels of a doctor within a doctor group (ZS_YSZMX0.YSJB00).
namespace Medical.Entity.Resident
{
    public static class DoctorLevel
    {
        /// <summary>住院医师</summary>
        public const int RESIDENT_DOCTOR = 1;
        /// <summary>主治医师</summary>
        public const int ATTENDING_DOCTOR = 2;
        /// <summary>主任医师</summary>
        public const int CHIEF_DOCTOR = 3;
    }
}
