namespace GalbeLix.Enum
{
    internal enum EnrollmentStatus
    {
        NotEnrollment,
        Installed,
        Started,
        Enrolled
    }
}
