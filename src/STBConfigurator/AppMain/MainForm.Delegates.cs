/*
 * Declares the form's private delegate types, two taking a byte list, one a bool and two with no
 * arguments, plus a static constructor that sets shared static state.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
	public partial class MainForm : Form
	{
		private delegate void DisplayResponse(List<byte> buf);

		private delegate void ConnectResultDelegate(bool OK);

		private delegate void delegateShowMainForm();

		private delegate void DataReceivedDelegate(List<byte> data);

		private delegate void UpdateViewDelegate();

		/// <summary>
		/// Runs once per application domain, before any MainForm member is first used, so every
		/// instance starts from these cleared flags.
		/// </summary>
		static MainForm()
		{
			MainForm.m_bTimerIsOn = false;
			MainForm.m_bStoppingTimer = false;
			MainForm.m_bStoppingHeartBeatThread = false;
			MainForm.m_isSamplingStart = false;
			// One object shared by all MainForm instances, created here so it exists before any
			// instance code runs.
			MainForm.m_ReconnectObject = new object();
		}
	}
}
