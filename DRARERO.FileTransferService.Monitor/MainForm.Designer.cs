using System;
using System.ComponentModel;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DRARERO.FileTransferService.Configuration;

namespace DRARERO.FileTransferService.Monitor
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.FileTransferServiceController = new ServiceController { ServiceName = "DRARERO-FTS" };
            this.TrayNotifyIcon = new NotifyIcon(this.components) { Icon = SystemIcons.Application, Text = "DRARERO File Transfer Service", Visible = true };
            // Mono's NotifyIcon(IContainer) does not add itself to the container; added here, the tray
            // icon is disposed with the form and not left to a finalizer that spins once the display is gone.
            this.components.Add(this.TrayNotifyIcon);
            this.TrayNotifyIcon.Click += this.TrayNotifyIcon_Click;
            this.ArchivePathFolderBrowserDialog = new FolderBrowserDialog();
            this.FleetboardAccountDownloadTypeComboBox = new RepositoryItemComboBox();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new RepositoryItemComboBox();
            this.repositoryItemComboBox5 = new RepositoryItemComboBox();
            this.repositoryItemComboBox6 = new RepositoryItemComboBox();
            this.repositoryItemComboBox7 = new RepositoryItemComboBox();
            this.DltKeyRepositoryItemButtonEdit = new RepositoryItemButtonEdit();

            // Common settings
            this.CommonXtraTabPage = new XtraTabPage { Text = "Allgemein" };
            this.PollIntervalTimeEdit = new TimeEdit();
            this.PollIntervalLabelControl = AddEditor(this.CommonXtraTabPage, "Abfrageintervall (hh:mm:ss):", this.PollIntervalTimeEdit, 10);
            this.FileReceiverComboBoxEdit = new ComboBoxEdit();
            this.FileReceiverComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.FileReceiverComboBoxEdit.SelectedIndexChanged += this.FileReceiverComboBoxEdit_SelectedIndexChanged;
            this.labelControl1 = AddEditor(this.CommonXtraTabPage, "Empfänger:", this.FileReceiverComboBoxEdit, 40);
            this.DeleteIntervalSpinEdit = new SpinEdit();
            this.labelControl11 = AddEditor(this.CommonXtraTabPage, "Archivdateien löschen nach (Tage):", this.DeleteIntervalSpinEdit, 70);

            this.DrareroSettingsGroupControl = new GroupControl { Text = "ZA-ARC", Location = new Point(10, 100), Size = new Size(560, 60) };
            this.ArchivePathTextEdit = new TextEdit();
            this.ArchivePathLabelControl = AddEditor(this.DrareroSettingsGroupControl, "Archivpfad:", this.ArchivePathTextEdit, 25);
            this.ArchivePathTextEdit.Width = 240;
            this.ArchivePathBrowseSimpleButton = new SimpleButton { Text = "Durchsuchen...", Location = new Point(465, 23), Width = 90 };
            this.ArchivePathBrowseSimpleButton.Click += this.ArchivePathBrowseSimpleButton_Click;
            this.DrareroSettingsGroupControl.Controls.Add(this.ArchivePathBrowseSimpleButton);

            this.DrareroWebSettingsGroupControl = new GroupControl { Text = "ZA-ARC WEB", Location = new Point(10, 170), Size = new Size(560, 150) };
            this.WebServiceUrlTextEdit = new TextEdit();
            this.labelControl2 = AddEditor(this.DrareroWebSettingsGroupControl, "URL:", this.WebServiceUrlTextEdit, 25);
            this.WebServiceUserTextEdit = new TextEdit();
            this.labelControl3 = AddEditor(this.DrareroWebSettingsGroupControl, "Benutzer:", this.WebServiceUserTextEdit, 55);
            this.WebServicePasswordTextEdit = new TextEdit();
            this.labelControl4 = AddEditor(this.DrareroWebSettingsGroupControl, "Passwort:", this.WebServicePasswordTextEdit, 85);
            this.WebServiceCustomerTextEdit = new TextEdit();
            this.WebServiceCustomerLabelControl = AddEditor(this.DrareroWebSettingsGroupControl, "Kunde:", this.WebServiceCustomerTextEdit, 115);

            this.ProxyServerSettingsGroupControl = new GroupControl { Text = "Proxy-Server", Location = new Point(10, 330), Size = new Size(560, 180) };
            this.ProxyTypeComboBoxEdit = new ComboBoxEdit();
            this.ProxyTypeComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.labelControl6 = AddEditor(this.ProxyServerSettingsGroupControl, "Typ:", this.ProxyTypeComboBoxEdit, 25);
            this.ProxyAddressTextEdit = new TextEdit();
            this.labelControl7 = AddEditor(this.ProxyServerSettingsGroupControl, "Adresse:", this.ProxyAddressTextEdit, 55);
            this.ProxyPortTextEdit = new TextEdit();
            this.labelControl8 = AddEditor(this.ProxyServerSettingsGroupControl, "Port:", this.ProxyPortTextEdit, 85);
            this.ProxyUserTextEdit = new TextEdit();
            this.labelControl9 = AddEditor(this.ProxyServerSettingsGroupControl, "Benutzer:", this.ProxyUserTextEdit, 115);
            this.ProxyPasswordTextEdit = new TextEdit();
            this.labelControl10 = AddEditor(this.ProxyServerSettingsGroupControl, "Passwort:", this.ProxyPasswordTextEdit, 145);
            this.CommonXtraTabPage.Controls.AddRange(new Control[] { this.DrareroSettingsGroupControl, this.DrareroWebSettingsGroupControl, this.ProxyServerSettingsGroupControl });

            // One tab per list
            this.DtcoTerminalsXtraTabPage = CreateListTabPage("DTCO-Terminals", typeof(DtcoTerminal),
                this.DtcoTerminalsGridControl = new GridControl(), this.DtcoTerminalsGridView = new GridView(), this.DtcoTerminalsBindingSource = new BindingSource(this.components),
                this.AddDtcoTerminalSimpleButton = new SimpleButton(), this.AddDtcoTerminalSimpleButton_Click, this.RemoveDtcoTerminalSimpleButton = new SimpleButton(), this.RemoveDtcoTerminalSimpleButton_Click,
                this.DtcoTerminalNameColumn = Column("Name", "Name"), this.DtcoTerminalAddressColumn = Column("Address", "Adresse"), this.DtcoTerminalPortColumn = Column("Port", "FTP-Port"),
                this.DtcoTerminalHttpPortColumn = Column("HttpPort", "HTTP-Port"), this.DtcoTerminalUserColumn = Column("User", "Benutzer"), this.DtcoTerminalPasswordColumn = Column("Password", "Passwort"),
                this.DtcoTerminalCustomerColumn = Column("Customer", "Kunde"), this.DtcoTerminalOrganizationalUnitNameColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.DtcoTerminalsGridView.FocusedRowChanged += this.DtcoTerminalsGridView_FocusedRowChanged;
            this.DtcoTerminalsGridView.CustomColumnDisplayText += this.DtcoTerminalsGridView_CustomColumnDisplayText;

            this.IndoorTerminalsXtraTabPage = CreateListTabPage("Indoor-Terminals", typeof(IndoorTerminal),
                this.IndoorTerminalsGridControl = new GridControl(), this.IndoorTerminalsGridView = new GridView(), this.IndoorTerminalsBindingSource = new BindingSource(this.components),
                this.AddIndoorTerminalSimpleButton = new SimpleButton(), this.AddIndoorTerminalSimpleButton_Click, this.RemoveIndoorTerminalSimpleButton = new SimpleButton(), this.RemoveIndoorTerminalSimpleButton_Click,
                this.IndoorTerminalNameColumn = Column("Name", "Name"), this.IndoorTerminalAddressColumn = Column("Address", "Adresse"), this.IndoorTerminalPortColumn = Column("Port", "Port"),
                this.IndoorTerminalCustomerColumn = Column("Customer", "Kunde"), this.IndoorTerminalOrganizationalUnitName = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.IndoorTerminalsGridView.FocusedRowChanged += this.IndoorTerminalsGridView_FocusedRowChanged;

            this.VdoSmartTerminalsXtraTabPage = CreateListTabPage("VDO Smart-Terminals", typeof(VdoSmartTerminal),
                this.VdoSmartTerminalsGridControl = new GridControl(), this.VdoSmartTerminalsGridView = new GridView(), this.VdoSmartTerminalsBindingSource = new BindingSource(this.components),
                this.AddVdoSmartTerminalSimpleButton = new SimpleButton(), this.AddVdoSmartTerminalSimpleButton_Click, this.RemoveVdoSmartTerminalSimpleButton = new SimpleButton(), this.RemoveVdoSmartTerminalSimpleButton_Click,
                this.NameGridColumn = Column("Name", "Name"), this.AddressGridColumn = Column("Address", "Adresse"), this.PortGridColumn = Column("Port", "Port"), this.DltKeyGridColumn = Column("DltKey", "DLT-Schlüssel"),
                this.CustomerGridColumn = Column("Customer", "Kunde"), this.OrganizationalUnitNameGridColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.VdoSmartTerminalsGridView.FocusedRowChanged += this.VdoSmartTerminalsGridView_FocusedRowChanged;
            this.VdoSmartTerminalsGridView.CustomColumnDisplayText += this.VdoSmartTerminalsGridView_CustomColumnDisplayText;

            this.FoldersXtraTabPage = CreateListTabPage("Verzeichnisse", typeof(Folder),
                this.FoldersGridControl = new GridControl(), this.FoldersGridView = new GridView(), this.FoldersBindingSource = new BindingSource(this.components),
                this.AddFolderSimpleButton = new SimpleButton(), this.AddFolderSimpleButton_Click, this.RemoveFolderSimpleButton = new SimpleButton(), this.RemoveFolderSimpleButton_Click,
                this.FolderPathColumn = Column("Path", "Pfad"), this.FolderCustomerColumn = Column("Customer", "Kunde"), this.FolderOrganizationalUnitName = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.FoldersGridView.FocusedRowChanged += this.FoldersGridView_FocusedRowChanged;

            this.FleetboardAccountsXtraTabPage = CreateListTabPage("Fleetboard", typeof(FleetboardAccount),
                this.FleetboardAccountsGridControl = new GridControl(), this.FleetboardAccountsGridView = new GridView(), this.FleetboardAccountsBindingSource = new BindingSource(this.components),
                this.AddFleetboardAccountSimpleButton = new SimpleButton(), this.AddFleetboardAccountSimpleButton_Click, this.RemoveFleetboardAccountSimpleButton = new SimpleButton(), this.RemoveFleetboardAccountSimpleButton_Click,
                this.FleetboardAccountFleetColumn = Column("FleetName", "Flotte"), this.FleetboardAccountUserColumn = Column("User", "Benutzer"), this.FleetboardAccountPasswordColumn = Column("Password", "Passwort"),
                this.FleetboardAccountDownloadTypeColumn = Column("DownloadTypeUnbound", "Download"), this.FleetboardAccountLastAccessColumn = Column("LastAccess", "Letzter Zugriff"),
                this.FleetboardAccountLastCardDataAccessColumn = Column("LastCardDataAccess", "Letzter Zugriff Fahrerdaten"), this.FleetboardAccountLastMassDataAccessColumn = Column("LastMassDataAccess", "Letzter Zugriff Fahrzeugdaten"),
                this.FleetboardAccountCustomerColumn = Column("Customer", "Kunde"), this.FleetboardAccountOrganizationalUnitName = Column("OrganizationalUnitName", "Organisationseinheit"),
                this.colFleetName = Column("FleetName", "FleetName", false), this.colLastAccess = Column("LastAccess", "LastAccess", false), this.colLastCardDataAccess = Column("LastCardDataAccess", "LastCardDataAccess", false),
                this.colLastMassDataAccess = Column("LastMassDataAccess", "LastMassDataAccess", false), this.colDownloadType = Column("DownloadType", "DownloadType", false));
            this.FleetboardAccountDownloadTypeColumn.UnboundType = UnboundColumnType.String;
            this.FleetboardAccountsGridView.FocusedRowChanged += this.FleetboardAccountsGridView_FocusedRowChanged;
            this.FleetboardAccountsGridView.CustomColumnDisplayText += this.FleetboardAccountsGridView_CustomColumnDisplayText;
            this.FleetboardAccountsGridView.CustomUnboundColumnData += this.FleetboardAccountsGridView_CustomUnboundColumnData;

            this.FtpServersTabPage = CreateListTabPage("FTP-Server", typeof(FtpServer),
                this.FtpServersGridControl = new GridControl(), this.FtpServersGridView = new GridView(), this.FtpServersBindingSource = new BindingSource(this.components),
                this.AddFtpServerSimpleButton = new SimpleButton(), this.AddFtpServerSimpleButton_Click, this.RemoveFtpServerSimpleButton = new SimpleButton(), this.RemoveFtpServerSimpleButton_Click,
                this.FtpServerNameColumn = Column("Name", "Name"), this.FtpServerAddressColumn = Column("Address", "Adresse"), this.FtpServerPortColumn = Column("Port", "Port"),
                this.FtpServerEncryptionColumn = Column("Encryption", "Verschlüsselung"), this.FtpServerDirectoryColumn = Column("Directory", "Verzeichnis"), this.FtpServerUserColumn = Column("User", "Benutzer"),
                this.FtpServerPasswordColumn = Column("Password", "Passwort"), this.FtpServerCustomerColumn = Column("Customer", "Kunde"), this.FtpServerOrganizationalUnitName = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.FtpServersGridView.FocusedRowChanged += this.FtpServersGridView_FocusedRowChanged;
            this.FtpServersGridView.CustomColumnDisplayText += this.FtpServersGridView_CustomColumnDisplayText;

            this.SftpServersTabPage = CreateListTabPage("SFTP-Server", typeof(SftpServer),
                this.SftpServersGridControl = new GridControl(), this.SftpServersGridView = new GridView(), this.SftpServersBindingSource = new BindingSource(this.components),
                this.AddSftpServerSimpleButton = new SimpleButton(), this.AddSftpServerSimpleButton_Click, this.RemoveSftpServerSimpleButton = new SimpleButton(), this.RemoveSftpServerSimpleButton_Click,
                this.gridColumn8 = Column("Name", "Name"), this.gridColumn9 = Column("Address", "Adresse"), this.gridColumn10 = Column("Port", "Port"), this.gridColumn12 = Column("Directory", "Verzeichnis"),
                this.gridColumn13 = Column("User", "Benutzer"), this.gridColumn14 = Column("Password", "Passwort"), this.gridColumn15 = Column("Customer", "Kunde"), this.gridColumn16 = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.SftpServersGridView.FocusedRowChanged += this.SftpServersGridView_FocusedRowChanged;
            this.SftpServersGridView.CustomColumnDisplayText += this.SftpServersGridView_CustomColumnDisplayText;

            this.LostAndFoundAccountsXtraTabPage = CreateListTabPage("LOSTnFOUND", typeof(LostAndFoundAccount),
                this.LostAndFoundAccountsGridControl = new GridControl(), this.LostAndFoundAccountsGridView = new GridView(), this.LostAndFoundAccountsBindingSource = new BindingSource(this.components),
                this.AddLostAndFoundAccountSimpleButton = new SimpleButton(), this.AddLostAndFoundAccountSimpleButton_Click, this.RemoveLostAndFoundAccountSimpleButton = new SimpleButton(), this.RemoveLostAndFoundAccountSimpleButton_Click,
                this.LostAndFoundAccountUserColumn = Column("User", "Benutzer"), this.LostAndFoundAccountPasswordColumn = Column("Password", "Passwort"), this.colAppType = Column("AppType", "Anwendung"),
                this.colFileIndex = Column("FileIndex", "Dateiindex"), this.LostAndFoundAccountCustomerColumn = Column("Customer", "Kunde"), this.LostAndFoundAccountOrganizationalUnitNameColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.LostAndFoundAccountsGridView.FocusedRowChanged += this.LostAndFoundAccountsGridView_FocusedRowChanged;
            this.LostAndFoundAccountsGridView.CustomColumnDisplayText += this.LostAndFoundAccountsGridView_CustomColumnDisplayText;

            this.TachoEasyAccountsTabPage = CreateListTabPage("TachoEASY", typeof(TachoEasyAccount),
                this.TachoEasyAccountsGridControl = new GridControl(), this.TachoEasyAccountsGridView = new GridView(), this.TachoEasyAccountsBindingSource = new BindingSource(this.components),
                this.AddTachoEasyAccountSimpleButton = new SimpleButton(), this.AddTachoEasyAccountSimpleButton_Click, this.RemoveTachoEasyAccountSimpleButton = new SimpleButton(), this.RemoveTachoEasyAccountSimpleButton_Click,
                this.colUser = Column("User", "Benutzer"), this.colPassword = Column("Password", "Passwort"), this.colCustomer = Column("Customer", "Kunde"), this.colOrganizationalUnitName = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.TachoEasyAccountsGridView.FocusedRowChanged += this.TachoEasyAccountsGridView_FocusedRowChanged;
            this.TachoEasyAccountsGridView.CustomColumnDisplayText += this.TachoEasyAccountsGridView_CustomColumnDisplayText;

            this.DrivingLicenseInspectionAccountsXtraTabPage = CreateListTabPage("Führerscheinkontrolle", typeof(DrivingLicenseInspectionAccount),
                this.DrivingLicenseInspectionAccountsGridControl = new GridControl(), this.DrivingLicenseInspectionAccountsGridView = new GridView(), this.DrivingLicenseInspectionAccountsBindingSource = new BindingSource(this.components),
                this.AddDrivingLicenseInspectionAccountSimpleButton = new SimpleButton(), this.AddDrivingLicenseInspectionAccountSimpleButton_Click, this.RemoveDrivingLicenseInspectionAccountSimpleButton = new SimpleButton(), this.RemoveDrivingLicenseInspectionAccountSimpleButton_Click,
                this.colUser1 = Column("User", "Benutzer"), this.colPassword1 = Column("Password", "Passwort"), this.colCustomer1 = Column("Customer", "Kunde"), this.colOrganizationalUnitName1 = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.DrivingLicenseInspectionAccountsGridView.FocusedRowChanged += this.DrivingLicenseInspectionAccountsGridView_FocusedRowChanged;
            this.DrivingLicenseInspectionAccountsGridView.CustomColumnDisplayText += this.DrivingLicenseInspectionAccountsGridView_CustomColumnDisplayText;

            this.ManRioAccountsXtraTabPage = CreateListTabPage("MAN RIO", typeof(ManRioAccount),
                this.ManRioAccountsGridControl = new GridControl(), this.ManRioAccountsGridView = new GridView(), this.ManRioAccountsBindingSource = new BindingSource(this.components),
                this.AddManRioAccountSimpleButton = new SimpleButton(), this.AddManRioAccountSimpleButton_Click, this.RemoveManRioAccountSimpleButton = new SimpleButton(), this.RemoveManRioAccountSimpleButton_Click,
                this.gridColumn1 = Column("IntegrationID", "Integration-ID"), this.gridColumn2 = Column("Customer", "Kunde"), this.gridColumn3 = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.ManRioAccountsGridView.FocusedRowChanged += this.ManRioAccountsGridView_FocusedRowChanged;

            this.VolvoAccountsXtraTabPage = CreateListTabPage("Volvo", typeof(VolvoAccount),
                this.VolvoAccountsGridControl = new GridControl(), this.VolvoAccountsGridView = new GridView(), this.VolvoAccountsBindingSource = new BindingSource(this.components),
                this.AddVolvoAccountSimpleButton = new SimpleButton(), this.AddVolvoAccountSimpleButton_Click, this.RemoveVolvoAccountSimpleButton = new SimpleButton(), this.RemoveVolvoAccountSimpleButton_Click,
                this.colUser2 = Column("User", "Benutzer"), this.colPassword2 = Column("Password", "Passwort"), this.colCustomer2 = Column("Customer", "Kunde"), this.colOrganizationalUnitName2 = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.VolvoAccountsGridView.FocusedRowChanged += this.VolvoAccountsGridView_FocusedRowChanged;
            this.VolvoAccountsGridView.CustomColumnDisplayText += this.VolvoAccountsGridView_CustomColumnDisplayText;

            this.UbinamAccountsXtraTabPage = CreateListTabPage("Ubinam", typeof(UbinamAccount),
                this.UbinamAccountsGridControl = new GridControl(), this.UbinamAccountsGridView = new GridView(), this.UbinamAccountsBindingSource = new BindingSource(this.components),
                this.AddUbinamAccountSimpleButton = new SimpleButton(), this.AddUbinamAccountSimpleButton_Click, this.RemoveUbinamAccountSimpleButton = new SimpleButton(), this.RemoveUbinamAccountSimpleButton_Click,
                this.UbinamAccountUserColumn = Column("User", "Benutzer"), this.UbinamAccountPasswordColumn = Column("Password", "Passwort"), this.UbinamAccountCustomerColumn = Column("Customer", "Kunde"),
                this.UbinamAccountOrganizationalUnitNameColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.UbinamAccountsGridView.FocusedRowChanged += this.UbinamAccountsGridView_FocusedRowChanged;
            this.UbinamAccountsGridView.CustomColumnDisplayText += this.UbinamAccountsGridView_CustomColumnDisplayText;

            this.ScaniaAccountsXtraTabPage = CreateListTabPage("Scania", typeof(ScaniaAccount),
                this.ScaniaAccountsGridControl = new GridControl(), this.ScaniaAccountsGridView = new GridView(), this.ScaniaAccountsBindingSource = new BindingSource(this.components),
                this.AddScaniaAccountSimpleButton = new SimpleButton(), this.AddScaniaAccountSimpleButton_Click, this.RemoveScaniaAccountSimpleButton = new SimpleButton(), this.RemoveScaniaAccountSimpleButton_Click,
                this.gridColumn4 = Column("User", "Benutzer"), this.gridColumn5 = Column("Password", "Passwort"), this.gridColumn6 = Column("Customer", "Kunde"), this.gridColumn7 = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.ScaniaAccountsGridView.FocusedRowChanged += this.ScaniaAccountsGridView_FocusedRowChanged;

            this.OmniplusOnXtraTabPage = CreateListTabPage("OMNIplus ON", typeof(OmniplusOnAccount),
                this.OmniplusOnAccountsGridControl = new GridControl(), this.OmniplusOnAccountsGridView = new GridView(), this.OmniplusOnBindingSource = new BindingSource(this.components),
                this.AddOmniplusOnAccountSimpleButton = new SimpleButton(), this.AddOmniplusOnAccountSimpleButton_Click, this.RemoveOmniplusOnAccountSimpleButton = new SimpleButton(), this.RemoveOmniplusOnAccountSimpleButton_Click,
                this.OmniPlusOnAccountClientIDGridColumn = Column("ClientID", "Client-ID"), this.OmniPlusOnAccountClientSecrectGridColumn = Column("ClientSecret", "Client-Secret"),
                this.OmniPlusOnAccountCustomerGridColumn = Column("Customer", "Kunde"), this.OmniPlusOnAccountOrganizationalUnitNameGridColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.OmniplusOnAccountsGridView.FocusedRowChanged += this.OmniplusOnAccountsGridView_FocusedRowChanged;
            this.OmniplusOnAccountsGridView.CustomColumnDisplayText += this.OmniplusOnAccountsGridView_CustomColumnDisplayText;

            this.PeltalorAccountXtraTabPage = CreateListTabPage("Peltalor", typeof(PeltalorAccount),
                this.PeltalorAccountsGridControl = new GridControl(), this.PeltalorAccountsGridView = new GridView(), this.PeltalorAccountBindingSource = new BindingSource(this.components),
                this.AddPeltalorAccountSimpleButton = new SimpleButton(), this.AddPeltalorAccountSimpleButton_Click, this.RemovePeltalorAccountSimpleButton = new SimpleButton(), this.RemovePeltalorAccountSimpleButton_Click,
                this.PeltalorCustomerNameColumn = Column("CustomerName", "Kundenname"), this.PeltalorUserNameColumn = Column("UserName", "Benutzer"), this.PeltalorPasswordColumn = Column("Password", "Passwort"),
                this.PeltalorCustomerColumn = Column("Customer", "Kunde"), this.PeltalorOrganizationalUnitNameColumn = Column("OrganizationalUnitName", "Organisationseinheit"));
            this.PeltalorAccountsGridView.FocusedRowChanged += this.PeltalorAccountsGridView_FocusedRowChanged;
            this.PeltalorAccountsGridView.CustomColumnDisplayText += this.PeltalorAccountsGridView_CustomColumnDisplayText;

            this.ConfigurationXtraTabControl = new XtraTabControl { Dock = DockStyle.Fill, MultiLine = DefaultBoolean.True };
            this.ConfigurationXtraTabControl.TabPages.AddRange(new XtraTabPage[] {
                this.CommonXtraTabPage, this.DtcoTerminalsXtraTabPage, this.IndoorTerminalsXtraTabPage, this.VdoSmartTerminalsXtraTabPage, this.FoldersXtraTabPage,
                this.FleetboardAccountsXtraTabPage, this.FtpServersTabPage, this.SftpServersTabPage, this.LostAndFoundAccountsXtraTabPage, this.TachoEasyAccountsTabPage,
                this.DrivingLicenseInspectionAccountsXtraTabPage, this.ManRioAccountsXtraTabPage, this.VolvoAccountsXtraTabPage, this.UbinamAccountsXtraTabPage,
                this.ScaniaAccountsXtraTabPage, this.OmniplusOnXtraTabPage, this.PeltalorAccountXtraTabPage });

            // Save button and service status
            this.SaveSimpleButton = new SimpleButton { Text = "Speichern", Enabled = false };
            this.SaveSimpleButton.Click += this.SaveSimpleButton_Click;
            this.ServiceStatusLabelControl = new LabelControl { Text = "Dienst:", Margin = new Padding(20, 8, 3, 3) };
            this.ServiceStatusTextEdit = new TextEdit { ReadOnly = true, Width = 200 };
            this.ServiceStartSimpleButton = new SimpleButton { Text = "Starten", Enabled = false };
            this.ServiceStartSimpleButton.Click += this.ServiceStartSimpleButton_Click;
            this.ServiceRestartSimpleButton = new SimpleButton { Text = "Neu starten", Enabled = false };
            this.ServiceRestartSimpleButton.Click += this.ServiceRestartSimpleButton_Click;
            this.ServiceStopSimpleButton = new SimpleButton { Text = "Beenden", Enabled = false };
            this.ServiceStopSimpleButton.Click += this.ServiceStopSimpleButton_Click;
            FlowLayoutPanel bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bottomPanel.Controls.AddRange(new Control[] { this.SaveSimpleButton, this.ServiceStatusLabelControl, this.ServiceStatusTextEdit, this.ServiceStartSimpleButton, this.ServiceRestartSimpleButton, this.ServiceStopSimpleButton });

            this.Text = "DRARERO File Transfer Service";
            this.ClientSize = new Size(900, 640);
            this.Controls.Add(this.ConfigurationXtraTabControl);
            this.Controls.Add(bottomPanel);
            this.Load += this.MainForm_Load;
            this.FormClosing += this.MainForm_Closing;
            this.FormClosed += this.MainForm_FormClosed;
            this.Resize += this.MainForm_Resize;
        }

        /// <summary>Puts a label and its editor on one line of the parent at height y.</summary>
        private static LabelControl AddEditor(Control parent, string text, Control editor, int y)
        {
            LabelControl label = new LabelControl { Text = text, Location = new Point(10, y + 3) };
            editor.Location = new Point(220, y);
            editor.Width = 320;
            parent.Controls.Add(label);
            parent.Controls.Add(editor);
            return label;
        }

        private static GridColumn Column(string fieldName, string caption, bool visible = true)
        {
            return new GridColumn { FieldName = fieldName, Caption = caption, Visible = visible };
        }

        /// <summary>A tab with the list's grid, bound to its binding source, and the Add/Remove buttons below it.</summary>
        private static XtraTabPage CreateListTabPage(string text, Type itemType, GridControl gridControl, GridView gridView, BindingSource bindingSource,
            SimpleButton addSimpleButton, EventHandler addClick, SimpleButton removeSimpleButton, EventHandler removeClick, params GridColumn[] columns)
        {
            bindingSource.DataSource = itemType;
            gridView.Columns.AddRange(columns);
            gridControl.MainView = gridView;
            gridControl.DataSource = bindingSource;
            gridControl.Dock = DockStyle.Fill;
            addSimpleButton.Text = "Hinzufügen";
            addSimpleButton.Click += addClick;
            removeSimpleButton.Text = "Entfernen";
            removeSimpleButton.Click += removeClick;
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttonPanel.Controls.AddRange(new Control[] { addSimpleButton, removeSimpleButton });
            XtraTabPage tabPage = new XtraTabPage { Text = text };
            tabPage.Controls.Add(gridControl);
            tabPage.Controls.Add(buttonPanel);
            return tabPage;
        }
    }
}
