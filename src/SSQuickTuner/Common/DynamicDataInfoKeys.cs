namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Keys of the element names of the configuration file
    /// (<see cref="LanguageResource.DynamicDataInfoLanguage"/>).
    /// </summary>
    public enum DynamicDataInfoKeys
    {
        /// <summary>The empty document the file starts from.</summary>
        TunerDataDocLoadXml,

        /// <summary>The header element.</summary>
        TunerDataDocFirmwareInfoNode,

        /// <summary>The program version.</summary>
        TunerDataDocSoftwareVersionNode,

        /// <summary>The drive model number.</summary>
        TunerDataDocFirmwareVersionNode,

        /// <summary>The drive sub-model number.</summary>
        TunerDataDocFirmwareSubVersionNode,

        /// <summary>The connection type.</summary>
        TunerDataDocCommunicationTypeNode,

        /// <summary>The serial port.</summary>
        TunerDataDocCOMPortNode,

        /// <summary>The RS-485 address.</summary>
        TunerDataDocRS485AddressNode,

        /// <summary>The IP address.</summary>
        TunerDataDocIPAddressNode,

        /// <summary>The first sampled signal.</summary>
        TunerDataDocSampleParameters1,

        /// <summary>The second sampled signal.</summary>
        TunerDataDocSampleParameters2,

        /// <summary>The firmware revision.</summary>
        TunerDataDocFirmwareRevNode,

        /// <summary>The tuning data of a single-axis drive.</summary>
        TunerDataDocTunerSettingNode,

        /// <summary>The tuning data of axis {0}.</summary>
        TunerDataDocTunerSettingsINode,

        /// <summary>The settings of a single-axis drive.</summary>
        TunerDataDocAxisInfoNode,

        /// <summary>The settings of axis {0}.</summary>
        TunerDataDocAxisIInfoNode,

        /// <summary>The position table.</summary>
        TunerDataDocPositionTableNode,

        /// <summary>The Q program of a single-axis drive.</summary>
        TunerDataDocQProgramNode,

        /// <summary>The Q program of axis {0}.</summary>
        TunerDataDocQProgramIInfoNode,

        /// <summary>Segment {0} of a Q program.</summary>
        TunerDataDocSegmentNode,

        /// <summary>The name of a segment.</summary>
        TunerDataDocSegmentNameNode,

        /// <summary>Command line {0} of a segment.</summary>
        TunerDataDocCommandNode,

        /// <summary>The name given to segment {0}.</summary>
        TunerDataDocProgramDataInfoI,

        /// <summary>The name of the value property of a parameter.</summary>
        ModelValue,

        /// <summary>The parameter written with the time format.</summary>
        OtherDataInfoTimeTickIntervalMsNode,
    }
}
