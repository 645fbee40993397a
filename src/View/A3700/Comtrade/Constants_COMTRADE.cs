/*
 * Enumerations for COMTRADE files: data scaling, file data format, standard revision and operating
 * status.
 */
namespace LanvoNix.View.A3700.Comtrade
{
    public enum DataScalingIndentifier
    {
        Primary,
        Secondary,
    }
    public enum FileType
    {
        ASCII,
        Binary,
        Binary32,
        Float32,
        Unknown,
    }
    /// <summary>
    /// Each member's value equals its revision year, for example Rev1999 is 1999.
    /// </summary>
    public enum RevisionYear
    {
        Rev1991 = 1991,
        Rev1999 = 1999,
        Rev2013 = 2013,
    }
    public enum StatusOperate
    {
        Normal,
        Abnormal,
    }
}
