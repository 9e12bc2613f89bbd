namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// SCL command texts sent to the drive, the reply prefixes and markers read with them; {0}
    /// stands for an argument.
    /// </summary>
    public static class SCLCommand
    {
        #region Status and alarms

        /// <summary>Reads the alarm code (hex).</summary>
        public const string AL = "AL";

        /// <summary>Reads the extended alarm code (hex; its first four digits are the high word).</summary>
        public const string AX = "AX";

        /// <summary>Reads the status word (decimal).</summary>
        public const string AS = "AS";

        /// <summary>Sent when the high word of the extended alarm code is 1024.</summary>
        public const string W = "W";

        #endregion

        #region Monitored values

        /// <summary>Reads the positive soft limit.</summary>
        public const string EP = "EP";

        /// <summary>Reads the negative soft limit.</summary>
        public const string EM = "EM";

        /// <summary>Reads the electronic gearing.</summary>
        public const string EG = "EG";

        /// <summary>Reads the position error (hex).</summary>
        public const string ER = "ER";

        /// <summary>Reads the command position (hex).</summary>
        public const string AE = "AE";

        /// <summary>Reads the encoder position (hex).</summary>
        public const string ENA = "ENA";

        /// <summary>Reads the motion direction (hex, 16-bit signed).</summary>
        public const string RD = "RD";

        /// <summary>Reads the position demand (hex).</summary>
        public const string DATA_MPOSDMND = "MPOSDMND";

        /// <summary>The reply prefix of <see cref="DATA_MPOSDMND"/>.</summary>
        public const string COMMAND_MPOSDMND = "MPOSDMND=";

        #endregion

        #region Q program

        /// <summary>Reads the state of the Q program being executed.</summary>
        public const string S = "S";

        /// <summary>The reply prefix of the executing segment number.</summary>
        public const string N = "N";

        /// <summary>The reply prefix of the executing queue index.</summary>
        public const string H = "H";

        #endregion

        #region Upload and NV values

        /// <summary>Selects the working value set before it is uploaded; the reply holds 2 while busy.</summary>
        public const string IS_WRITE_MOTOR_DETAIL_VALUE = "WRITE_MOTOR_DETAIL_VALUE";

        /// <summary>Selects the NV0 value set before it is uploaded; the reply holds 2 while busy.</summary>
        public const string IS_NVMEMORY_NV0_VALUE = "NVMEMORY_NV0_VALUE";

        /// <summary>Writes the motor detail {0}.</summary>
        public const string StartSetMotorDetailValue = "MOTOR_DETAIL={0}";

        /// <summary>Writes the negative soft limit {0}.</summary>
        public const string StartSetNVSoftLimitN = "NEGATIVE_SOFTLIMIT={0}";

        /// <summary>Writes the positive soft limit {0}.</summary>
        public const string StartSetNVSoftLimitP = "POSITIVE_SOFTLIMIT={0}";

        #endregion

        #region Position table

        /// <summary>Asks for the number of position table entries.</summary>
        public const string StartRequestPositionTablecount = "POSITION_TABLE_COUNT";

        /// <summary>Asks for the position table run setting.</summary>
        public const string IS_PostionTableRun = "POSITION_TABLE_RUN";

        /// <summary>Asks for the position table index.</summary>
        public const string IS_PostionTableIndex = "POSITION_TABLE_INDEX";

        /// <summary>The marker of an option value in an uploaded table line (value at offset 3).</summary>
        public const string IS_InvertedOptions = "IO=";

        /// <summary>The marker of the home velocity in an uploaded table line (value at offset 2).</summary>
        public const string IS_EERead = "EE";

        /// <summary>The marker of an acceleration in an uploaded table line (value at offset 2).</summary>
        public const string IS_AccStepRate = "AC";

        /// <summary>The marker of a deceleration in an uploaded table line (value at offset 2).</summary>
        public const string IS_DecelStepRate = "DE";

        /// <summary>The marker of the line that ends the uploaded table.</summary>
        public const string Plus = "+";

        /// <summary>The message shown when the position table cannot be read.</summary>
        public const string tryUploadPositionTable = "The position table could not be read from the drive. Try the upload again.";

        #endregion

        #region Waveform smoothing

        /// <summary>Reads the control mode.</summary>
        public const string SCL_GetCtrlMode = "CONTROL_MODE";

        /// <summary>Reads the step rate.</summary>
        public const string SCL_GetStepRate = "STEP_RATE";

        /// <summary>Reads the sine waveform setting.</summary>
        public const string SCL_GetSinWaveform = "SIN_WAVEFORM";

        /// <summary>Sets the motor current to {0} A.</summary>
        public const string SCL_SetCurrent = "CURRENT={0}";

        /// <summary>Sets the step rate to {0}.</summary>
        public const string SCL_SetStepRate = "STEP_RATE={0}";

        /// <summary>Switches the sine waveform on.</summary>
        public const string SCL_SetSinWaveformOn = "SIN_WAVEFORM=1";

        /// <summary>Switches the sine waveform off.</summary>
        public const string SCL_DisableSinWaveform = "SIN_WAVEFORM=0";

        /// <summary>Sets the harmonic gain to {0}.</summary>
        public const string SCL_SetHarmonicGain = "HARMONIC_GAIN={0}";

        #endregion
    }
}
