/*
 * Keys the waveform smoothing wizard's texts by enum member. Each member's English text sits in
 * its EnumDescription attribute, which RescourceStringHelper reads through
 * EnumDescription.GetFieldText.
 */
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Keys of the texts <see cref="RescourceStringHelper"/> gives.
    /// </summary>
    public static class RescourceEnum
    {
        /// <summary>
        /// The texts of the waveform smoothing wizard.
        /// </summary>
        public enum RescourceString
        {
            [EnumDescription("Control mode")]
            STR_ControlModeA,

            [EnumDescription("Step rate")]
            STR_StepRate,

            [EnumDescription("Sine waveform")]
            STR_SinWaveform,

            /// <summary>
            /// Prompt for the first wizard step, the control mode slider.
            /// </summary>
            [EnumDescription("Move the slider until the motor runs at a low, steady speed, then click Next.")]
            STR_WaveSmoothControlModeCommand,

            /// <summary>
            /// The unit is part of the text, so the colon form reads "Step rate (Hz):".
            /// </summary>
            [EnumDescription("Step rate (Hz)")]
            STR_WaveSmoothStepRateHz,

            [EnumDescription("Move the slider to the step rate where the motor runs roughest, then click Next.")]
            STR_WaveSmoothStepRateCommand,

            [EnumDescription("Harmonic gain")]
            STR_HarmonicGain,

            [EnumDescription("Apply")]
            STR_Apply,

            /// <summary>
            /// Prompt for the last wizard step, which is finished by the Apply button.
            /// </summary>
            [EnumDescription("Move the slider until the motor runs smoothest, then click Apply.")]
            STR_HarmonicGainCommand,

            [EnumDescription("Waveform smoothing is done. The values found are put into the motor settings.")]
            STR_WaveformSmoothingMessage,
        }
    }
}
