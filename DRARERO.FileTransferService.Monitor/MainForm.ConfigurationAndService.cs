/*
 * Loads the file transfer service's configuration into the form, writes it back on save, and
 * starts, stops or restarts the Windows service through its ServiceController.
 * LoadServiceConfiguration fills the single-value editors and binds the configuration's terminal,
 * account and server lists straight to binding sources. Grid edits therefore change those lists in
 * place, and SaveServiceConfiguration only copies the single values back before writing the file.
 * Service actions, and saves when the file can't be written, go through CheckElevatedRights, which
 * may relaunch the program elevated and exit. The window hides to the tray on minimize or a
 * declined close, and the receiver choice switches which settings groups and grid columns are
 * usable.
 */
using DevExpress.XtraEditors;
using FileTransferService.Core.Enums;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Localization;

namespace DRARERO.FileTransferService.Monitor
{
	public partial class MainForm : XtraForm
	{
		/// <summary>
		/// Reads the configuration file for the service name and pushes every value into the UI.
		/// When nothing can be loaded, only the save button is disabled and the editors keep
		/// whatever they showed before, so a later save can't write a null configuration.
		/// </summary>
		private void LoadServiceConfiguration()
		{
			this.ServiceConfiguration = ServiceConfiguration.LoadConfiguration(FileTransferServiceController.ServiceName);
			if (this.ServiceConfiguration == null)
			{
				this.SaveSimpleButton.Enabled = false;
				return;
			}
			// Each grid below gets the configuration's own list as its data source, not a copy, so
			// adding, editing or removing grid rows changes the object that SaveConfiguration
			// later writes.
			this.PollIntervalTimeEdit.EditValue = this.ServiceConfiguration.PollInterval;
			this.FileReceiverComboBoxEdit.SelectedItem = FileReceiverTypeLocalization.FileReceiverTypeToString(this.ServiceConfiguration.FileReceiver);
			this.DeleteIntervalSpinEdit.EditValue = this.ServiceConfiguration.DeleteInterval;
			// With no stored archive path, a default is built from the registry: a value of
			// C:\Data becomes C:\Data\AutoImport, and so does C:\Data\ because the separator is
			// only added when missing. If the registry yields nothing, the text box is left
			// unchanged.
			if (string.IsNullOrEmpty(this.ServiceConfiguration.ArchivePath))
			{
				string archivePath = this.RetrieveArchivePathFromRegistry();
				if (archivePath != null)
				{
					if (!archivePath.EndsWith(Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture)))
					{
						archivePath += Path.DirectorySeparatorChar.ToString();
					}
					archivePath += "AutoImport";
					this.ArchivePathTextEdit.Text = archivePath;
				}
			}
			else
			{
				this.ArchivePathTextEdit.Text = this.ServiceConfiguration.ArchivePath;
			}
			this.WebServiceUrlTextEdit.Text = this.ServiceConfiguration.WebService.URL;
			this.WebServiceUserTextEdit.Text = this.ServiceConfiguration.WebService.User;
			this.WebServicePasswordTextEdit.Text = this.ServiceConfiguration.WebService.Password;
			// Zero or a negative customer number is shown as an empty box;
			// SaveServiceConfiguration turns an empty or unparsable box back into 0, so the two
			// methods round-trip.
			if (this.ServiceConfiguration.WebService.Customer > 0L)
			{
				this.WebServiceCustomerTextEdit.Text = this.ServiceConfiguration.WebService.Customer.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				this.WebServiceCustomerTextEdit.Text = null;
			}
			this.ProxyTypeComboBoxEdit.SelectedItem = ProxyTypeLocalization.ProxyTypeToString(this.ServiceConfiguration.Proxy.Type);
			this.ProxyAddressTextEdit.Text = this.ServiceConfiguration.Proxy.Address;
			// A port of 0 is shown as empty, matching SaveServiceConfiguration, which stores 0 for
			// any text that is not a valid ushort.
			if (this.ServiceConfiguration.Proxy.Port > 0)
			{
				this.ProxyPortTextEdit.Text = this.ServiceConfiguration.Proxy.Port.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				this.ProxyPortTextEdit.Text = null;
			}
			this.ProxyUserTextEdit.Text = this.ServiceConfiguration.Proxy.User;
			this.ProxyPasswordTextEdit.Text = this.ServiceConfiguration.Proxy.Password;
			this.DtcoTerminalsBindingSource.DataSource = this.ServiceConfiguration.DtcoTerminals;
			this.IndoorTerminalsBindingSource.DataSource = this.ServiceConfiguration.IndoorTerminals;
			this.FoldersBindingSource.DataSource = this.ServiceConfiguration.Folders;
			this.FleetboardAccountsBindingSource.DataSource = this.ServiceConfiguration.FleetboardAccounts;
			this.FtpServersBindingSource.DataSource = this.ServiceConfiguration.FtpServers;
			this.SftpServersBindingSource.DataSource = this.ServiceConfiguration.SftpServers;
			this.LostAndFoundAccountsBindingSource.DataSource = this.ServiceConfiguration.LostAndFoundAccounts;
			this.TachoEasyAccountsBindingSource.DataSource = this.ServiceConfiguration.TachoEasyAccounts;
			this.DrivingLicenseInspectionAccountsBindingSource.DataSource = this.ServiceConfiguration.DrivingLicenseInspectionAccounts;
			this.ManRioAccountsBindingSource.DataSource = this.ServiceConfiguration.ManRioAccounts;
			this.VolvoAccountsBindingSource.DataSource = this.ServiceConfiguration.VolvoAccounts;
			this.VdoSmartTerminalsBindingSource.DataSource = this.ServiceConfiguration.VdoSmartTerminals;
			this.UbinamAccountsBindingSource.DataSource = this.ServiceConfiguration.UbinamAccounts;
			this.ScaniaAccountsBindingSource.DataSource = this.ServiceConfiguration.ScaniaAccounts;
			this.OmniplusOnBindingSource.DataSource = this.ServiceConfiguration.OmniplusOnAccounts;
			this.PeltalorAccountBindingSource.DataSource = this.ServiceConfiguration.PeltalorAccounts;
			// Re-enabled here because an earlier failed load may have disabled the button.
			this.SaveSimpleButton.Enabled = true;
		}

