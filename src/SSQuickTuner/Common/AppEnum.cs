namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// The program's enumerations. Each family sits in its own AppEnum.*.cs file; the files import
    /// them with "using static ELLATRO.SSQuickTuner.Common.AppEnum;" or write AppEnum.X. Where a
    /// value is sent to or read from the drive, the number is the drive's code.
    /// </summary>
    public static partial class AppEnum
    {
    }
}
