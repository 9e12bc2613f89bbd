namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Model numbers (ModelNo_ID) of drives the screens treat apart. The NEMA 34 series are the
    /// ranges c_34D208I..c_34D312I and c_34D712R..c_34D915R, so their numbers keep that order.
    /// </summary>
    public enum DriveNumber
    {
        /// <summary>First model of the first NEMA 34 range.</summary>
        c_34D208I = 201,

        /// <summary>Last model of the first NEMA 34 range.</summary>
        c_34D312I = 204,

        /// <summary>First model of the second NEMA 34 range.</summary>
        c_34D712R = 211,

        /// <summary>Last model of the second NEMA 34 range.</summary>
        c_34D915R = 214,

        /// <summary>TXM34 model 315 (34P series).</summary>
        c_34M315 = 221,

        /// <summary>TXM34 model 715.</summary>
        c_34M715 = 222,

        /// <summary>TXM34 model 718F (34P series).</summary>
        c_34M718F = 223,

        /// <summary>TXM34 model 718R.</summary>
        c_34M718R = 224,

        /// <summary>TXM34 model 718Q.</summary>
        c_34M718Q = 225,

        /// <summary>TXM34 model 918R.</summary>
        c_34M918R = 226,

        /// <summary>TSMX11 series HC model.</summary>
        c_TSHC11 = 231,

        /// <summary>TSMX11 series MT model.</summary>
        c_TSMT11 = 232,

        /// <summary>STF 6X drive.</summary>
        c_STF23_6X = 241,
    }
}
