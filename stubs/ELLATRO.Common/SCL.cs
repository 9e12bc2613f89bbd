// Stand-in for the SCL command constants of the outside ELLATRO.Common library: the identity
// request with the pattern of its reply, the test-mode ("EE") commands and the keep-alive poll.
namespace ELLATRO.Common
{
    /// <summary>
    /// SCL commands and reply patterns shared by the programs.
    /// </summary>
    public static class SCL
    {
        /// <summary>
        /// Asks the drive for its model and firmware revision.
        /// </summary>
        public const string DRV_IDENTITY = "MV";

        /// <summary>
        /// The identity reply: four characters of firmware revision, a three-digit model flag code
        /// and the model letter.
        /// </summary>
        public const string DRV_IDENTITY_RETURNINFOFORMAT = @"^\w{4}\d{3}[A-Z]";

        /// <summary>Switches the drive's test functions to troubleshooting.</summary>
        public const string EE_TROUBLESHOOT = "EE(TROUBLESHOOT)";

        /// <summary>Enables the drive's test functions.</summary>
        public const string EE_ENABLE = "EE(ENABLE)";

        /// <summary>Unlocks the parameters of the drives whose firmware needs test mode.</summary>
        public const string EE_UNLOCKPARAMS_STF83789 = "EE(0,39303009,39328153,1,UNLOCKPARAMS)";

        /// <summary>Polls the drive for its configuration so that it keeps the link alive.</summary>
        public const string POLLING_A1_UPLOAD_CONFIG = "A1";
    }
}
