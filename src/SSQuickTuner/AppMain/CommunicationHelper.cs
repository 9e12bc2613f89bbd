/*
 * Wraps each call on the shared AppSettings.CurrentCommunicationWrapper so callers get a plain
 * result instead of an exception. Most methods first discard pending input, so an earlier reply
 * cannot be read as the answer to the new command. Several also save the wrapper's ExecuteTimeOut
 * and put it back in a finally block, leaving the shared timeout as they found it. Failures become
 * a fallback value: false, null, an empty string or a QueryUploadResponse error code. Only the
 * queue-save path serialises callers through StateObject.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.CommData;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class CommunicationHelper
    {        
        /// <summary>
        /// Lock used by ExecuteQueueSave, which waits at most 200 ms for it and returns ThreadError
        /// rather than blocking longer.
        /// </summary>
        public static object StateObject = new object();

        /// <summary>
        /// The end of a drive's answer to a command it carried out.
        /// </summary>
        public const string SuccessfulResponse = "%";

        /// <summary>
        /// Sends without reading a reply. Input is discarded before and after, and the wrapper's
        /// error message is cleared even when sending throws, so a failed send leaves no stale
        /// reply or error behind.
        /// </summary>
        public static void SendSCLCommand(string str)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            Thread.Sleep(1);
            try
            {
                AppSettings.CurrentCommunicationWrapper.SendSCLCommand(str);
            }
            catch
            {
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
            }
        }
        /// <summary>
        /// Unlike SendSCLCommand, this leaves any reply in the input buffer for the caller to read.
        /// Exceptions are swallowed.
        /// </summary>
        public static void SendCommand(string str)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            Thread.Sleep(1);
            try
            {
                AppSettings.CurrentCommunicationWrapper.SendCommand(str);
            }
            catch
            {
            }
            finally
            {
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Returns the bytes the wrapper collected in result whatever ExecuteACLCommand reports, or
        /// null if the call throws.
        /// </summary>
        public static List<byte> ExecuteCommand(byte[] buf, int requestLength, uint timeOut = 100)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            Thread.Sleep(1);
            uint originalTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            try
            {
                List<byte> result = new List<byte>();
                bool resultBool = AppSettings.CurrentCommunicationWrapper.ExecuteACLCommand(buf, requestLength, ref result);
                return result;
            }
            catch
            {
                return null;
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Returns the wrapper's success flag, or false if the call throws.
        /// </summary>
        public static bool ExecuteSCLCommand(string str, uint timeOut = 50)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            uint originalTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            try
            {
                return AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommand(str);
            }
            catch
            {
                return false;
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            }
        }

        /// <summary>
        /// Uses timeOut as the shared timeout for this one exchange. An exception gives an empty
        /// string, so callers must read empty as failure as well as no data.
        /// </summary>
        public static string ExecuteSCLCommandWithData(string str, string prefix,uint timeOut = 50)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            uint originalTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = timeOut;
            try
            {
                return AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(str, prefix);
            }
            catch (Exception)
            {                
                return string.Empty;
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            }
        }

        /// <summary>
        /// For callers that do not need the checksummed strings; both are gathered into locals and
        /// dropped.
        /// </summary>
        public static string ExecuteSCLCommandWithResponse(string str, uint timeOut = 50)
        {
            string commandWithCheckSum = string.Empty;
            string responseWithCheckSum = string.Empty;
            return ExecuteSCLCommandWithResponse(str, ref commandWithCheckSum, ref responseWithCheckSum, timeOut);
        }

        /// <summary>
        /// Returns the reply and passes the checksummed command and response back through the ref
        /// parameters. The error message is cleared first so it reflects only this exchange. An
        /// exception yields an empty string, which DataTransferHelper treats as no answer.
        /// </summary>
        public static string ExecuteSCLCommandWithResponse(string str, ref string commandWithCheckSum, ref string responseWithCheckSum, uint timeOut = 50)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            uint originalTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = timeOut;
            try
            {
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                string resStr = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(
                    str, ref commandWithCheckSum, ref responseWithCheckSum);
                return resStr;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            }
        }

        public static QueryUploadResponse ExecuteQueueSave(int segment)
        {
            return ExecuteQueueSave(segment, AppSettings.CommandDelay);
        }

        /// <summary>
        /// Returns SendError if the wrapper throws, otherwise the wrapper's own result. The lock is
        /// released in finally after the short pause, so the next caller also waits out that pause.
        /// </summary>
        public static QueryUploadResponse ExecuteQueueSave(int segment, int timeOut)
        {
            if (!Monitor.TryEnter(StateObject, 200))
                return QueryUploadResponse.ThreadError;

            try
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(1);
                return AppSettings.CurrentCommunicationWrapper.ExecuteQueueSave(segment, (uint)timeOut);
            }
            catch
            {
                return QueryUploadResponse.SendError;
            }
            finally
            {
                Thread.Sleep(1);
                Monitor.Exit(StateObject);
            }
        }
    }
}
