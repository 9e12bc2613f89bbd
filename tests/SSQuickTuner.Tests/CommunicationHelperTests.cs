/*
 * Tests CommunicationHelper's static SCL calls over UDP. OpenWrapper opens an SCLWrapper and
 * installs it as AppSettings.CurrentCommunicationWrapper, which is the wrapper the helper calls
 * use, since none is passed to them.
 */
using System.Threading;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Program 1's CommunicationHelper over Ethernet (UDP) against the drive stand-in.
    /// </summary>
    public class CommunicationHelperTests
    {
        private static SCLWrapper OpenWrapper(string address)
        {
            SCLWrapper wrapper = new SCLWrapper(EnumCommunicationType.UDP);
            wrapper.ExecuteTimeOut = 300;
            Assert.True(wrapper.Open(address));
            AppSettings.CurrentCommunicationWrapper = wrapper;
            return wrapper;
        }

        [Fact]
        public void WritesASettingAndReadsItBack()
        {
            OpenWrapper(DriveStandIn.Address);

            Assert.True(CommunicationHelper.ExecuteSCLCommand("VE12.5"));
            Assert.Equal("12.5", CommunicationHelper.ExecuteSCLCommandWithData("VE", "VE=", 300));
        }

        [Fact]
        public void NoDriveGivesNoAnswer()
        {
            // FreePort gives a port with no listener, so IFD gets no reply: the helper returns an
            // empty string and the wrapper keeps an error message.
            SCLWrapper wrapper = OpenWrapper("127.0.0.1:" + DriveStandIn.FreePort());

            Assert.Equal(string.Empty, CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 100));
            Assert.False(string.IsNullOrEmpty(wrapper.ErrorMessage));
        }

        [Fact]
        public void AQueueSaveThatFailsLeavesThePortToTheNextOne()
        {
            AppSettings.CurrentCommunicationWrapper = null;
            // The failing save runs on its own thread with no wrapper and is joined.
            // Record.Exception swallows what it throws. Any lock it left held would stay with that
            // thread and stop the save below from returning OK.
            Thread first = new Thread(() => Record.Exception(() => CommunicationHelper.ExecuteQueueSave(1, 50)));
            first.Start();
            first.Join();
            OpenWrapper(DriveStandIn.Address);

            Assert.Equal(QueryUploadResponse.OK, CommunicationHelper.ExecuteQueueSave(1, 300));
        }
    }
}
