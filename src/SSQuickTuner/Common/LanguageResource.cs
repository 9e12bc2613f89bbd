/*
 * Maps fixed keys to the names the configuration file is written with, and picks the number format
 * its values use. DynamicDataInfoLanguage holds a table with one element name per
 * DynamicDataInfoKeys member, and some names carry a {0} for an axis, segment or command number.
 * SharedLanguage picks one of two formats by key.
 */
using System.Collections.Generic;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Fixed texts that shape the configuration file: its element names and number formats.
    /// </summary>
    public static class LanguageResource
    {
        /// <summary>
        /// Element names of the configuration file.
        /// </summary>
        public static class DynamicDataInfoLanguage
        {
            /// <summary>
            /// Two pairs of keys share a name: both firmware keys map to DISCRIPTOR and both
            /// sampling keys map to SAMPLING_SETTINGS. Names with {0} need formatting before use,
            /// e.g. AXIS{0}_TUNER_DATA with 2 gives AXIS2_TUNER_DATA.
            /// </summary>
            private static readonly Dictionary<DynamicDataInfoKeys, string> Texts = new Dictionary<DynamicDataInfoKeys, string>
            {
                { DynamicDataInfoKeys.TunerDataDocLoadXml, "<?xml version=\"1.0\" encoding=\"utf-8\"?><DESP></DESP>" },
                { DynamicDataInfoKeys.TunerDataDocFirmwareInfoNode, "CONFIGURATION_HEADER" },
                { DynamicDataInfoKeys.TunerDataDocSoftwareVersionNode, "SOFTWARE_VERSION" },
                { DynamicDataInfoKeys.TunerDataDocFirmwareVersionNode, "DISCRIPTOR" },
                { DynamicDataInfoKeys.TunerDataDocFirmwareSubVersionNode, "DISCRIPTOR" },
                { DynamicDataInfoKeys.TunerDataDocCommunicationTypeNode, "CONNECTION_ESTABLISH" },
                { DynamicDataInfoKeys.TunerDataDocCOMPortNode, "PORT_NAME" },
                { DynamicDataInfoKeys.TunerDataDocRS485AddressNode, "RS485_ADDRESS" },
                { DynamicDataInfoKeys.TunerDataDocIPAddressNode, "INET_ADDRESS" },
                { DynamicDataInfoKeys.TunerDataDocSampleParameters1, "SAMPLING_SETTINGS" },
                { DynamicDataInfoKeys.TunerDataDocSampleParameters2, "SAMPLING_SETTINGS" },
                { DynamicDataInfoKeys.TunerDataDocFirmwareRevNode, "FIRMWARE_REV" },
                { DynamicDataInfoKeys.TunerDataDocTunerSettingNode, "TUNER_DATA" },
                { DynamicDataInfoKeys.TunerDataDocTunerSettingsINode, "AXIS{0}_TUNER_DATA" },
                { DynamicDataInfoKeys.TunerDataDocAxisInfoNode, "CONFIGURATION_DATA" },
                { DynamicDataInfoKeys.TunerDataDocAxisIInfoNode, "AXIS{0}_CONFIGURATION_DATA" },
                { DynamicDataInfoKeys.TunerDataDocPositionTableNode, "POSITION_TABLE" },
                { DynamicDataInfoKeys.TunerDataDocQProgramNode, "Q_PROGRAM" },
                { DynamicDataInfoKeys.TunerDataDocQProgramIInfoNode, "AXIS{0}_Q_PROGRAM" },
                { DynamicDataInfoKeys.TunerDataDocSegmentNode, "SEGMENT{0}" },
                { DynamicDataInfoKeys.TunerDataDocSegmentNameNode, "SEGMENT_NAME" },
                { DynamicDataInfoKeys.TunerDataDocCommandNode, "COMMAND{0}" },
                { DynamicDataInfoKeys.TunerDataDocProgramDataInfoI, "Segment {0}" },
                { DynamicDataInfoKeys.ModelValue, "Value" },
                { DynamicDataInfoKeys.OtherDataInfoTimeTickIntervalMsNode, "TIME_TICK_INTERVAL_MS" },
            };

            /// <summary>
            /// The text of <paramref name="key"/>.
            /// </summary>
            public static string GetString(DynamicDataInfoKeys key)
            {
                // The indexer throws KeyNotFoundException for any value that has no entry. Each of
                // the 25 declared members has one, so only a value cast from an undeclared number
                // fails.
                return Texts[key];
            }
        }

        /// <summary>
        /// Number formats of the configuration file.
        /// </summary>
        public static class SharedLanguage
        {
            /// <summary>
            /// The format of <paramref name="key"/>.
            /// </summary>
            public static string GetString(SharedKeys key)
            {
                // AbsoluteTime keeps exactly three decimals, so 1.5 is written as 1.500. Every
                // other key keeps up to six decimals and drops trailing zeros, so 1.5 stays 1.5
                // and 0.1234567 rounds to 0.123457.
                return key == SharedKeys.AbsoluteTime ? "0.000" : "0.######";
            }
        }
    }
}