		/// <summary>
		/// Returns the application data directory from the local machine registry, or null.
		/// Registry.GetValue returns null when the key or value is absent, and a non-string value
		/// makes the cast throw, which the catch also turns into null.
		/// </summary>
		private string RetrieveArchivePathFromRegistry()
		{
			try
			{
				string path;
				// Is32Bit picks the plain SOFTWARE key; otherwise the Wow6432Node view is read,
				// where 32-bit applications' keys live on 64-bit Windows.
				if (this.Is32Bit)
				{
					path = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ralrino\\drarero", "Anwendungsdaten", null);
				}
				else
				{
					path = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\ralrino\\drarero", "Anwendungsdaten", null);
				}
				// Falls back to a second value name under the same key when the first one is
				// missing.
				if (path == null)
				{
					if (this.Is32Bit)
					{
						path = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ralrino\\drarero", "Verzeichnis", null);
					}
					else
					{
						path = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\ralrino\\drarero", "Verzeichnis", null);
					}
				}
				return path;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the single-value editors into the loaded configuration and writes it to disk; the
		/// list data is already in the object through the binding sources. TimeSpan.Parse,
		/// int.Parse and a null SelectedItem throw on bad input, and SaveSimpleButton_Click turns
		/// that into an error box. Fields assigned before the throwing line keep their new values
		/// in memory.
		/// </summary>
		private void SaveServiceConfiguration()
		{
			if (this.ServiceConfiguration == null)
			{
				return;
			}
			this.ServiceConfiguration.PollInterval = TimeSpan.Parse(this.PollIntervalTimeEdit.Text);
			this.ServiceConfiguration.FileReceiver = FileReceiverTypeLocalization.FileReceiverTypeFromString(this.FileReceiverComboBoxEdit.SelectedItem.ToString());
			this.ServiceConfiguration.DeleteInterval = int.Parse(this.DeleteIntervalSpinEdit.Text);
			// An empty box stores null. Otherwise environment variables are expanded before
			// saving, so %ProgramData%\Import is written as the resolved path and shows up that
			// way after the reload that follows a save.
			string archivePath = null;
			if (!string.IsNullOrEmpty(this.ArchivePathTextEdit.Text))
			{
				archivePath = Environment.ExpandEnvironmentVariables(this.ArchivePathTextEdit.Text);
			}
			this.ServiceConfiguration.ArchivePath = archivePath;
			this.ServiceConfiguration.WebService.URL = this.WebServiceUrlTextEdit.Text;
			this.ServiceConfiguration.WebService.User = this.WebServiceUserTextEdit.Text;
			this.ServiceConfiguration.WebService.Password = this.WebServicePasswordTextEdit.Text;
			long customer;
			// TryParse keeps bad text from failing the save: "abc" or an empty box stores 0.
			if (long.TryParse(this.WebServiceCustomerTextEdit.Text, out customer))
			{
				this.ServiceConfiguration.WebService.Customer = customer;
			}
			else
			{
				this.ServiceConfiguration.WebService.Customer = 0L;
			}
			this.ServiceConfiguration.Proxy.Type = ProxyTypeLocalization.ProxyTypeFromString(this.ProxyTypeComboBoxEdit.SelectedItem.ToString());
			this.ServiceConfiguration.Proxy.Address = this.ProxyAddressTextEdit.Text;
			ushort port;
			// ushort limits the port to 0 through 65535; "70000" or "-1" fails to parse and stores
			// 0.
			if (ushort.TryParse(this.ProxyPortTextEdit.Text, out port))
			{
				this.ServiceConfiguration.Proxy.Port = port;
			}
			else
			{
				this.ServiceConfiguration.Proxy.Port = 0;
			}
			this.ServiceConfiguration.Proxy.User = this.ProxyUserTextEdit.Text;
			this.ServiceConfiguration.Proxy.Password = this.ProxyPasswordTextEdit.Text;
			this.ServiceConfiguration.SaveConfiguration(FileTransferServiceController.ServiceName);
		}

		/// <summary>
		/// Only a close started by the user is questioned; closes from Windows shutdown or
		/// Application.Exit pass straight through. Answering No cancels the close and sends the
		/// window to the tray instead, so the status display keeps running.
		/// </summary>
		private void MainForm_Closing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing)
			{
				return;
			}
			if (XtraMessageBox.Show(this, "Wenn Sie das Programm schließen wird Ihnen der aktuelle Status des Dienstes nicht mehr angezeigt.\nMöchten Sie das Programm wirklich schließen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				return;
			}
			e.Cancel = true;
			this.HideForm();
		}

		/// <summary>
		/// Runs only when the form has really closed, and signals the status update worker thread
		/// to stop through the shared flag.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.FileTransferServiceStatusUpdateWorkerThreadStop = true;
		}

