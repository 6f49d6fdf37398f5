/*
 * Hosts the monitoring window for a Windows service. It shows the service's live status, enables
 * the start, restart and stop buttons to match that status, and holds the editors for the
 * service's configuration. The constructor prepares the designer-built controls and fills the
 * receiver and proxy type lists from their enums. The Load handler then gets a configuration,
 * creating one if needed, and only after that starts a background thread. That thread polls the
 * ServiceController about twice a second and passes status text and button states back to the UI
 * thread through BeginInvoke-based setters, so the worker never touches a control directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Net;
using System.Drawing;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.Core.Localization;

namespace DRARERO.FileTransferService.Monitor
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Cached password mask. '\0' means it has not been read yet, so SystemPasswordChar looks
        /// it up on first access and reuses it afterwards.
        /// </summary>
        private char _systemPasswordChar = '\0';

        /// <summary>
        /// Stays null until loading succeeds. MainForm_Load treats null after both load attempts as
        /// fatal and exits.
        /// </summary>
        internal ServiceConfiguration ServiceConfiguration = null;

        /// <summary>
        /// The worker loop checks this on each pass, roughly every 100 ms. Once it is true, the
        /// loop ends after its current pass.
        /// </summary>
        internal bool FileTransferServiceStatusUpdateWorkerThreadStop = false;
        /// <summary>
        /// UTC time of the next allowed status refresh. DateTime.MinValue means refresh at once, so
        /// the worker's first pass updates immediately.
        /// </summary>
        internal DateTime FileTransferServiceStatusUpdateWorkerNextUpdateTime = DateTime.MinValue;
        /// <summary>
        /// Created with the static worker as its ParameterizedThreadStart and started from
        /// MainForm_Load with this form as the argument. IsBackground = true means the thread does
        /// not keep the process alive once the foreground threads end.
        /// </summary>
        private Thread FileTransferServiceStatusUpdateWorkerThread = new Thread(FileTransferServiceStatusUpdateWorker) { IsBackground = true };
        /// <summary>
        /// Signatures used to re-post the setters below onto the UI thread through BeginInvoke.
        /// </summary>
        private delegate void SetTextEditTextDelegate(TextEdit textEdit, string text);
        private delegate void SetSimpleButtonEnabledDelegate(SimpleButton simpleButton, bool enabled);

        /// <summary>
        /// Holds the process-wide default proxy as it was when the form was constructed.
        /// </summary>
        internal IWebProxy DefaultWebProxy = null;

        /// <summary>
        /// The control fields below are assigned in InitializeComponent, and the constructor uses
        /// them only after that call.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Controls the monitored service. Its MachineName is set to the local computer in the
        /// constructor, and the worker thread refreshes it and reads its Status.
        /// </summary>
        private ServiceController FileTransferServiceController;
        private TextEdit ServiceStatusTextEdit;
        private SimpleButton ServiceStartSimpleButton;
        private LabelControl ServiceStatusLabelControl;
        private SimpleButton ServiceRestartSimpleButton;
        private SimpleButton ServiceStopSimpleButton;
        private NotifyIcon TrayNotifyIcon;
        private XtraTabControl ConfigurationXtraTabControl;
        private XtraTabPage CommonXtraTabPage;
        private XtraTabPage DtcoTerminalsXtraTabPage;
        private TimeEdit PollIntervalTimeEdit;
        private LabelControl PollIntervalLabelControl;
        private GridControl DtcoTerminalsGridControl;
        private GridView DtcoTerminalsGridView;
        private SimpleButton ArchivePathBrowseSimpleButton;
        private TextEdit ArchivePathTextEdit;
        private LabelControl ArchivePathLabelControl;
        private FolderBrowserDialog ArchivePathFolderBrowserDialog;
        private SimpleButton SaveSimpleButton;
        private BindingSource DtcoTerminalsBindingSource;
        private GridColumn DtcoTerminalNameColumn;
        private GridColumn DtcoTerminalAddressColumn;
        private GridColumn DtcoTerminalPortColumn;
        private GridColumn DtcoTerminalUserColumn;
        private GridColumn DtcoTerminalPasswordColumn;
        private SimpleButton RemoveDtcoTerminalSimpleButton;
        private SimpleButton AddDtcoTerminalSimpleButton;
        private BindingSource IndoorTerminalsBindingSource;
        private XtraTabPage IndoorTerminalsXtraTabPage;
        private GridControl IndoorTerminalsGridControl;
        private GridView IndoorTerminalsGridView;
        private GridColumn IndoorTerminalNameColumn;
        private GridColumn IndoorTerminalAddressColumn;
        private GridColumn IndoorTerminalPortColumn;
        private SimpleButton RemoveIndoorTerminalSimpleButton;
        private SimpleButton AddIndoorTerminalSimpleButton;
        private XtraTabPage FoldersXtraTabPage;
        private BindingSource FoldersBindingSource;
        private GridControl FoldersGridControl;
        private GridView FoldersGridView;
        private GridColumn FolderPathColumn;
        private SimpleButton RemoveFolderSimpleButton;
        private SimpleButton AddFolderSimpleButton;
        private LabelControl labelControl1;
        private GroupControl DrareroSettingsGroupControl;
        private GroupControl DrareroWebSettingsGroupControl;
        private TextEdit WebServiceCustomerTextEdit;
        private LabelControl WebServiceCustomerLabelControl;
        private LabelControl labelControl4;
        private TextEdit WebServicePasswordTextEdit;
        private TextEdit WebServiceUserTextEdit;
        private LabelControl labelControl3;
        private TextEdit WebServiceUrlTextEdit;
        private LabelControl labelControl2;
        private ComboBoxEdit FileReceiverComboBoxEdit;
        private XtraTabPage FleetboardAccountsXtraTabPage;
        private BindingSource FleetboardAccountsBindingSource;
        private GridControl FleetboardAccountsGridControl;
        private GridView FleetboardAccountsGridView;
        private GridColumn FleetboardAccountFleetColumn;
        private GridColumn FleetboardAccountUserColumn;
        private GridColumn FleetboardAccountPasswordColumn;
        private GridColumn FleetboardAccountLastAccessColumn;
        private GridColumn FleetboardAccountLastCardDataAccessColumn;
        private SimpleButton RemoveFleetboardAccountSimpleButton;
        private SimpleButton AddFleetboardAccountSimpleButton;
        private GridColumn FleetboardAccountLastMassDataAccessColumn;
        private GridColumn DtcoTerminalCustomerColumn;
        private GridColumn IndoorTerminalCustomerColumn;
        private GridColumn FolderCustomerColumn;
        private GridColumn FleetboardAccountCustomerColumn;
        private SpinEdit DeleteIntervalSpinEdit;
        private LabelControl labelControl11;
        private GridColumn FleetboardAccountDownloadTypeColumn;
        private XtraTabPage FtpServersTabPage;
        private SimpleButton RemoveFtpServerSimpleButton;
        private SimpleButton AddFtpServerSimpleButton;
        private GridControl FtpServersGridControl;
        private GridView FtpServersGridView;
        private BindingSource FtpServersBindingSource;
        private GridColumn FtpServerNameColumn;
        private GridColumn FtpServerAddressColumn;
        private GridColumn FtpServerPortColumn;
        private GridColumn FtpServerUserColumn;
        private GridColumn FtpServerPasswordColumn;
        private GridColumn FtpServerCustomerColumn;
        private RepositoryItemComboBox FleetboardAccountDownloadTypeComboBox;
        private GridColumn DtcoTerminalOrganizationalUnitNameColumn;
        private GridColumn IndoorTerminalOrganizationalUnitName;
        private GridColumn FolderOrganizationalUnitName;
        private GridColumn FleetboardAccountOrganizationalUnitName;
        private GridColumn FtpServerOrganizationalUnitName;
        private XtraTabPage LostAndFoundAccountsXtraTabPage;
        private BindingSource LostAndFoundAccountsBindingSource;
        private SimpleButton RemoveLostAndFoundAccountSimpleButton;
        private SimpleButton AddLostAndFoundAccountSimpleButton;
        private GridControl LostAndFoundAccountsGridControl;
        private GridView LostAndFoundAccountsGridView;
        private GridColumn LostAndFoundAccountUserColumn;
        private GridColumn LostAndFoundAccountPasswordColumn;
        private GridColumn colAppType;
        private GridColumn colFileIndex;
        private GridColumn LostAndFoundAccountCustomerColumn;
        private GridColumn LostAndFoundAccountOrganizationalUnitNameColumn;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn colDownloadType;
        private GridColumn colLastMassDataAccess;
        private GridColumn colLastCardDataAccess;
        private GridColumn colLastAccess;
        private GridColumn colFleetName;
        private GridColumn DtcoTerminalHttpPortColumn;
        private XtraTabPage TachoEasyAccountsTabPage;
        private SimpleButton RemoveTachoEasyAccountSimpleButton;
        private SimpleButton AddTachoEasyAccountSimpleButton;
        private BindingSource TachoEasyAccountsBindingSource;
        private GridControl TachoEasyAccountsGridControl;
        private GridView TachoEasyAccountsGridView;
        private GridColumn colUser;
        private GridColumn colPassword;
        private GridColumn colCustomer;
        private GridColumn colOrganizationalUnitName;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private BindingSource DrivingLicenseInspectionAccountsBindingSource;
        private XtraTabPage DrivingLicenseInspectionAccountsXtraTabPage;
        private GridControl DrivingLicenseInspectionAccountsGridControl;
        private GridView DrivingLicenseInspectionAccountsGridView;
        private GridColumn colUser1;
        private GridColumn colPassword1;
        private GridColumn colCustomer1;
        private GridColumn colOrganizationalUnitName1;
        private SimpleButton AddDrivingLicenseInspectionAccountSimpleButton;
        private SimpleButton RemoveDrivingLicenseInspectionAccountSimpleButton;
        private XtraTabPage ManRioAccountsXtraTabPage;
        private SimpleButton RemoveManRioAccountSimpleButton;
        private SimpleButton AddManRioAccountSimpleButton;
        private GridControl ManRioAccountsGridControl;
        private GridView ManRioAccountsGridView;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private BindingSource ManRioAccountsBindingSource;
        private GridColumn gridColumn1;
        private XtraTabPage VolvoAccountsXtraTabPage;
        private SimpleButton RemoveVolvoAccountSimpleButton;
        private SimpleButton AddVolvoAccountSimpleButton;
        private GridControl VolvoAccountsGridControl;
        private GridView VolvoAccountsGridView;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private BindingSource VolvoAccountsBindingSource;
        private GridColumn colUser2;
        private GridColumn colPassword2;
        private GridColumn colCustomer2;
        private GridColumn colOrganizationalUnitName2;
        private XtraTabPage VdoSmartTerminalsXtraTabPage;
        private SimpleButton RemoveVdoSmartTerminalSimpleButton;
        private SimpleButton AddVdoSmartTerminalSimpleButton;
        private GridControl VdoSmartTerminalsGridControl;
        private GridView VdoSmartTerminalsGridView;
        private GridColumn NameGridColumn;
        private GridColumn AddressGridColumn;
        private GridColumn PortGridColumn;
        private GridColumn CustomerGridColumn;
        private GridColumn OrganizationalUnitNameGridColumn;
        private BindingSource VdoSmartTerminalsBindingSource;
        private GridColumn DltKeyGridColumn;
        private RepositoryItemButtonEdit DltKeyRepositoryItemButtonEdit;
        private XtraTabPage UbinamAccountsXtraTabPage;
        private SimpleButton RemoveUbinamAccountSimpleButton;
        private SimpleButton AddUbinamAccountSimpleButton;
        private GridControl UbinamAccountsGridControl;
        private GridView UbinamAccountsGridView;
        private RepositoryItemComboBox repositoryItemComboBox5;
        private BindingSource UbinamAccountsBindingSource;
        private GridColumn UbinamAccountUserColumn;
        private GridColumn UbinamAccountPasswordColumn;
        private GridColumn UbinamAccountCustomerColumn;
        private GridColumn UbinamAccountOrganizationalUnitNameColumn;
        private XtraTabPage ScaniaAccountsXtraTabPage;
        private BindingSource ScaniaAccountsBindingSource;
        private SimpleButton RemoveScaniaAccountSimpleButton;
        private SimpleButton AddScaniaAccountSimpleButton;
        private GridControl ScaniaAccountsGridControl;
        private GridView ScaniaAccountsGridView;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemComboBox repositoryItemComboBox6;
        private GridColumn FtpServerDirectoryColumn;
        private XtraTabPage OmniplusOnXtraTabPage;
        private SimpleButton RemoveOmniplusOnAccountSimpleButton;
        private SimpleButton AddOmniplusOnAccountSimpleButton;
        private GridControl OmniplusOnAccountsGridControl;
        private GridView OmniplusOnAccountsGridView;
        private GridColumn OmniPlusOnAccountClientIDGridColumn;
        private GridColumn OmniPlusOnAccountClientSecrectGridColumn;
        private GridColumn OmniPlusOnAccountCustomerGridColumn;
        private GridColumn OmniPlusOnAccountOrganizationalUnitNameGridColumn;
        private RepositoryItemComboBox repositoryItemComboBox7;
        private BindingSource OmniplusOnBindingSource;
        private XtraTabPage PeltalorAccountXtraTabPage;
        private GridControl PeltalorAccountsGridControl;
        private GridView PeltalorAccountsGridView;
        private BindingSource PeltalorAccountBindingSource;
        private GridColumn PeltalorCustomerNameColumn;
        private GridColumn PeltalorUserNameColumn;
        private GridColumn PeltalorPasswordColumn;
        private GridColumn PeltalorCustomerColumn;
        private GridColumn PeltalorOrganizationalUnitNameColumn;
        private SimpleButton RemovePeltalorAccountSimpleButton;
        private SimpleButton AddPeltalorAccountSimpleButton;
        private GridColumn FtpServerEncryptionColumn;
        private BindingSource SftpServersBindingSource;
        private XtraTabPage SftpServersTabPage;
        private SimpleButton RemoveSftpServerSimpleButton;
        private SimpleButton AddSftpServerSimpleButton;
        private GridControl SftpServersGridControl;
        private GridView SftpServersGridView;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GroupControl ProxyServerSettingsGroupControl;
        private ComboBoxEdit ProxyTypeComboBoxEdit;
        private LabelControl labelControl10;
        private TextEdit ProxyPasswordTextEdit;
        private LabelControl labelControl9;
        private TextEdit ProxyUserTextEdit;
        private LabelControl labelControl8;
        private TextEdit ProxyPortTextEdit;
        private LabelControl labelControl7;
        private TextEdit ProxyAddressTextEdit;
        private LabelControl labelControl6;

        /// <summary>
        /// Returns the character the platform uses to mask password input. On first use it creates
        /// a throwaway TextBox with UseSystemPasswordChar set, reads the PasswordChar it reports
        /// and disposes it. The result is cached in _systemPasswordChar, so later calls skip the
        /// control.
        /// </summary>
        public char SystemPasswordChar
        {
            get
            {
                // '\0' is the not-yet-read marker. If the TextBox itself reported '\0', the lookup
                // would simply run again on the next access.
                if (_systemPasswordChar == '\0')
                {
                    using (TextBox textBox = new TextBox { UseSystemPasswordChar = true })
                    {
                        _systemPasswordChar = textBox.PasswordChar;
                    }
                }
                return _systemPasswordChar;
            }
        }

        /// <summary>
        /// True when the current process runs as 32-bit, since IntPtr is 4 bytes there and 8 in a
        /// 64-bit process. It describes the process, not the operating system.
        /// </summary>
        public bool Is32Bit
        {
            get { return IntPtr.Size == 4; }
        }

        /// <summary>
        /// Prepares the controls before the form is shown. Configuration loading and status polling
        /// wait for MainForm_Load.
        /// </summary>
        public MainForm()
        {
            // Must run first, because every control referenced below is created inside it.
            InitializeComponent();
            // Points the controller at the local machine by name before the worker first queries
            // it.
            FileTransferServiceController.MachineName = SystemInformation.ComputerName;
            // Both password editors use the same system mask from SystemPasswordChar.
            WebServicePasswordTextEdit.Properties.PasswordChar = SystemPasswordChar;
            ProxyPasswordTextEdit.Properties.PasswordChar = SystemPasswordChar;
            // Clearing first drops any designer-set items, so the list holds exactly one localized
            // entry per FileReceiverType value.
            FileReceiverComboBoxEdit.Properties.Items.Clear();
            // Enum.GetValues returns members ordered by their underlying values, so item index i
            // is the i-th FileReceiverType in that order. For example, with values 0, 1 and 2 the
            // items appear in that order and index 0 is value 0.
            foreach (FileReceiverType fileReceiverType in Enum.GetValues(typeof(FileReceiverType)))
                FileReceiverComboBoxEdit.Properties.Items.Add(FileReceiverTypeLocalization.FileReceiverTypeToString(fileReceiverType));
            // Preselects the first entry, which is the enum member with the smallest underlying
            // value.
            FileReceiverComboBoxEdit.SelectedIndex = 0;
            // Same scheme as the receiver list: the list is cleared, gets one localized entry per
            // ProxyType in value order, and has its first entry selected.
            ProxyTypeComboBoxEdit.Properties.Items.Clear();
            foreach (ProxyType proxyType in Enum.GetValues(typeof(ProxyType)))
                ProxyTypeComboBoxEdit.Properties.Items.Add(ProxyTypeLocalization.ProxyTypeToString(proxyType));
            ProxyTypeComboBoxEdit.SelectedIndex = 0;
            DefaultWebProxy = WebRequest.DefaultWebProxy;
        }

        /// <summary>
        /// Body of the status thread; the object parameter is the form passed to Thread.Start. Each
        /// pass checks the stop flag, refreshes the status if the scheduled time has passed, and
        /// then sleeps 100 ms. The next time is set 500 ms after an update and the check uses a
        /// strict greater-than, so a refresh lands on a poll at or just past that mark. For
        /// example, after an update at 0 ms the next one runs at roughly 500 to 600 ms.
        /// </summary>
        private static void FileTransferServiceStatusUpdateWorker(object form)
        {
            MainForm mainForm = (MainForm)form;
            while (!mainForm.FileTransferServiceStatusUpdateWorkerThreadStop)
            {
                // MinValue forces the very first pass to update without waiting.
                if (mainForm.FileTransferServiceStatusUpdateWorkerNextUpdateTime == DateTime.MinValue || DateTime.UtcNow > mainForm.FileTransferServiceStatusUpdateWorkerNextUpdateTime)
                {
                    mainForm.UpdateFileTransferServiceStatus();
                    // Scheduled from the moment the update finished, so a slow Refresh pushes the
                    // next one back instead of letting updates pile up.
                    mainForm.FileTransferServiceStatusUpdateWorkerNextUpdateTime = DateTime.UtcNow.AddMilliseconds(500);
                }
                // This sleep limits both how quickly the stop flag is noticed and how late a due
                // update can start.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads the service state and routes every UI change through
        /// the marshalling setters. Any exception, for example when no service with that name
        /// exists on the machine, is shown as status text and disables all three buttons.
        /// </summary>
        private void UpdateFileTransferServiceStatus()
        {
            try
            {
                // Discards cached values so that Status below reflects the current service state
                // rather than the previous poll's.
                FileTransferServiceController.Refresh();
                SetTextEditText(ServiceStatusTextEdit, GetServiceControllerStatusText(FileTransferServiceController.Status));
                // Start-pending, continue-pending and running count as active, so only restart and
                // stop are enabled. Every other state, such as Stopped, StopPending, Paused or
                // PausePending, enables only start.
                switch (FileTransferServiceController.Status)
                {
                    case ServiceControllerStatus.StartPending:
                    case ServiceControllerStatus.Running:
                    case ServiceControllerStatus.ContinuePending:
                        SetSimpleButtonEnabled(ServiceStartSimpleButton, false);
                        SetSimpleButtonEnabled(ServiceRestartSimpleButton, true);
                        SetSimpleButtonEnabled(ServiceStopSimpleButton, true);
                        break;
                    default:
                        SetSimpleButtonEnabled(ServiceStartSimpleButton, true);
                        SetSimpleButtonEnabled(ServiceRestartSimpleButton, false);
                        SetSimpleButtonEnabled(ServiceStopSimpleButton, false);
                        break;
                }
            }
            catch (Exception exception)
            {
                // The exception message follows the N/A prefix, so the cause stays visible in the
                // status box.
                SetTextEditText(ServiceStatusTextEdit, string.Format("N/A: {0}", exception.Message));
                SetSimpleButtonEnabled(ServiceStartSimpleButton, false);
                SetSimpleButtonEnabled(ServiceRestartSimpleButton, false);
                SetSimpleButtonEnabled(ServiceStopSimpleButton, false);
            }
        }

        /// <summary>
        /// Sets a TextEdit's text from any thread. Off the UI thread, BeginInvoke posts a call to
        /// this same method and returns without waiting, so the worker never blocks on the UI. The
        /// posted call then finds InvokeRequired false and assigns the text.
        /// </summary>
        private void SetTextEditText(TextEdit textEdit, string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SetTextEditTextDelegate(SetTextEditText), textEdit, text);
            }
            else
                textEdit.Text = text;
        }

        /// <summary>
        /// Same pattern as SetTextEditText, applied to a button's Enabled flag. Calls from one
        /// thread are posted in order, so the last state queued is the one that remains.
        /// </summary>
        private void SetSimpleButtonEnabled(SimpleButton simpleButton, bool enabled)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SetSimpleButtonEnabledDelegate(SetSimpleButtonEnabled), simpleButton, enabled);
            }
            else
                simpleButton.Enabled = enabled;
        }

        /// <summary>
        /// Maps each ServiceControllerStatus to the German label shown in the status box. Any value
        /// outside the seven named states falls back to the unknown label.
        /// </summary>
        private static string GetServiceControllerStatusText(ServiceControllerStatus serviceControllerStatus)
        {
            switch (serviceControllerStatus)
            {
                case ServiceControllerStatus.ContinuePending:
                    return "Wird fortgesetzt";
                case ServiceControllerStatus.PausePending:
                    return "Wird angehalten";
                case ServiceControllerStatus.Paused:
                    return "Angehalten";
                case ServiceControllerStatus.Running:
                    return "Gestartet";
                case ServiceControllerStatus.StartPending:
                    return "Wird gestartet";
                case ServiceControllerStatus.StopPending:
                    return "Wird beendet";
                case ServiceControllerStatus.Stopped:
                    return "Beendet";
                default:
                    return "Unbekannt";
            }
        }

        /// <summary>
        /// Loads the configuration, and if ServiceConfiguration is still null afterwards, tries
        /// once to create it and loads again. If that also leaves it null, an error dialog is shown
        /// and the application exits. Only a successful load reaches the control setup and the
        /// start of the status thread.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            LoadServiceConfiguration();
            if (ServiceConfiguration == null)
            {
                // Asks for a configuration to be created for this service name, and reloads only
                // when that call reports success.
                if (ServiceConfiguration.TryCreateConfiguration(FileTransferServiceController.ServiceName))
                    LoadServiceConfiguration();
            }
            if (ServiceConfiguration == null)
            {
                // The dialog names the configuration file path for this service, so the user can
                // see which file could not be opened.
                XtraMessageBox.Show(this, string.Format("Fehler beim Öffnen der Konfigurationsdatei \"{0}\".\nDas Programm wird beendet.", ServiceConfiguration.GetServiceConfigurationFilePath(FileTransferServiceController.ServiceName)), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Application.Exit closes the message loop, and the return keeps the rest of Load,
                // including the thread start, from running.
                Application.Exit();
                return;
            }
            // Runs before the thread starts. The worker's first button states are posted through
            // BeginInvoke, so they take effect after this setup.
            SetControlsEnabledDisabled();
            // Passes the form as the thread argument that the static worker casts back to
            // MainForm. A Thread can be started only once, so this line must not run a second
            // time.
            FileTransferServiceStatusUpdateWorkerThread.Start(this);
        }
    }
}
