/*
 * Wraps the shared communication wrapper in AppSettings so that each command is sent only after
 * clearing pending input, with short sleeps around the call. Exceptions are swallowed and turned
 * into a default result. The send and queue-save methods serialize through StateObject. The
 * execute methods swap the wrapper's ExecuteTimeOut for one call and restore it afterwards.
 */
using ELLATRO.Comm.Core;
using ELLATRO.STBConfigurator.BLL;
using System;
using System.Threading;
using System.Runtime.CompilerServices;

namespace ELLATRO.STBConfigurator.AppMain
{ 
	public class CommunicationHelper
	{
		/// <summary>
		/// Lock shared by SendSCLCommand, SendCommand and ExecuteQueueSave, and each of them waits
		/// at most 200 ms to acquire it.
		/// </summary>
		public static object StateObject = new object();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SendSCLCommand(string str)
		{
			// If another thread holds the lock for more than 200 ms, the command is dropped and
			// the caller gets no signal.
			if (!Monitor.TryEnter(CommunicationHelper.StateObject, 200))
			{
				return;
			}
			try
			{
				// Pending input is discarded before sending so that leftover bytes are cleared
				// before this exchange starts.
				AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
				Thread.Sleep(1);
				AppSettings.CurrentCommunicationWrapper.SendSCLCommand(str);
			}
			catch
			{
			}
			finally
			{
				// Any exception from the send was swallowed above, and the lock is still released
				// here so later callers are not blocked.
				Thread.Sleep(1);
				Monitor.Exit(CommunicationHelper.StateObject);
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SendCommand(string str)
		{
			if (!Monitor.TryEnter(CommunicationHelper.StateObject, 200))
			{
				return;
			}
			try
			{
				AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
				Thread.Sleep(1);
				AppSettings.CurrentCommunicationWrapper.SendCommand(str);
			}
			catch
			{
			}
			finally
			{
				Thread.Sleep(1);
				Monitor.Exit(CommunicationHelper.StateObject);
			}
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteSCLCommand(string str)
		{
			// CommandDelay is cast to uint unchecked, so a value of -1 would become 4294967295.
			return CommunicationHelper.ExecuteSCLCommand(str, (uint)AppSettings.CommandDelay);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteSCLCommand(string str, uint timeOut = 50u)
		{
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			Thread.Sleep(1);
			// ExecuteTimeOut is state on the shared wrapper. It is saved here, overridden for this
			// one call and restored in finally, even when the call throws.
			uint executeTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
			AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = timeOut;
			bool flag;
			try
			{
				flag = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommand(str);
			}
			catch
			{
				// An exception is turned into false rather than propagated.
				flag = false;
			}
			finally
			{
				AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = executeTimeOut;
				Thread.Sleep(1);
			}
			return flag;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteSCLCommandWithData(string str, string prefix, uint timeOut = 50u)
		{
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			Thread.Sleep(1);
			uint executeTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
			AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = timeOut;
			string text;
			try
			{
				text = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(str, prefix);
			}
			catch (Exception)
			{
				// An exception is turned into an empty string rather than propagated.
				text = string.Empty;
			}
			finally
			{
				AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = executeTimeOut;
				Thread.Sleep(1);
			}
			return text;
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteSCLCommandWithResponse(string str)
		{
			return CommunicationHelper.ExecuteSCLCommandWithResponse(str, AppSettings.CommandDelay);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteSCLCommandWithResponse(string str, int timeOut)
		{
			string text = string.Empty;
			string text2 = string.Empty;
			// text and text2 only receive the checksummed strings for the ref overload and are
			// then discarded, so only the response is returned.
			return CommunicationHelper.ExecuteSCLCommandWithResponse(str, ref text, ref text2, (uint)timeOut);
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteSCLCommandWithResponse(string str, ref string commandWithCheckSum, ref string responseWithCheckSum, uint timeOut = 50u)
		{
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			Thread.Sleep(1);
			uint executeTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
			AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = timeOut;
			// The error message is cleared here and again inside the try, with a 10 ms pause in
			// between.
			AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
			Thread.Sleep(10);
			string text;
			try
			{
				AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
				// The ref arguments pass through, so whatever the wrapper writes into them reaches
				// the caller.
				text = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(str, ref commandWithCheckSum, ref responseWithCheckSum);
			}
			catch
			{
				text = string.Empty;
			}
			finally
			{
				AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = executeTimeOut;
				Thread.Sleep(1);
			}
			return text;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static QueryUploadResponse ExecuteQueueSave(int segment)
		{
			return CommunicationHelper.ExecuteQueueSave(segment, AppSettings.CommandDelay);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static QueryUploadResponse ExecuteQueueSave(int segment, int timeOut)
		{
			if (!Monitor.TryEnter(CommunicationHelper.StateObject, 200))
			{
				// ThreadError means the lock was not acquired within 200 ms, while SendError below
				// means the wrapper threw.
				return QueryUploadResponse.ThreadError;
			}
			try
			{
				AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
				Thread.Sleep(1);
				// Here the timeout goes to the wrapper as an argument, not through ExecuteTimeOut.
				return AppSettings.CurrentCommunicationWrapper.ExecuteQueueSave(segment, (uint)timeOut);
			}
			catch
			{
				return QueryUploadResponse.SendError;
			}
			finally
			{
				Thread.Sleep(1);
				Monitor.Exit(CommunicationHelper.StateObject);
			}
		}
	}
}
