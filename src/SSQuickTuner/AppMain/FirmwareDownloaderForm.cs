/*
 * Windows Forms dialog that downloads firmware to a connected drive through an IFirmwareDownloader
 * created for the application's current link type. On load it closes the application's shared
 * connection, builds the model lookup tables from the database into the downloader's static
 * AppSettings, and opens the downloader. The user then picks a firmware file, which enables
 * Download. Download runs StartDownload on a pooled thread while the UI thread keeps pumping
 * messages, so the downloader's progress, stage and model events can reach the UI through
 * Invoke/BeginInvoke. Close releases the downloader and reopens the shared connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using ELLATRO.Comm.Core;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader;
using System.IO;
using AppSettings = ELLATRO.SSQuickTuner.BLL.AppSettings;
using AppEnum = ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public class FirmwareDownloaderForm : BaseForm
	{
		/// <summary>
		/// Download and Close are disabled while downloading_YN is set. Calling this after a
		/// successful file load is what first enables the Download button, which the designer
		/// creates disabled.
		/// </summary>
		protected void SetActionEnabled()
		{
			if (this.downloading_YN)
			{
				this.button1.Enabled = false;
				this.btnOpenFile.Enabled = false;
                this.btnOpen.Enabled = false;
            }
			else
			{
				this.button1.Enabled = true;
				this.btnOpenFile.Enabled = true;
                this.btnOpen.Enabled = true;
            }
        }

        /// <summary>
        /// Refresh repaints the label at once instead of waiting for the next paint message, so the
        /// text shows even while the UI thread is busy.
        /// </summary>
        public void SetStatus(string statusText)
        {
            this.labelStatus.Text = statusText;
            this.labelStatus.Refresh();
        }

        public FirmwareDownloaderForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the current progress bar maximum value.
        /// </summary>
        public int CurrentProgressMaximum
        {
            get
            {
                return this.ProgressBarStage.Maximum;
            }
            set
            {
                if (this.ProgressBarStage.InvokeRequired)//判断线程是否安全  
                {
                    IntDelegate i = new IntDelegate(SetProgressMaximum);
                    this.ProgressBarStage.BeginInvoke(i, new object[] { value });
                }
                else
                {
                    this.ProgressBarStage.Maximum = value;
                }
            }
        }

        private IFirmwareDownloader _fRimwareCommn;
        private string _Filename = string.Empty;
        private int _nMaxProgress = 0;
        private string _TaskNamecc = string.Empty;
        private int _CurFW = 1;
        private int _TotalFW = 1;

        private bool _DownloadSERM = false;
        private bool downloading_YN = false;

        /// <summary>
        /// Runs when the downloader reports a drive model. Each UI write goes through Invoke, so
        /// this works whichever thread raises the event.
        /// </summary>
        private void Connection_DriveModelChanged(object sender, ModelNoChangedEventArgs e)
        {

            // Lookup keys are ModelNo_ID * 1000 + SubModelNo_ID. For example, model 12 with
            // sub-model 3 gives 12003. The sub-model is a byte (0 to 255), so two sub-models of
            // one model cannot share a key.
            int iModelNo = e.ModelNo_ID * 1000 + e.SubModelNo_ID;
            SetdriveModel(iModelNo);
            // Revision parts are appended without separators, only for the parts that are
            // non-empty. For example, DSP "1.0" and ARM "2.0" give "DSP:1.0ARM:2.0". If all parts
            // are empty, the version box is cleared.
            StringBuilder firmware = new StringBuilder();
            if (_fRimwareCommn.m_DriveDSPRevision_TX.Length > 0)
            {
                firmware.AppendFormat("DSP:{0}", _fRimwareCommn.m_DriveDSPRevision_TX);
            }
            if (_fRimwareCommn.m_DriveARMRevision_TX.Length > 0)
            {
                firmware.AppendFormat("ARM:{0}", _fRimwareCommn.m_DriveARMRevision_TX);
            }
            if (_fRimwareCommn.m_DriveFPGARevision_TX.Length > 0)
            {
                firmware.AppendFormat("FWV:{0}", _fRimwareCommn.m_DriveFPGARevision_TX);
            }
            Setcurerrentfirmware(firmware.ToString());

            // This key is built from the downloader's own model fields rather than from e. The
            // description is left unchanged when the model is not in DriveModelDict.
            if (UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict.ContainsKey(_fRimwareCommn.m_DriveModelNo_ID * 1000 + _fRimwareCommn.m_DriveSubModelNo_ID))
            {
                //描述
                SetDesc(UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict[_fRimwareCommn.m_DriveModelNo_ID * 1000 + _fRimwareCommn.m_DriveSubModelNo_ID].Description_TX);
            }

        }
        private void SetDescText(string text) {

            this.txt_desc.Text = text;
        }
        private void SetDesc(string text) {

            this.Invoke(new TextDelegate(SetDescText), new object[] { text });
        }
        /// <summary>
        /// Zero, negative or unlisted model keys show "Unknown.", which is also the designer's
        /// initial text.
        /// </summary>
        private void SetdriveModel(int iModelNo)
        {
            string model = string.Empty;
            if (iModelNo >0 && UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict.ContainsKey(iModelNo))
            {
                model = UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict[iModelNo].PartNumber_CD;
            }
            else
            {
                model = "Unknown.";
            }

            this.Invoke(new TextDelegate(SetModel),new object[]{ model});
           
        }
        private void Setcurerrentfirmware(string model)
        {
            this.Invoke(new TextDelegate(Setcur),new object[] { model });
        }
        private void SetModel(string text)
        {
            this.textBoxModel.Text = text;
        }
        private void Setcur(string text)
        {
            this.txt_cur_version.Text = text;
        }
        private  delegate void TextDelegate(string text);

        private delegate void IntDelegate(int i);

		/// <summary>
		/// Setup order matters. The dictionaries are filled before Open, because the
		/// DriveModelChanged handler reads DriveModelDict. Any exception, including a Convert
		/// failure on a DBNull column, skips every later step (Open and the progress/stage
		/// subscriptions) and only shows its message. The language is still applied afterwards.
		/// </summary>
		private void FirmwareDownloaderForm_Load(object sender, EventArgs e)
		{

            try
            {

                // The shared connection is closed here and the downloader opens its own.
                // button1_Click reopens the shared connection when the dialog closes.
                if (AppSettings.CurrentCommunicationWrapper.IsOpen)
                {
                    AppSettings.CurrentCommunicationWrapper.Close();
                }

                // Stays true until a download finishes or the dialog is closed.
                AppSettings.DownloadingFirmware_YN = true;
								
				#region 升级软件到底层公用

				if (AppSettings.CurrentCommunicationWrapper.CommunicationType == EnumCommunicationType.SerialPort)
				{
					_fRimwareCommn = DownloaderFactory.GetInstance().CreateCommunication(UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.SerialPort);
					_fRimwareCommn.m_CommunicationType = UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.SerialPort;
					// A fixed 9600 baud is set only for the serial downloader. USB takes no rate,
					// and Ethernet gets the address.
					_fRimwareCommn.m_BaudRate = 9600;
				}
				else if (AppSettings.CurrentCommunicationWrapper.CommunicationType == EnumCommunicationType.USB)
				{
					_fRimwareCommn = DownloaderFactory.GetInstance().CreateCommunication(UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.USB);
					_fRimwareCommn.m_CommunicationType = UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.USB;
				}
				else
				{
					_fRimwareCommn = DownloaderFactory.GetInstance().CreateCommunication(UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.Ethernet);
					_fRimwareCommn.m_Address = AppSettings.CurrentCommunicationWrapper.Address;
					_fRimwareCommn.m_CommunicationType = UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum.CommunicationType.Ethernet;
				}
				// Every link type receives the shared wrapper's address, including serial and USB.
				_fRimwareCommn.m_Address = AppSettings.CurrentCommunicationWrapper.Address;
				_fRimwareCommn.m_AutoDisconnect = false;

				// Subscribed before Open, so a model report raised while opening still reaches the
				// handler.
				_fRimwareCommn.DriveModelChanged += new EventHandler<UnifiedFirmwareDownloader.FirmwareDownloader.ModelNoChangedEventArgs>(Connection_DriveModelChanged);

				//从数据库中取得版本号和型号描述的对应情况
				DriveModels driveModel = new DriveModels();
				string strErr = string.Empty;
				DataTable dtModel = driveModel.GetDriveModelListForFirmwareDownload(ref strErr);
				UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict = new Dictionary<int, DriveModelInfo>();
				Dictionary<int, DriveModelInfo> driveModelDict = new Dictionary<int, DriveModelInfo>();
				// Every column is converted without a DBNull check, so a null in any of them
				// throws and ends the load. When two rows share a key, the first row kept wins.
				foreach (DataRow row in dtModel.Rows)
				{
					DriveModelInfo info = new DriveModelInfo();
					info.ModelNo_ID = Convert.ToInt32(row["ModelNo_ID"]);
					info.SubModelNo_ID = Convert.ToByte(row["SubModelNo_ID"]);
					info.PartNumber_CD = Convert.ToString(row["PartNumber_CD"]);
					info.Active_YN = Convert.ToBoolean(row["Active_YN"]);
					info.ModbusUSB_YN = Convert.ToBoolean(row["ModbusUSB_YN"]);
					info.ModbusRTU_YN = Convert.ToBoolean(row["ModbusRTU_YN"]);
					info.SupportMultiCore_YN = Convert.ToBoolean(row["SupportMultiCore_YN"]);
					info.SupportDualCore_YN = Convert.ToBoolean(row["SupportDualCore_YN"]);
					info.SupportFieldbus_YN = Convert.ToBoolean(row["SupportFieldbus_YN"]);
					info.Description_TX = Convert.ToString(row["Description_TX"]);
					info.DefaultAddress_TX = Convert.ToString(row["DefaultAddress_TX"]);
					info.RecycleTime_NR = Convert.ToInt32(row["RecycleTime_NR"]);
					info.SaveTime_NR = Convert.ToInt32(row["SaveTime_NR"]);
					if (!driveModelDict.ContainsKey(info.ModelNo_ID * 1000 + info.SubModelNo_ID))
					{
						driveModelDict.Add(info.ModelNo_ID * 1000 + info.SubModelNo_ID, info);
					}
				}
				UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict = driveModelDict;
				// Unlike the model table, nulls in the ID columns parse as 0 and a null
				// BootLoaderMatch_TX is left unset. If dtMatch is null, ModelMatchDict keeps
				// whatever value it had before.
				DataTable dtMatch = driveModel.GetModelMatchTable(ref strErr);

                Dictionary<int, ModelMatchInfo> dicMatch = new Dictionary<int, ModelMatchInfo>();
                int iModelNo = 0;
                byte iSubModelNo = 0;
                
                if (dtMatch != null)
                {
                    foreach (DataRow row in dtMatch.Rows)
                    {
                        ModelMatchInfo info = new ModelMatchInfo();
                        iModelNo = 0;
                        iSubModelNo = 0;
                        if (row["ModelNo_ID"] != DBNull.Value)
                            int.TryParse(row["ModelNo_ID"].ToString(), out iModelNo);
                        if (row["SubModelNo_ID"] != DBNull.Value)
                            byte.TryParse(row["SubModelNo_ID"].ToString(), out iSubModelNo);

                        info.ModelNo_ID = iModelNo;
                        info.SubModelNo_ID = iSubModelNo;
                        info.MatchDrive_TX = row["MatchDrive_TX"].ToString();
                        if (row["BootLoaderMatch_TX"] != DBNull.Value)
                        {
                            info.BootLoaderMatch_TX = row["BootLoaderMatch_TX"].ToString();
                        }

                        // Rows with both IDs null or unparsable fall under key 0. Only the first
                        // such row is kept.
                        if (!dicMatch.ContainsKey(iModelNo * 1000 + iSubModelNo))
                        {
                            dicMatch.Add(iModelNo * 1000 + iSubModelNo, info);
                        }

                    }
                    UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.ModelMatchDict = dicMatch;

                }

                //连接驱动器
                if (!_fRimwareCommn.IsOpen)
				{
					_fRimwareCommn.Open();
				}

				UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DriveModelDict = driveModelDict;
				UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.DontValidateMatchFWAndDrive = true;
				// The progress and stage handlers are attached only after Open succeeds, so an
				// earlier failure leaves the bar and status label unconnected.
				_fRimwareCommn.ProgressMaximumChanged += new EventHandler<UnifiedFirmwareDownloader.FirmwareDownloader.DownloadProgressChangedEventArgs>(m_firmwareCommn_ProgressMaximumChanged);
				_fRimwareCommn.CurrentProgressChanged += new EventHandler<UnifiedFirmwareDownloader.FirmwareDownloader.DownloadProgressChangedEventArgs>(m_firmwareCommn_CurrentProgressChanged);
				_fRimwareCommn.StageChanged += new EventHandler<UnifiedFirmwareDownloader.FirmwareDownloader.StageChangedEventArgs>(m_firmwareCommn_StageChanged);

				#endregion 升级软件到底层公用




            }
            catch (Exception ee)
			{

				MessageBox.Show(ee.Message);
			}

            
            //Language
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
		}

		private void m_firmwareCommn_ProgressMaximumChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			SetProgressMaximum(e.Progress);
		}
		private void SetProgressMaximum(int maximum)
		{
			CurrentProgressMaximum = maximum;
		}

		private void m_firmwareCommn_StageChanged(object sender, StageChangedEventArgs e)
		{
			UpdateStage(e.Stage);
		}

        /// <summary>
        /// Only values below the current Maximum are shown. With Maximum 100, a report of 100 or
        /// more leaves the bar at its last lower value. Off the UI thread, the same check runs
        /// later through BeginInvoke against the Maximum at that time.
        /// </summary>
        private void progressBarChange(ProgressBar thisControl, int iNum)
        {
            //当线程不安全时
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(
                    delegate()
                    {
                        if (iNum < thisControl.Maximum)
                        {

                            thisControl.Value = iNum;
                        }
                        else
                            iNum = 0;

                    }));
            }
            else
            {
                if (iNum < thisControl.Maximum)
                {

                    thisControl.Value = iNum;
                }
                else
                    iNum = 0;
            }
        }
        
        private void m_firmwareCommn_CurrentProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBarChange(ProgressBarStage,e.Progress);
		}
		private delegate void StageChangedDelegate(AppEnum.EnumDownloadStage testStage);


		/// <summary>
		/// Invoke blocks the calling thread until the UI thread runs the handler. During a download
		/// the UI thread handles it because buttonDownload_Click keeps calling
		/// Application.DoEvents.
		/// </summary>
		private void  UpdateStage(AppEnum.EnumDownloadStage stage)
		{
			this.Invoke(new StageChangedDelegate(ReceiveStageChangedDelegate), new object[] { stage });
		}

		/// <summary>
		/// The label shows the enum member's name. Each listed stage sets its own colour, and any
		/// other stage keeps the previous colour.
		/// </summary>
		private void ReceiveStageChangedDelegate(AppEnum.EnumDownloadStage testStage)
		{
			this.labelStatus.Text = testStage.ToString();
			if (testStage == AppEnum.EnumDownloadStage.Ready)
			{
				labelStatus.BackColor = Color.FromArgb(51, 51, 255);
			}
			else if (testStage == AppEnum.EnumDownloadStage.Downloading)
			{
				labelStatus.BackColor = Color.FromArgb(204, 204, 51);
			}
			else if (testStage == AppEnum.EnumDownloadStage.Complete)
			{
                labelStatus.BackColor = Color.FromArgb(51, 153, 51);
			}
			else if (testStage == AppEnum.EnumDownloadStage.Saving)
			{
                labelStatus.BackColor = Color.FromArgb(153, 153, 153);
			}
			else if (testStage == AppEnum.EnumDownloadStage.Failed)
			{
                labelStatus.BackColor = Color.FromArgb(204, 51, 0);
			}
        }    
        #region 客户端升级软件入口
        /// <summary>
        /// LastFirmwareFilePath and _Filename are updated even when the file then fails to load. In
        /// that case the downloader's list and the button states are left as they were.
        /// </summary>
        private void buttonOpenFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileForDownload = new OpenFileDialog();
			fileForDownload.Title = "Open File";
            fileForDownload.Filter = "(BIN,VVC)|*.bin;*.vvc|(bin)|*.bin|(vvc)|*.vvc|All files(*.*)|*.*";

            fileForDownload.FilterIndex = 0;
			if (fileForDownload.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txt_Model.Text = fileForDownload.FileName;
            UnifiedFirmwareDownloader.FirmwareDownloader.AppSettings.LastFirmwareFilePath = _Filename = fileForDownload.FileName;
            List<FirmwareInfo> listFW = new List<FirmwareInfo>();
			string message = string.Empty;
			bool isSuc = DownloadUtility.LoadFirmwareFile(_Filename, ref listFW, ref message);
			if (!isSuc)
			{
				MessageBox.Show(message);
				return;
			}
			// The Ver box is filled only when the file holds exactly one firmware entry. Otherwise
			// it keeps its previous text.
			if (listFW.Count == 1)
			{
                this.txt_version.Text = listFW[0].DSPRev;
			}
			_fRimwareCommn.m_FirmwareInfoList = listFW;
            SetActionEnabled();
		}

		/// <summary>
		/// The flow is: confirm, disable the buttons, wait one second on the UI thread, then run
		/// StartDownload on a pool thread. The finally block re-enables the buttons and clears the
		/// global downloading flag even when the download throws.
		/// </summary>
		private void buttonDownload_Click(object sender, EventArgs e)
		{
			string msgText = string.Empty;

            msgText = AppSettings.GlobalLanguageHelper.GetMessage(ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.DownloadFirmwareConfirm.ToString());
			if (MessageBox.Show(msgText, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            this.downloading_YN = true;
            SetActionEnabled();

            this.labelStatus.Text = "";

            // The thread sleep freezes the window for one second, before any download activity
            // begins.
            Thread.Sleep(1000);//先睡 1秒在进行升级
            try
            {
                #region 原来AsyncDownload下载线程方式
                bool DownLaodresult = true;
                Func<bool> func = () =>
                 {
                     bool result = _fRimwareCommn.StartDownload(false);
                     return result;
                 };

                // BeginInvoke on the Func runs StartDownload on a thread-pool thread and returns
                // straight away.
                IAsyncResult reustFunc = func.BeginInvoke(null, null);

                // Polls until the pooled call finishes. DoEvents keeps the window responsive and
                // lets the downloader's Invoke/BeginInvoke callbacks run. Without it,
                // UpdateStage's synchronous Invoke would wait on a UI thread that is not pumping
                // messages.
                while (true)
                {
                    if (reustFunc.IsCompleted)
                    {
                        // EndInvoke rethrows any exception from StartDownload, which the catch
                        // below reports together with the localized failure message.
                        DownLaodresult = func.EndInvoke(reustFunc);
                        break;
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }

                #endregion
                

            }
            catch (Exception ex)
            {
                msgText = AppSettings.GlobalLanguageHelper.GetMessage(ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.DownloadFirmwareFailed.ToString());
                MessageBox.Show(msgText + "\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.downloading_YN = false;
                SetActionEnabled();
                AppSettings.DownloadingFirmware_YN = false;
            }
        }
        

		/// <summary>
		/// The two teardown steps have separate try blocks, so a failure closing the downloader
		/// still lets the shared connection reopen. Either failure is only shown as information.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				if (_fRimwareCommn != null)
				{
					if (_fRimwareCommn.IsOpen)
					{
						_fRimwareCommn.Close();
						// A short pause after Close, before the shared wrapper reopens the link.
						Thread.Sleep(20);
					}
					_fRimwareCommn = null;

				}
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			try
			{
				AppSettings.CurrentCommunicationWrapper.Open();
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

            AppSettings.DownloadingFirmware_YN = false;
			this.Close();
			base.Dispose();
		}
        #endregion 客户端升级软件入口

        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private GroupBox groupBoxFile;
        private Button btnOpenFile;
        private TextBox txt_version;
        private Label labelVersion;
        private Label labelFile;
        private TextBox txt_Model;
        private Button btnOpen;
        private GroupBox groupBoxStatus;
        private Label labelStatus;
        private ProgressBar ProgressBarStage;
        private Label labelNote;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label labelProgress;
        private GroupBox groupBoxDrive;
        private TextBox txt_desc;
        private TextBox textBoxModel;
        private TextBox txt_cur_version;
        private Label labelDesc;
        private Label labelModel;
        private Label labelCurVersion;

        /// <summary>
        /// Releases the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no control box and a fixed border, so button1 is the only on-form way out.
        /// Its handler restores the shared connection. The Download button starts disabled until a
        /// firmware file loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.groupBoxFile = new GroupBox();
            this.btnOpenFile = new Button();
            this.txt_version = new TextBox();
            this.labelVersion = new Label();
            this.labelFile = new Label();
            this.txt_Model = new TextBox();
            this.btnOpen = new Button();
            this.groupBoxStatus = new GroupBox();
            this.labelProgress = new Label();
            this.labelStatus = new Label();
            this.ProgressBarStage = new ProgressBar();
            this.labelNote = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBoxDrive = new GroupBox();
            this.txt_desc = new TextBox();
            this.textBoxModel = new TextBox();
            this.txt_cur_version = new TextBox();
            this.labelDesc = new Label();
            this.labelModel = new Label();
            this.labelCurVersion = new Label();
            this.groupBoxFile.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxDrive.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.button1.Location = new Point(538, 322);
            this.button1.Name = "button1";
            this.button1.Size = new Size(88, 35);
            this.button1.TabIndex = 37;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBoxFile
            // 
            this.groupBoxFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxFile.Controls.Add(this.btnOpenFile);
            this.groupBoxFile.Controls.Add(this.txt_version);
            this.groupBoxFile.Controls.Add(this.labelVersion);
            this.groupBoxFile.Controls.Add(this.labelFile);
            this.groupBoxFile.Controls.Add(this.txt_Model);
            this.groupBoxFile.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBoxFile.Location = new Point(6, 6);
            this.groupBoxFile.Name = "groupBoxFile";
            this.groupBoxFile.Size = new Size(590, 51);
            this.groupBoxFile.TabIndex = 34;
            this.groupBoxFile.TabStop = false;
            this.groupBoxFile.Text = "Firmware File";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpenFile.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnOpenFile.Location = new Point(363, 17);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(75, 26);
            this.btnOpenFile.TabIndex = 27;
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new EventHandler(this.buttonOpenFile_Click);
            // 
            // txt_version
            // 
            this.txt_version.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_version.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_version.Location = new Point(481, 20);
            this.txt_version.Name = "txt_version";
            this.txt_version.ReadOnly = true;
            this.txt_version.Size = new Size(102, 22);
            this.txt_version.TabIndex = 29;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelVersion.Location = new Point(444, 23);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(31, 14);
            this.labelVersion.TabIndex = 27;
            this.labelVersion.Text = "Ver:";
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelFile.Location = new Point(6, 23);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new Size(32, 14);
            this.labelFile.TabIndex = 27;
            this.labelFile.Text = "File:";
            // 
            // txt_Model
            // 
            this.txt_Model.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Model.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_Model.Location = new Point(59, 20);
            this.txt_Model.Name = "txt_Model";
            this.txt_Model.ReadOnly = true;
            this.txt_Model.Size = new Size(298, 22);
            this.txt_Model.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOpen.Enabled = false;
            this.btnOpen.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnOpen.Location = new Point(432, 322);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(100, 35);
            this.btnOpen.TabIndex = 35;
            this.btnOpen.Text = "Download";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.buttonDownload_Click);
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxStatus.Controls.Add(this.labelProgress);
            this.groupBoxStatus.Controls.Add(this.labelStatus);
            this.groupBoxStatus.Controls.Add(this.ProgressBarStage);
            this.groupBoxStatus.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBoxStatus.Location = new Point(6, 116);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new Size(590, 83);
            this.groupBoxStatus.TabIndex = 36;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelProgress.Location = new Point(5, 52);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new Size(98, 14);
            this.labelProgress.TabIndex = 31;
            this.labelProgress.Text = "Progress:";
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelStatus.BorderStyle = BorderStyle.FixedSingle;
            this.labelStatus.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelStatus.Location = new Point(7, 18);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(577, 23);
            this.labelStatus.TabIndex = 30;
            this.labelStatus.Text = "Ready";
            this.labelStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ProgressBarStage
            // 
            this.ProgressBarStage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ProgressBarStage.Location = new Point(110, 48);
            this.ProgressBarStage.Name = "ProgressBarStage";
            this.ProgressBarStage.Size = new Size(474, 23);
            this.ProgressBarStage.TabIndex = 29;
            // 
            // labelNote
            // 
            this.labelNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelNote.BorderStyle = BorderStyle.Fixed3D;
            this.labelNote.Font = new Font("Tahoma", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelNote.Location = new Point(6, 204);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(590, 63);
            this.labelNote.TabIndex = 38;
            this.labelNote.Text = "Do not power off the drive or disconnect the cable while the firmware is being downloaded.";
            this.labelNote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(610, 304);
            this.tabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxDrive);
            this.tabPage1.Controls.Add(this.groupBoxFile);
            this.tabPage1.Controls.Add(this.labelNote);
            this.tabPage1.Controls.Add(this.groupBoxStatus);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(602, 277);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Firmware";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxDrive
            // 
            this.groupBoxDrive.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDrive.Controls.Add(this.txt_desc);
            this.groupBoxDrive.Controls.Add(this.textBoxModel);
            this.groupBoxDrive.Controls.Add(this.txt_cur_version);
            this.groupBoxDrive.Controls.Add(this.labelDesc);
            this.groupBoxDrive.Controls.Add(this.labelModel);
            this.groupBoxDrive.Controls.Add(this.labelCurVersion);
            this.groupBoxDrive.Location = new Point(6, 63);
            this.groupBoxDrive.Name = "groupBoxDrive";
            this.groupBoxDrive.Size = new Size(590, 42);
            this.groupBoxDrive.TabIndex = 40;
            this.groupBoxDrive.TabStop = false;
            this.groupBoxDrive.Text = "Drive";
            // 
            // txt_desc
            // 
            this.txt_desc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_desc.Location = new Point(447, 15);
            this.txt_desc.Name = "txt_desc";
            this.txt_desc.ReadOnly = true;
            this.txt_desc.Size = new Size(138, 22);
            this.txt_desc.TabIndex = 1;
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new Point(264, 15);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.ReadOnly = true;
            this.textBoxModel.Size = new Size(105, 22);
            this.textBoxModel.TabIndex = 5;
            this.textBoxModel.Text = "Unknown.";
            this.textBoxModel.TextAlign = HorizontalAlignment.Center;
            // 
            // txt_cur_version
            // 
            this.txt_cur_version.Location = new Point(59, 16);
            this.txt_cur_version.Name = "txt_cur_version";
            this.txt_cur_version.ReadOnly = true;
            this.txt_cur_version.Size = new Size(109, 22);
            this.txt_cur_version.TabIndex = 3;
            // 
            // labelDesc
            // 
            this.labelDesc.AutoSize = true;
            this.labelDesc.Location = new Point(401, 19);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new Size(37, 14);
            this.labelDesc.TabIndex = 10;
            this.labelDesc.Text = "Desc:";
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new Point(186, 19);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new Size(39, 14);
            this.labelModel.TabIndex = 9;
            this.labelModel.Text = "Model:";
            // 
            // labelCurVersion
            // 
            this.labelCurVersion.AutoSize = true;
            this.labelCurVersion.Location = new Point(4, 20);
            this.labelCurVersion.Name = "labelCurVersion";
            this.labelCurVersion.Size = new Size(31, 14);
            this.labelCurVersion.TabIndex = 8;
            this.labelCurVersion.Text = "Ver:";
            // 
            // FirmwareDownloaderForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(634, 369);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnOpen);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FirmwareDownloaderForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmware Downloader";
            this.Load += new EventHandler(this.FirmwareDownloaderForm_Load);
            this.groupBoxFile.ResumeLayout(false);
            this.groupBoxFile.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxDrive.ResumeLayout(false);
            this.groupBoxDrive.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
