/*
 * Each test works MainForm as a user would: it sets control values, calls click and event
 * handlers, and then checks the settings file or the service status that results. Private
 * controls, handlers and methods are reached by reflection through Field, Call and Click. Each
 * test runs inside OnForm, which shows the form on its own STA thread, answers message boxes from
 * a script and closes the form once the test returns. The constructor points the service
 * controller at a fresh lock file through DRARERO_FTS_LOCK, and Dispose deletes that file again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Monitor;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    /// <summary>Drives the monitor's MainForm under Xvfb. Its settings file (service DRARERO-FTS) is kept aside and restored.</summary>
    public class MonitorTests : IDisposable
    {
        private const string ServiceName = "DRARERO-FTS";
        /// <summary>
        /// Static is included so the same flags also find the static
        /// GetServiceControllerStatusText.
        /// </summary>
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private static readonly string SettingsFile = ServiceConfiguration.GetServiceConfigurationFilePath(ServiceName);
        /// <summary>
        /// Holds the settings file's bytes as found before the test, or null when there was no
        /// file. Dispose writes these bytes back unchanged.
        /// </summary>
        private readonly byte[] _keptSettings;
        /// <summary>
        /// The lock file name is unique to this test instance, so the status the form shows comes
        /// only from what the test writes or starts.
        /// </summary>
        private readonly string _lockFile = Path.Combine(Path.GetTempPath(), "monitor-test-" + Guid.NewGuid().ToString("N") + ".lock");

        public MonitorTests()
        {
            _keptSettings = File.Exists(SettingsFile) ? File.ReadAllBytes(SettingsFile) : null;
            // With the file deleted, MainForm starts from a missing file, which it is expected to
            // create with defaults.
            if (_keptSettings != null) File.Delete(SettingsFile);
            // The service controller reads this variable on every access, so the form's status
            // checks, Start and Stop all use this test's lock file.
            Environment.SetEnvironmentVariable("DRARERO_FTS_LOCK", _lockFile);
        }

        public void Dispose()
        {
            if (_keptSettings != null) File.WriteAllBytes(SettingsFile, _keptSettings);
            else if (File.Exists(SettingsFile)) File.Delete(SettingsFile);
            // File.Delete does not throw for a missing file, so tests that never start a service
            // also pass through here.
            File.Delete(_lockFile);
        }

        /// <summary>Runs the test on the shown form in its own message loop; message boxes get the given answers in turn.</summary>
        private static void OnForm(Action<MainForm> test, params DialogResult[] answers)
        {
            // Answers are handed out in order. Once they are used up, any further box gets Cancel.
            var pending = new Queue<DialogResult>(answers);
            Exception failure = null;
            // WinForms controls must be used on the thread that runs their message loop, so the
            // whole form lives on this thread. Failures are passed back to the test through the
            // captured variable.
            var thread = new Thread(() =>
            {
                try
                {
                    var form = new MainForm();
                    var answerer = new System.Windows.Forms.Timer { Interval = 100 };
                    // Every 100 ms, any visible form other than MainForm is treated as a dialog
                    // and closed by setting its DialogResult to the next answer. The timer ticks
                    // on the UI thread, so it also fires inside a modal dialog's loop while a
                    // handler waits for that dialog.
                    answerer.Tick += (sender, e) =>
                    {
                        // ToList copies the forms first, because closing a box changes
                        // Application.OpenForms during the loop.
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                            box.DialogResult = pending.Count > 0 ? pending.Dequeue() : DialogResult.Cancel;
                    };
                    answerer.Start();
                    bool started = false;
                    form.Shown += (sender, e) =>
                    {
                        // The flag keeps the test from running a second time if Shown is raised
                        // again.
                        if (started) return;
                        started = true;
                        // The exception is stored rather than thrown, so the cleanup below still
                        // runs and the message loop ends.
                        try { test(form); } catch (Exception exception) { failure = exception; }
                        // The status worker thread is told to stop and is joined before the loop
                        // exits, so no background thread touches the form after it is disposed.
                        typeof(MainForm).GetField("FileTransferServiceStatusUpdateWorkerThreadStop", Members).SetValue(form, true);
                        Field<Thread>(form, "FileTransferServiceStatusUpdateWorkerThread").Join();
                        Application.Exit();
                    };
                    Application.Run(form);
                    answerer.Dispose();
                    form.Dispose();
                }
                catch (Exception exception) { failure = failure ?? exception; }
            });
            // WinForms requires an STA thread for the thread that runs the message loop and shows
            // dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The caught exception is kept as InnerException, so its assertion message and stack
            // trace reach the test output.
            if (failure != null) throw new Exception("Form test failed", failure);
            // Every scripted answer must have been used, so a box that the test expects but the
            // form never shows fails here.
            Assert.Empty(pending);
        }

        /// <summary>
        /// A wrong field name makes GetField return null, which surfaces as a
        /// NullReferenceException in the test.
        /// </summary>
        private static T Field<T>(MainForm form, string name) => (T)typeof(MainForm).GetField(name, Members).GetValue(form);

        private static object Call(MainForm form, string method, params object[] args) => typeof(MainForm).GetMethod(method, Members).Invoke(form, args);

        /// <summary>
        /// Invokes the handler directly with the form as sender, as if its control had been
        /// clicked, without any real input.
        /// </summary>
        private static void Click(MainForm form, string handler) => Call(form, handler, form, EventArgs.Empty);

        private static void Edit(GridControl grid, int row, string fieldName, string text)
        {
            // The cell must be current before BeginEdit. The text is set only after editing
            // starts, because the grid's EditingControlShowing handler first fills the editor with
            // the stored value. EndEdit then pushes the text through the cell into the bound item.
            grid.CurrentCell = grid.Rows[row].Cells[fieldName];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static string StatusAfterUpdate(MainForm form)
        {
            // Makes the form read the service state now instead of waiting for its worker thread.
            Call(form, "UpdateFileTransferServiceStatus");
            return Field<TextEdit>(form, "ServiceStatusTextEdit").Text;
        }

        private static void WaitForStatus(MainForm form, string text)
        {
            // Polls up to 240 times at 250 ms, about one minute, then asserts once more so a
            // timeout fails showing the last text seen.
            for (int i = 0; i < 240 && StatusAfterUpdate(form) != text; i++) Thread.Sleep(250);
            Assert.Equal(text, StatusAfterUpdate(form));
        }

        [Fact]
        public void OpenCreatesTheMissingSettingsFileAndShowsIt()
        {
            OnForm(form =>
            {
                Assert.True(File.Exists(SettingsFile));
                // The created default shows a one-minute poll interval and the receiver labelled
                // ZA-ARC.
                Assert.Equal("00:01:00", Field<TimeEdit>(form, "PollIntervalTimeEdit").Text);
                Assert.Equal("ZA-ARC", Field<ComboBoxEdit>(form, "FileReceiverComboBoxEdit").SelectedItem);
                Assert.Equal(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Field<TextEdit>(form, "ArchivePathTextEdit").Text);
                Assert.True(Field<SimpleButton>(form, "SaveSimpleButton").Enabled);
            });
        }

        [Fact]
        public void CommonSettingsAreSaved()
        {
            OnForm(form =>
            {
                Field<TimeEdit>(form, "PollIntervalTimeEdit").Text = "00:05:00";
                // Index 1 is the receiver that is saved as Web, as the assertion after the form
                // closes shows.
                Field<ComboBoxEdit>(form, "FileReceiverComboBoxEdit").SelectedIndex = 1;
                Field<SpinEdit>(form, "DeleteIntervalSpinEdit").EditValue = 12;
                Field<TextEdit>(form, "ArchivePathTextEdit").Text = "/tmp";
                Click(form, "ArchivePathBrowseSimpleButton_Click");
                Field<TextEdit>(form, "WebServiceUrlTextEdit").Text = "http://127.0.0.1:8080/";
                Field<TextEdit>(form, "WebServicePasswordTextEdit").Text = "secret";
                Field<TextEdit>(form, "WebServiceCustomerTextEdit").Text = "4711";
                // Index 2 is the proxy type that is saved as CustomProxy.
                Field<ComboBoxEdit>(form, "ProxyTypeComboBoxEdit").SelectedIndex = 2;
                Field<TextEdit>(form, "ProxyAddressTextEdit").Text = "127.0.0.1";
                Field<TextEdit>(form, "ProxyPortTextEdit").Text = "3128";
                Click(form, "SaveSimpleButton_Click");
            }, DialogResult.OK, DialogResult.OK);
            var saved = ServiceConfiguration.LoadConfiguration(ServiceName);
            Assert.Equal(TimeSpan.FromMinutes(5), saved.PollInterval);
            Assert.Equal(Core.Enums.FileReceiverType.Web, saved.FileReceiver);
            Assert.Equal(12, saved.DeleteInterval);
            Assert.Equal("/tmp", saved.ArchivePath);
            // The customer is a long and the port a ushort, so the expected values carry those
            // types; boxed values of different numeric types are not equal when the arrays are
            // compared element by element.
            Assert.Equal(new object[] { "http://127.0.0.1:8080/", "secret", 4711L }, new object[] { saved.WebService.URL, saved.WebService.Password, saved.WebService.Customer });
            Assert.Equal(new object[] { Core.Enums.ProxyType.CustomProxy, "127.0.0.1", (ushort)3128 }, new object[] { saved.Proxy.Type, saved.Proxy.Address, saved.Proxy.Port });
        }

        [Fact]
        public void ListRowsAreAddedEditedRemovedAndSaved()
        {
            OnForm(form =>
            {
                var dtco = Field<GridControl>(form, "DtcoTerminalsGridControl");
                Click(form, "AddDtcoTerminalSimpleButton_Click");
                // Two rows are added and named. Then row 0 alone is selected and removed, which
                // must leave only the row named second.
                Click(form, "AddDtcoTerminalSimpleButton_Click");
                Edit(dtco, 0, "Name", "first");
                Edit(dtco, 1, "Name", "second");
                Edit(dtco, 1, "Port", "2121");
                dtco.ClearSelection();
                dtco.Rows[0].Selected = true;
                Click(form, "RemoveDtcoTerminalSimpleButton_Click");
                Click(form, "AddFolderSimpleButton_Click");
                Edit(Field<GridControl>(form, "FoldersGridControl"), 0, "Path", "/tmp/in");
                Click(form, "AddOmniplusOnAccountSimpleButton_Click");
                Edit(Field<GridControl>(form, "OmniplusOnAccountsGridControl"), 0, "ClientID", "client");
                Click(form, "SaveSimpleButton_Click");
            }, DialogResult.Yes, DialogResult.OK);
            var saved = ServiceConfiguration.LoadConfiguration(ServiceName);
            var terminal = Assert.Single(saved.DtcoTerminals);
            Assert.Equal("second", terminal.Name);
            Assert.Equal(2121, terminal.Port);
            Assert.Equal("/tmp/in", Assert.Single(saved.Folders).Path);
            Assert.Equal("client", Assert.Single(saved.OmniplusOnAccounts).ClientID);
        }

        [Fact]
        public void StartRestartAndStopDriveTheService()
        {
            OnForm(form =>
            {
                // The lock file is fresh and holds no pid, so the service reads as stopped and the
                // form shows Beendet.
                Assert.Equal("Beendet", StatusAfterUpdate(form));
                Click(form, "ServiceStartSimpleButton_Click");
                WaitForStatus(form, "Gestartet");
                // The lock file holds the running service's pid, so after a restart a different
                // process must have written it.
                string pid = File.ReadAllText(_lockFile);
                Click(form, "ServiceRestartSimpleButton_Click");
                WaitForStatus(form, "Gestartet");
                Assert.NotEqual(pid, File.ReadAllText(_lockFile));
                Click(form, "ServiceStopSimpleButton_Click");
                WaitForStatus(form, "Beendet");
            });
        }

        [Fact]
        public void ReceiverSwitchesGroupsAndColumnsAndGridsMaskSecrets()
        {
            string[] switchedViews = { "DtcoTerminals", "IndoorTerminals", "Folders", "FleetboardAccounts", "FtpServers", "LostAndFoundAccounts", "TachoEasyAccounts", "DrivingLicenseInspectionAccounts", "ManRioAccounts", "VolvoAccounts", "UbinamAccounts", "ScaniaAccounts" };
            OnForm(form =>
            {
                // Web is selected first and Original last, so the form ends on the default
                // receiver. Each step checks which settings group is enabled and which of the
                // Customer and OrganizationalUnitName columns is visible.
                foreach (int receiver in new[] { 1, 0 })
                {
                    Field<ComboBoxEdit>(form, "FileReceiverComboBoxEdit").SelectedIndex = receiver;
                    Assert.Equal(receiver == 0, Field<GroupControl>(form, "DrareroSettingsGroupControl").Enabled);
                    Assert.Equal(receiver == 1, Field<GroupControl>(form, "DrareroWebSettingsGroupControl").Enabled);
                    foreach (var view in switchedViews.Select(name => Field<GridView>(form, name + "GridView")))
                    {
                        Assert.Equal(receiver == 0, view.Columns["Customer"].Visible);
                        Assert.Equal(receiver == 1, view.Columns["OrganizationalUnitName"].Visible);
                    }
                }
                // The mask character is read from the form, so the expected text does not assume
                // any particular character.
                char mask = (char)typeof(MainForm).GetProperty("SystemPasswordChar").GetValue(form);
                var dtco = Field<GridControl>(form, "DtcoTerminalsGridControl");
                Click(form, "AddDtcoTerminalSimpleButton_Click");
                Edit(dtco, 0, "Password", "secret");
                // The shown text has one mask character for each stored character: "secret" has 6
                // characters, so the cell shows 6 mask characters.
                Assert.Equal(new string(mask, 6), dtco.Rows[0].Cells["Password"].FormattedValue);
                var vdo = Field<GridControl>(form, "VdoSmartTerminalsGridControl");
                Click(form, "AddVdoSmartTerminalSimpleButton_Click");
                Edit(vdo, 0, "DltKey", "key");
                Assert.Equal(new string(mask, 3), vdo.Rows[0].Cells["DltKey"].FormattedValue);
                // The bound item still holds the plain text, because masking changes only the
                // formatted value.
                Assert.Equal("secret", ((DtcoTerminal)dtco.Rows[0].DataBoundItem).Password);
            });
        }

        [Fact]
        public void MinimiseOrDeclinedCloseHidesToTrayAndTrayClickShows()
        {
            bool trayIconDisposed = false;
            OnForm(form =>
            {
                Field<NotifyIcon>(form, "TrayNotifyIcon").Disposed += (sender, e) => trayIconDisposed = true;
                form.WindowState = FormWindowState.Minimized;
                // The Resize handler is called explicitly after minimising, so the check does not
                // depend on when the event is raised.
                Click(form, "MainForm_Resize");
                Assert.False(form.Visible);
                Click(form, "TrayNotifyIcon_Click");
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // A user's close request passed to the closing handler must be cancelled and the
                // form hidden when the box is answered No, which is the answer scripted below.
                Call(form, "MainForm_Closing", form, closing);
                Assert.True(closing.Cancel);
                Assert.False(form.Visible);
            }, DialogResult.No);
            // The tray icon goes with the form, not later from a finalizer that would spin without the display.
            Assert.True(trayIconDisposed);
        }

        [Fact]
        public void StatusTextAndButtonsFollowTheServiceProcess()
        {
            // The sleeping process gives a live pid for the lock file. It lasts 60 seconds, and
            // the using block disposes it after the form test.
            using (var process = Process.Start("sleep", "60"))
                OnForm(form =>
                {
                    // The controller parses only the text before the first newline of the lock
                    // file.
                    File.WriteAllText(_lockFile, process.Id + "\n");
                    Assert.Equal("Gestartet", StatusAfterUpdate(form));
                    Assert.False(Field<SimpleButton>(form, "ServiceStartSimpleButton").Enabled);
                    Assert.True(Field<SimpleButton>(form, "ServiceStopSimpleButton").Enabled);
                    // Once the process is killed and reaped, its pid no longer names a live
                    // process, so the controller reads Stopped and the form shows Beendet.
                    process.Kill();
                    process.WaitForExit();
                    Assert.Equal("Beendet", StatusAfterUpdate(form));
                    Assert.True(Field<SimpleButton>(form, "ServiceStartSimpleButton").Enabled);
                    Assert.False(Field<SimpleButton>(form, "ServiceRestartSimpleButton").Enabled);
                });
            var statusText = typeof(MainForm).GetMethod("GetServiceControllerStatusText", Members);
            // 0 is not a member of ServiceControllerStatus, whose values start at 1, so the text
            // falls back to Unbekannt. The parameter type is taken by reflection to build the
            // argument.
            Assert.Equal("Unbekannt", statusText.Invoke(null, new[] { Enum.ToObject(statusText.GetParameters()[0].ParameterType, 0) }));
        }

        [Fact]
        public void UnreadableCustomerAndPortAreSavedAsZeroAndShownEmpty()
        {
            OnForm(form =>
            {
                Field<TextEdit>(form, "WebServiceCustomerTextEdit").Text = "abc";
                // 70000 exceeds the largest ushort, 65535, and "abc" is not a number. Both are
                // saved as 0, and the form then shows both fields empty.
                Field<TextEdit>(form, "ProxyPortTextEdit").Text = "70000";
                Click(form, "SaveSimpleButton_Click");
                Assert.Equal("", Field<TextEdit>(form, "WebServiceCustomerTextEdit").Text);
                Assert.Equal("", Field<TextEdit>(form, "ProxyPortTextEdit").Text);
            }, DialogResult.OK);
            var saved = ServiceConfiguration.LoadConfiguration(ServiceName);
            Assert.Equal(0L, saved.WebService.Customer);
            Assert.Equal(0, saved.Proxy.Port);
        }

        [Fact]
        public void UnreadablePollIntervalLeavesTheFileUntouched()
        {
            OnForm(form =>
            {
                // The bytes are read after the form has created the file, so any write caused by
                // the save would change them.
                byte[] before = File.ReadAllBytes(SettingsFile);
                Field<TimeEdit>(form, "PollIntervalTimeEdit").Text = "soon";
                Field<TextEdit>(form, "ProxyAddressTextEdit").Text = "127.0.0.1";
                Click(form, "SaveSimpleButton_Click");
                Assert.Equal(before, File.ReadAllBytes(SettingsFile));
            }, DialogResult.OK);
        }

        [Fact]
        public void SaveReportsASettingsFileThatCannotBeWritten()
        {
            try
            {
                // As root a read-only mode does not stop the write; a folder in the file's place does.
                OnForm(form =>
                {
                    File.Delete(SettingsFile);
                    // A folder now sits where the settings file should be, so the save cannot
                    // write. The finally block removes this folder before Dispose runs, so Dispose
                    // can restore or delete the settings file.
                    Directory.CreateDirectory(SettingsFile);
                    Click(form, "SaveSimpleButton_Click");
                }, DialogResult.OK);
            }
            finally { Directory.Delete(SettingsFile); }
        }
    }
}
