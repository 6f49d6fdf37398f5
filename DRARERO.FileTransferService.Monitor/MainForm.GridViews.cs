/*
 * Event handlers for the form's account, terminal and server grids. Each Add button asks its grid
 * view to insert a new row, and each Remove button deletes the selected rows after a German Yes/No
 * confirmation. Focus changes switch the matching Remove button on or off depending on whether any
 * row is selected. Some grids also replace the shown text of a key, secret or password column with
 * mask characters. Dispose releases the designer's component container before the base form.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DRARERO.FileTransferService.Monitor
{
	/// <summary>Form with methods to display and configure the service.</summary>
	public partial class MainForm : XtraForm
	{
		#region VDO Smart-Terminals
		/// <summary>
		/// The grid view inserts the blank row itself; the new entry's fields are filled in by
		/// editing the grid, not by this handler.
		/// </summary>
		private void AddVdoSmartTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			VdoSmartTerminalsGridView.AddNewRow();
		}

		/// <summary>
		/// Any answer other than Yes returns early and leaves the grid untouched.
		/// DeleteSelectedRows removes every currently selected row, not just the focused one, so
		/// the singular wording of the prompt can cover more than one row.
		/// </summary>
		private void RemoveVdoSmartTerminalSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte VDO Smart-Terminal wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			VdoSmartTerminalsGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Only DisplayText is replaced, so the bound DltKey value stays intact for saving. The
		/// mask length follows the value's text. For example, the value "A1B2C3" shows as six
		/// SystemPasswordChar characters. A null value skips the branch and keeps the grid's
		/// default text.
		/// </summary>
		private void VdoSmartTerminalsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "DltKey" && e.Value != null) e.DisplayText = new string(SystemPasswordChar, e.Value.ToString().Length);
		}
		#endregion

		#region Ubinam
		/// <summary>
		/// Same pattern as the VDO add button, applied to the Ubinam grid view.
		/// </summary>
		private void AddUbinamAccountSimpleButton_Click(object sender, EventArgs e)
		{
			UbinamAccountsGridView.AddNewRow();
		}

		private void RemoveUbinamAccountSimpleButton_Click(object sender, EventArgs e)
		{
			// As with the VDO terminals, nothing is deleted unless the user answers Yes.
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Ubinam-Konto wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			UbinamAccountsGridView.DeleteSelectedRows();
		}
		#endregion

		#region Scania
		private void AddScaniaAccountSimpleButton_Click(object sender, EventArgs e)
		{
			ScaniaAccountsGridView.AddNewRow();
		}

		private void RemoveScaniaAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Scania-Konto wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			ScaniaAccountsGridView.DeleteSelectedRows();
		}
		#endregion

		#region DTCO terminals grid view
		/// <summary>
		/// The update is queued with BeginInvoke instead of run directly. The delegate then
		/// executes on the UI thread after this event handler returns, once the grid has finished
		/// processing the focus change. With zero selected rows the button is disabled; with one or
		/// more it is enabled. The remaining FocusedRowChanged handlers below repeat this for their
		/// own grid and button.
		/// </summary>
		private void DtcoTerminalsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveDtcoTerminalSimpleButton.Enabled = DtcoTerminalsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Indoor terminals grid view
		private void IndoorTerminalsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveIndoorTerminalSimpleButton.Enabled = IndoorTerminalsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		/// <summary>Clean resources being used.</summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer may leave components null when no components were created, hence the
			// null check. The container is disposed only on an explicit Dispose call (disposing
			// true). The base class is always called last to release the form itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region VDO Smart-Terminals grid view
		private void VdoSmartTerminalsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveVdoSmartTerminalSimpleButton.Enabled = VdoSmartTerminalsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region TachoEasy accounts grid view
		private void TachoEasyAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveTachoEasyAccountSimpleButton.Enabled = TachoEasyAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Fleetboard accounts grid view
		private void FleetboardAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveFleetboardAccountSimpleButton.Enabled = FleetboardAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Lost and found accounts grid view
		private void LostAndFoundAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveLostAndFoundAccountSimpleButton.Enabled = LostAndFoundAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region ManRio accounts grid view
		private void ManRioAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveManRioAccountSimpleButton.Enabled = ManRioAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Volvo accounts grid view
		private void VolvoAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveVolvoAccountSimpleButton.Enabled = VolvoAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Scania accounts grid view
		private void ScaniaAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveScaniaAccountSimpleButton.Enabled = ScaniaAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Ubinam accounts grid view
		private void UbinamAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveUbinamAccountSimpleButton.Enabled = UbinamAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Driving license inspection accounts grid view
		private void DrivingLicenseInspectionAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveDrivingLicenseInspectionAccountSimpleButton.Enabled = DrivingLicenseInspectionAccountsGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region FTP-Servers grid view
		private void FtpServersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveFtpServerSimpleButton.Enabled = FtpServersGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		#region Folders grid view
		private void FoldersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveFolderSimpleButton.Enabled = FoldersGridView.SelectedRowsCount > 0;
			});
		}
		#endregion

		private void AddOmniplusOnAccountSimpleButton_Click(object sender, EventArgs e)
		{
			OmniplusOnAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// Same confirmation guard as the other Remove handlers; only a Yes answer reaches
		/// DeleteSelectedRows.
		/// </summary>
		private void RemoveOmniplusOnAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte OMNIplus ON-Konto wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			OmniplusOnAccountsGridView.DeleteSelectedRows();
		}

		private void OmniplusOnAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveOmniplusOnAccountSimpleButton.Enabled = OmniplusOnAccountsGridView.SelectedRowsCount > 0;
			});
		}

		/// <summary>
		/// The string comparison is exact and case-sensitive, so only a column whose FieldName is
		/// literally "ClientSecret" is masked. Non-string values are masked by the length of their
		/// ToString text.
		/// </summary>
		private void OmniplusOnAccountsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "ClientSecret" && e.Value != null) e.DisplayText = new string(SystemPasswordChar, e.Value.ToString().Length);
		}

		private void AddPeltalorAccountSimpleButton_Click(object sender, EventArgs e)
		{
			PeltalorAccountsGridView.AddNewRow();
		}

		/// <summary>
		/// The prompt text differs per grid, but the flow is identical: confirm, then delete all
		/// selected Peltalor rows.
		/// </summary>
		private void RemovePeltalorAccountSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie das ausgewählte Peltalor-Konto wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			PeltalorAccountsGridView.DeleteSelectedRows();
		}

		private void PeltalorAccountsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemovePeltalorAccountSimpleButton.Enabled = PeltalorAccountsGridView.SelectedRowsCount > 0;
			});
		}

		/// <summary>
		/// e.Value.ToString() is evaluated only after the null check, so a null cell cannot throw
		/// here.
		/// </summary>
		private void PeltalorAccountsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Same masking for Peltalor passwords. Only the column whose FieldName is exactly
			// "Password" is affected.
			if (e.Column.FieldName == "Password" && e.Value != null) e.DisplayText = new string(SystemPasswordChar, e.Value.ToString().Length);
		}

		private void AddSftpServerSimpleButton_Click(object sender, EventArgs e)
		{
			SftpServersGridView.AddNewRow();
		}

		/// <summary>
		/// The SFTP prompt uses the masculine article for "Server"; otherwise it follows the same
		/// Yes-only deletion rule.
		/// </summary>
		private void RemoveSftpServerSimpleButton_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "Möchten Sie den ausgewählten SFTP-Server wirklich entfernen?", Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			SftpServersGridView.DeleteSelectedRows();
		}

		/// <summary>
		/// Deferred through BeginInvoke like the other grids, so SelectedRowsCount is read after
		/// the focus change completes.
		/// </summary>
		private void SftpServersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				RemoveSftpServerSimpleButton.Enabled = SftpServersGridView.SelectedRowsCount > 0;
			});
		}

		private void SftpServersGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// An empty password produces an empty mask string, so a blank cell still appears
			// blank. Any non-empty password shows one mask character per character of its text.
			if (e.Column.FieldName == "Password" && e.Value != null) e.DisplayText = new string(SystemPasswordChar, e.Value.ToString().Length);
		}
	}
}
