namespace GalbeLix.Helpers
{
    public enum LogMode
    {
        Info,
        Verbose
    }
}