		/// <summary>
		/// Minimizing is treated like hiding: the window leaves the taskbar and is reached again
		/// through the tray icon.
		/// </summary>
		private void MainForm_Resize(object sender, EventArgs e)
		{
			if (base.WindowState == FormWindowState.Minimized)
			{
				this.HideForm();
			}
		}

		/// <summary>
		/// Minimized state is set before hiding so the Resize handler sees a consistent state and
		/// ShowForm can restore it.
		/// </summary>
		private void HideForm()
		{
			base.WindowState = FormWindowState.Minimized;
			base.ShowInTaskbar = false;
			base.Hide();
		}

		/// <summary>
		/// Show must come first so the hidden window exists on screen before it is restored to
		/// Normal, put back in the taskbar and brought to the front by Activate.
		/// </summary>
		private void ShowForm()
		{
			base.Show();
			base.WindowState = FormWindowState.Normal;
			base.ShowInTaskbar = true;
			base.Activate();
		}

		private void TrayNotifyIcon_Click(object sender, EventArgs e)
		{
			this.ShowForm();
		}

		/// <summary>
		/// The dialog starts at the expanded form of the current text, so a path with environment
		/// variables still opens at the right folder; an empty box leaves the starting folder
		/// unset.
		/// </summary>
		private void ArchivePathBrowseSimpleButton_Click(object sender, EventArgs e)
		{
			string selectedPath = null;
			if (!string.IsNullOrEmpty(this.ArchivePathTextEdit.Text))
			{
				selectedPath = Environment.ExpandEnvironmentVariables(this.ArchivePathTextEdit.Text);
			}
			this.ArchivePathFolderBrowserDialog.SelectedPath = selectedPath;
			if (this.ArchivePathFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.ArchivePathTextEdit.Text = this.ArchivePathFolderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// After a successful save the configuration is reloaded from disk, so the form shows
		/// exactly what was written, including expanded paths and zeroed numbers.
		/// </summary>
		private void SaveSimpleButton_Click(object sender, EventArgs e)
		{
			// If the file can't be opened for writing, a user without administrator rights is
			// offered an elevated restart instead of a save. An administrator's save goes ahead,
			// and the error box below tells why the file can't be written.
			if (!this.CheckConfigurationFileIsWriteable() && !this.CheckElevatedRights())
			{
				return;
			}
			try
			{
				this.SaveServiceConfiguration();
				this.LoadServiceConfiguration();
				XtraMessageBox.Show(this, "Die Konfiguration wurde erfolgreich gespeichert.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, "Fehler beim Speichern der Konfiguration in Datei \"" + ServiceConfiguration.GetServiceConfigurationFilePath(FileTransferServiceController.ServiceName) + "\":\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Returns true only when the configuration file is not read-only and can be opened for
		/// writing. Any exception, such as a missing file making GetAttributes throw or access
		/// being denied, leaves the result false. The stream is closed at once; nothing is written.
		/// </summary>
		private bool CheckConfigurationFileIsWriteable()
		{
			bool result = false;
			try
			{
				string serviceConfigurationFilePath = ServiceConfiguration.GetServiceConfigurationFilePath(FileTransferServiceController.ServiceName);
				if ((File.GetAttributes(serviceConfigurationFilePath) & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
				{
					FileStream fileStream = File.Open(serviceConfigurationFilePath, FileMode.OpenOrCreate, FileAccess.Write);
					fileStream.Close();
					fileStream.Dispose();
					result = true;
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Masks password cells: a six-character password shows as six password characters. Only
		/// the displayed text changes; the bound value and the editor keep the real password.
		/// </summary>
		private void DtcoTerminalsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		/// <summary>
		/// AddNewRow appends to the bound list through the binding source, so the new entry becomes
		/// part of the configuration.
		/// </summary>
		private void AddDtcoTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			this.DtcoTerminalsGridView.AddNewRow();
		}

		/// <summary>
		/// The removal happens only after the user confirms; deleted rows leave the configuration's
		/// list and are dropped from the file on the next save.
		/// </summary>
		private void RemoveDtcoTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Terminal wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.DtcoTerminalsGridView.DeleteSelectedRows();
		}

		private void AddIndoorTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			this.IndoorTerminalsGridView.AddNewRow();
		}

		private void RemoveIndoorTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Terminal wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.IndoorTerminalsGridView.DeleteSelectedRows();
		}

		private void ServiceStartSimpleButton_Click(object sender, EventArgs e)
		{
			this.StartService();
		}

		/// <summary>
		/// Refresh is needed because ServiceController caches Status from its last query. Only a
		/// Stopped service is started; pending states are left alone. Start doesn't wait, so the
		/// status update may still show a start in progress.
		/// </summary>
		private void StartService()
		{
			if (!this.CheckElevatedRights())
			{
				return;
			}
			this.FileTransferServiceController.Refresh();
			if (this.FileTransferServiceController.Status == ServiceControllerStatus.Stopped)
			{
				this.FileTransferServiceController.Start();
			}
			this.UpdateFileTransferServiceStatus();
		}

		private void ServiceRestartSimpleButton_Click(object sender, EventArgs e)
		{
			this.RestartService();
		}

		/// <summary>
		/// Restarts only a running service that accepts stop requests. WaitForStatus blocks the UI
		/// thread for up to two minutes; if Stopped isn't reached by then it throws and Start is
		/// not called.
		/// </summary>
		private void RestartService()
		{
			if (!this.CheckElevatedRights())
			{
				return;
			}
			this.FileTransferServiceController.Refresh();
			if (this.FileTransferServiceController.Status == ServiceControllerStatus.Running && this.FileTransferServiceController.CanStop)
			{
				this.FileTransferServiceController.Stop();
				this.FileTransferServiceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 2, 0));
				this.FileTransferServiceController.Start();
			}
			this.UpdateFileTransferServiceStatus();
		}

		private void ServiceStopSimpleButton_Click(object sender, EventArgs e)
		{
			this.StopService();
		}

		/// <summary>
		/// Stop doesn't wait for completion, so the following status update can show a stop still
		/// pending.
		/// </summary>
		private void StopService()
		{
			if (!this.CheckElevatedRights())
			{
				return;
			}
			this.FileTransferServiceController.Refresh();
			if (this.FileTransferServiceController.Status == ServiceControllerStatus.Running && this.FileTransferServiceController.CanStop)
			{
				this.FileTransferServiceController.Stop();
			}
			this.UpdateFileTransferServiceStatus();
		}

		/// <summary>
		/// Returns true only when the current user is in the Administrators role. Otherwise the
		/// user may choose to relaunch elevated; after a successful relaunch this instance exits
		/// and still returns false, so callers never continue the action here. Application.Exit
		/// closes with a reason other than UserClosing, so the close prompt is skipped.
		/// </summary>
		private bool CheckElevatedRights()
		{
			WindowsIdentity identity = WindowsIdentity.GetCurrent();
			if (identity == null)
			{
				return false;
			}
			if (new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator))
			{
				return true;
			}
			if (XtraMessageBox.Show(this, "Der Vorgang erfordert erhöhte Rechte.\nSoll das Programm mit erhöhten Rechten neu gestartet werden?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return false;
			}
			// The "runas" verb makes Windows show the elevation prompt for a new instance of this
			// executable. Declining that prompt makes Process.Start throw; this instance then says
			// so and stays open.
			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				Verb = "runas",
				FileName = Application.ExecutablePath
			};
			try
			{
				Process.Start(startInfo);
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				XtraMessageBox.Show(this, "Das Programm konnte nicht mit erhöhten Rechten neu gestartet werden:\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// Exits so the elevated instance takes over; the service action is left for that
			// instance.
			Application.Exit();
			return false;
		}

		private void AddFolderSimpleButton_Click(object sender, EventArgs e)
		{
			this.FoldersGridView.AddNewRow();
		}

		/// <summary>
		/// Same confirm-then-delete pattern as the terminal grids, applied to the folder list.
		/// </summary>
		private void RemoveFolderSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Verzeichnis wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.FoldersGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Same masking as the terminal grid: one password character per character of the stored
		/// value.
		/// </summary>
		private void FleetboardAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		private void AddFleetboardAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.FleetboardAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Deletes only after a Yes answer; No or closing the box leaves the list unchanged.
		/// </summary>
		private void RemoveFleetboardAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Fleetboard-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.FleetboardAccountsGridView.DeleteSelectedRows();
		}

		private void FtpServersGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		private void AddFtpServerSimpleButton_Click(object sender, EventArgs e)
		{
			this.FtpServersGridView.AddNewRow();
		}

		private void RemoveFtpServerSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie den ausgewählten FTP-Server wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.FtpServersGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Keeps the enabled groups and visible columns in step with the chosen receiver whenever
		/// the selection changes.
		/// </summary>
		private void FileReceiverComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetControlsEnabledDisabled();
		}

		/// <summary>
		/// Index 0 enables the first settings group and shows Customer columns; index 1 enables the
		/// web settings group and shows OrganizationalUnitName columns. With no selection (index
		/// -1) both groups are disabled and both column sets hidden.
		/// </summary>
		private void SetControlsEnabledDisabled()
		{
			this.DrareroSettingsGroupControl.Enabled = (this.FileReceiverComboBoxEdit.SelectedIndex == 0);
			this.DrareroWebSettingsGroupControl.Enabled = (this.FileReceiverComboBoxEdit.SelectedIndex == 1);
			this.SetCustomerColumnsVisible(this.FileReceiverComboBoxEdit.SelectedIndex == 0);
			this.SetOrganizationalUnitNameColumnsVisible(this.FileReceiverComboBoxEdit.SelectedIndex == 1);
		}

		/// <summary>
		/// Shows or hides the Customer column in each of the listed grids; the column is looked up
		/// by field name, so the grids must define it.
		/// </summary>
		private void SetCustomerColumnsVisible(bool visible)
		{
			this.DtcoTerminalsGridView.Columns["Customer"].Visible = visible;
			this.IndoorTerminalsGridView.Columns["Customer"].Visible = visible;
			this.FoldersGridView.Columns["Customer"].Visible = visible;
			this.FleetboardAccountsGridView.Columns["Customer"].Visible = visible;
			this.FtpServersGridView.Columns["Customer"].Visible = visible;
			this.LostAndFoundAccountsGridView.Columns["Customer"].Visible = visible;
			this.TachoEasyAccountsGridView.Columns["Customer"].Visible = visible;
			this.DrivingLicenseInspectionAccountsGridView.Columns["Customer"].Visible = visible;
			this.ManRioAccountsGridView.Columns["Customer"].Visible = visible;
			this.VolvoAccountsGridView.Columns["Customer"].Visible = visible;
			this.UbinamAccountsGridView.Columns["Customer"].Visible = visible;
			this.ScaniaAccountsGridView.Columns["Customer"].Visible = visible;
		}

		/// <summary>
		/// Mirror of SetCustomerColumnsVisible for the organizational unit column, over the same
		/// grids.
		/// </summary>
		private void SetOrganizationalUnitNameColumnsVisible(bool visible)
		{
			this.DtcoTerminalsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.IndoorTerminalsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.FoldersGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.FleetboardAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.FtpServersGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.LostAndFoundAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.TachoEasyAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.DrivingLicenseInspectionAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.ManRioAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.VolvoAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.UbinamAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
			this.ScaniaAccountsGridView.Columns["OrganizationalUnitName"].Visible = visible;
		}

		/// <summary>
		/// The grid has no stored field for this column, so its text is computed per row from the
		/// account's DownloadType whenever the grid asks for it.
		/// </summary>
		private void FleetboardAccountsGridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName == "DownloadTypeUnbound")
			{
				// Any download type other than Drivers or Vehicles shows the combined label,
				// including values added to the enum later.
				if (((FleetboardAccount)e.Row).DownloadType == FleetboardAccountDownloadType.Drivers)
				{
					e.Value = "Fahrerkarte";
				}
				else if (((FleetboardAccount)e.Row).DownloadType == FleetboardAccountDownloadType.Vehicles)
				{
					e.Value = "Fahrzeugeinheit";
				}
				else
				{
					e.Value = "Fahrerkarte + Fahrzeugeinheit";
				}
			}
		}

		/// <summary>
		/// Adds an empty entry to the bound lost-and-found list for the user to fill in.
		/// </summary>
		private void AddLostAndFoundAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.LostAndFoundAccountsGridView.AddNewRow();
		}

