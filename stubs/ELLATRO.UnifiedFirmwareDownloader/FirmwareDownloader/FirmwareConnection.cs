// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: on opening, reads the drive's
// identity (model, sub-model letter) and firmware revision and reports the model; sends firmware
// through the communication wrapper of ELLATRO.Comm as SCL text commands, each of which the drive
// must acknowledge (any reply not starting with "?"):
//   FWSTART <byte count>        before an image
//   FWDATA <hex>                each part of up to 64 bytes, in order
//   FWEND <sum>                 after the image; <sum> is the byte sum modulo 65536 in 4 hex digits
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.Common;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// A firmware download connection over an <see cref="SCLWrapper"/>.
    /// </summary>
    internal sealed class FirmwareConnection : IFirmwareDownloader
    {
        private const int PartSize = 64;

        private SCLWrapper wrapper;
        private string revision = string.Empty;
        private int modelNo;
        private byte subModelNo;

        public event EventHandler<ModelNoChangedEventArgs> DriveModelChanged;

        public event EventHandler<DownloadProgressChangedEventArgs> ProgressMaximumChanged;

        public event EventHandler<DownloadProgressChangedEventArgs> CurrentProgressChanged;

        public event EventHandler<StageChangedEventArgs> StageChanged;

        public AppEnum.CommunicationType m_CommunicationType { get; set; }

        public string m_Address { get; set; }

        public int m_BaudRate { get; set; }

        public bool m_AutoDisconnect { get; set; }

        public List<FirmwareInfo> m_FirmwareInfoList { get; set; }

        public string m_DriveDSPRevision_TX
        {
            get { return this.revision; }
        }

        public string m_DriveARMRevision_TX
        {
            get { return string.Empty; }
        }

        public string m_DriveFPGARevision_TX
        {
            get { return string.Empty; }
        }

        public int m_DriveModelNo_ID
        {
            get { return this.modelNo; }
        }

        public byte m_DriveSubModelNo_ID
        {
            get { return this.subModelNo; }
        }

        public bool IsOpen
        {
            get { return this.wrapper != null && this.wrapper.IsOpen; }
        }

        public void Open()
        {
            EnumCommunicationType type = this.m_CommunicationType == AppEnum.CommunicationType.SerialPort ? EnumCommunicationType.SerialPort
                : this.m_CommunicationType == AppEnum.CommunicationType.USB ? EnumCommunicationType.USB
                : EnumCommunicationType.UDP;
            this.wrapper = new SCLWrapper(type);
            this.wrapper.Address = this.m_Address;
            if (type == EnumCommunicationType.SerialPort)
            {
                this.wrapper.BaudRate = this.m_BaudRate;
            }
            if (!this.wrapper.Open())
            {
                throw new InvalidOperationException(this.wrapper.ErrorMessage);
            }
            string identity = this.wrapper.ExecuteSCLCommandWithResponse(SCL.DRV_IDENTITY);
            if (Regex.IsMatch(identity, SCL.DRV_IDENTITY_RETURNINFOFORMAT))
            {
                this.modelNo = int.Parse(identity.Substring(4, 3), CultureInfo.InvariantCulture);
                this.subModelNo = (byte)(identity[7] - 'A' + 1);
                this.revision = this.wrapper.ExecuteSCLCommandWithResponse("IFD");
                EventHandler<ModelNoChangedEventArgs> handler = this.DriveModelChanged;
                if (handler != null)
                {
                    handler(this, new ModelNoChangedEventArgs(this.modelNo, this.subModelNo));
                }
            }
            this.RaiseStage(AppEnum.EnumDownloadStage.Ready);
        }

        public void Close()
        {
            if (this.wrapper != null)
            {
                this.wrapper.Close();
            }
        }

        public bool StartDownload(bool runInBackground)
        {
            if (!runInBackground)
            {
                return this.Download();
            }
            Thread thread = new Thread(() => this.Download());
            thread.IsBackground = true;
            thread.Start();
            return true;
        }

        private bool Download()
        {
            bool result = false;
            try
            {
                result = this.SendAll();
            }
            catch (Exception)
            {
                // A link error ends the download as failed.
                result = false;
            }
            finally
            {
                this.RaiseStage(result ? AppEnum.EnumDownloadStage.Complete : AppEnum.EnumDownloadStage.Failed);
                if (this.m_AutoDisconnect)
                {
                    this.Close();
                }
            }
            return result;
        }

        private bool SendAll()
        {
            if (!this.IsOpen || this.m_FirmwareInfoList == null || this.m_FirmwareInfoList.Count == 0)
            {
                return false;
            }
            int parts = 0;
            foreach (FirmwareInfo firmware in this.m_FirmwareInfoList)
            {
                parts += (firmware.Image.Length + PartSize - 1) / PartSize;
            }
            this.Raise(this.ProgressMaximumChanged, parts);
            this.Raise(this.CurrentProgressChanged, 0);
            int sent = 0;
            foreach (FirmwareInfo firmware in this.m_FirmwareInfoList)
            {
                this.RaiseStage(AppEnum.EnumDownloadStage.Downloading);
                byte[] image = firmware.Image;
                if (!this.Acknowledged("FWSTART " + image.Length))
                {
                    return false;
                }
                int sum = 0;
                for (int offset = 0; offset < image.Length; offset += PartSize)
                {
                    int length = Math.Min(PartSize, image.Length - offset);
                    for (int i = offset; i < offset + length; i++)
                    {
                        sum = (sum + image[i]) & 0xFFFF;
                    }
                    if (!this.Acknowledged("FWDATA " + BitConverter.ToString(image, offset, length).Replace("-", string.Empty)))
                    {
                        return false;
                    }
                    this.Raise(this.CurrentProgressChanged, ++sent);
                }
                this.RaiseStage(AppEnum.EnumDownloadStage.Saving);
                if (!this.Acknowledged("FWEND " + sum.ToString("X4")))
                {
                    return false;
                }
            }
            return true;
        }

        private bool Acknowledged(string command)
        {
            string reply = this.wrapper.ExecuteSCLCommandWithResponse(command);
            return !string.IsNullOrEmpty(reply) && !reply.StartsWith("?");
        }

        private void Raise(EventHandler<DownloadProgressChangedEventArgs> handler, int progress)
        {
            if (handler != null)
            {
                handler(this, new DownloadProgressChangedEventArgs(progress));
            }
        }

        private void RaiseStage(AppEnum.EnumDownloadStage stage)
        {
            EventHandler<StageChangedEventArgs> handler = this.StageChanged;
            if (handler != null)
            {
                handler(this, new StageChangedEventArgs(stage));
            }
        }
    }
}
