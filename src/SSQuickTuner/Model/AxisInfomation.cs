namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// Everything held for one axis of the drive: the screen settings, the download data as
    /// last read and as held in the drive's non-volatile memory, and the tuning data.
    /// </summary>
    public class AxisInfomation
    {
        /// <summary>Address of the axis (RS-485 address or axis number).</summary>
        public string AxisAddress { get; set; }

        /// <summary>The settings as the screens show them.</summary>
        public OtherConfigDataInfo OneAxisUIData { get; set; }

        /// <summary>The drive parameters to download.</summary>
        public OtherDataInfo OneAxisDownloadData { get; set; }

        /// <summary>The drive parameters as stored in the drive.</summary>
        public OtherDataInfo OneAxisDownloadData_NV0 { get; set; }

        /// <summary>The tuning parameters (servo drives only).</summary>
        public TunerDataInfo OneAxisTunerData { get; set; }

        /// <summary>The tuning parameters as stored in the drive (servo drives only).</summary>
        public TunerDataInfo OneAxisTunerData_NV0 { get; set; }
    }
}