		private void RemoveLostAndFoundAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte LOSTnFOUND-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.LostAndFoundAccountsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Masks passwords in this grid the same way as in the other account grids.
		/// </summary>
		private void LostAndFoundAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		/// <summary>
		/// Masks passwords in this grid the same way as in the other account grids.
		/// </summary>
		private void UbinamAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		/// <summary>
		/// Adds an empty entry to the bound list for the user to fill in.
		/// </summary>
		private void AddTachoEasyAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.TachoEasyAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Masks passwords in this grid the same way as in the other account grids.
		/// </summary>
		private void TachoEasyAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		/// <summary>
		/// Deletes only after a Yes answer; the entry disappears from the file on the next save.
		/// </summary>
		private void RemoveTachoEasyAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte TachoEASY-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.TachoEasyAccountsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Adds an empty entry to the bound list for the user to fill in.
		/// </summary>
		private void AddDrivingLicenseInspectionAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.DrivingLicenseInspectionAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Deletes only after a Yes answer; the entry disappears from the file on the next save.
		/// </summary>
		private void RemoveDrivingLicenseInspectionAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte ZA-ARC Führerscheinkontroll-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.DrivingLicenseInspectionAccountsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Masks passwords in this grid the same way as in the other account grids.
		/// </summary>
		private void DrivingLicenseInspectionAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}

		/// <summary>
		/// Adds an empty entry to the bound list for the user to fill in.
		/// </summary>
		private void AddManRioAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.ManRioAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Deletes only after a Yes answer; the entry disappears from the file on the next save.
		/// </summary>
		private void RemoveManRioAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte MAN RIO-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.ManRioAccountsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Adds an empty entry to the bound list for the user to fill in.
		/// </summary>
		private void AddVolvoAccountSimpleButton_Click(object sender, EventArgs e)
		{
			this.VolvoAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Deletes only after a Yes answer; the entry disappears from the file on the next save.
		/// </summary>
		private void RemoveVolvoAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Volvo-Konto wirklich entfernen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.VolvoAccountsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Masks passwords in this grid the same way as in the other account grids.
		/// </summary>
		private void VolvoAccountsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "Password" && e.Value != null)
			{
				e.DisplayText = new string(this.SystemPasswordChar, e.Value.ToString().Length);
			}
		}
	}
}
