/*
 * Static constructor clears the static flags for the timer, stopping the timer, stopping the
 * heartbeat thread and sampling, and creates the shared m_ReconnectObject, before any MainForm
 * exists. The private delegates are signatures for callbacks taking a result flag, a byte list, or
 * nothing.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class MainForm : BaseForm
    {
        static MainForm()
        {
            m_bTimerIsOn = false;
            m_bStoppingTimer = false;
            m_bStoppingHeartBeatThread = false;
            m_isSamplingStart = false;
            m_ReconnectObject = new object();
        }

        private delegate void SetResultCallback(bool OK);

        private delegate void ReceiveDataCallback(List<byte> data);

        private delegate void InvokeCallback();

        private delegate void RefreshCallback();

        private delegate void SendDataCallback(List<byte> data);
    }
}
