/*
 * Runs one download conversation through static state, so only one account can be handled at a
 * time. Login gets a session ID, and reading DownloadSessionOpen then lazily opens a download
 * client whose endpoint carries that ID. After that, each DownloadNext call asks for exactly one
 * file at a growing offset. A call that gets no file records how many came before, marks the run
 * finished when the server's result size matches the offset, and resets the offset.
 * DownloadSessionClose clears all of this. Failures are stored for GetLastError instead of being
 * thrown.
 */
using System;

namespace DRARERO.FileTransferService.FleetboardHelper {
    /// <summary>
    /// Provides functions to download Fleetboard card and mass memory files
    /// </summary>
    public static class FleetboardService {
        /// <summary>
        /// Gets the currently download SessionID
        /// </summary>
        private static string _sessionID;

        /// <summary>
        /// Created by downloadSessionOpen, cleared by DownloadSessionClose or a failed open;
        /// download does nothing while it is null.
        /// </summary>
        private static DownloadServiceReference.DownloadServiceInterfaceClient _downloadServiceInterfaceClient;
        /// <summary>
        /// Set by download once the server reports no further item; reset by Login and
        /// DownloadSessionClose.
        /// </summary>
        private static bool filesDownloadFinished;
        private static bool downloadTypeCardChecked;
        private static bool downloadTypeMassmemoryChecked;
        /// <summary>
        /// Number of items requested before the first empty reply, so 0 until such a reply arrives.
        /// </summary>
        private static int downloadTypeCardCount;
        private static int downloadTypeMassmemoryCount;

        /// <summary>
        /// Gets if the file download is finished
        /// </summary>
        public static bool FilesDownloadFinished => filesDownloadFinished;

        /// <summary>
        /// Performs a login with the Fleetboard basic login service.
        /// </summary>
        /// <param name="fleetName">Einlocode fleetboard Portal </param>
        /// <param name="user">Valid user</param>
        /// <param name="password">Valid password (secure passwort)</param>
        /// <returns> Returns true for a successfull login / </returns>
        private static bool login(string fleetName, string user, string password) {
            // Clearing itemOffset here makes the first DownloadNext after a login request offset
            // 0.
            _lastErrorMessage = "";
            _sessionID = null;
            itemOffset = -1;
            var returnValue = false;
            try {
                // Login uses its own short-lived client; only the session ID outlives it.
                using (var client = new BasicServiceReference.BasicServiceClient()) {
                    try {
                        client.Open();
                        var request = new BasicServiceReference.login {
                                                                           LoginRequest = new BasicServiceReference.LoginRequest {
                                                                                                                                     Fleetname = fleetName,
                                                                                                                                     User = user,
                                                                                                                                     Password = password
                                                                                                                                 }
                                                                       };
                        var response = client.login(request);
                        // A response without LoginResponse throws NullReferenceException here, and
                        // the outer catch records it.
                        _sessionID = response.LoginResponse.sessionid;
                    } finally {
                        // A faulted WCF client throws on Close, so it is aborted instead.
                        if (client.State == System.ServiceModel.CommunicationState.Faulted) {
                            client.Abort();
                        } else {
                            client.Close();
                        }
                    }
                }
                // No exception but no session ID means the service rejected the account; a fixed
                // error message is stored.
                if (_sessionID == null) {
                    _lastErrorMessage = "Falsches/Fehlerhaftes Konto. Verbindung nicht möglich!";
                } else {
                    returnValue = true;
                }
            } catch (Exception exp) {
                // The connection prefix is added only while no session ID exists, and the
                // exception text is always appended.
                _lastErrorMessage = _sessionID == null ? $"Verbindung zu '{fleetName}' nicht möglich! \n" : "";
                _lastErrorMessage += exp.Message;
            }

            return returnValue;
        }

        private static bool downloadSessionOpen() {
            var returnValue = false;
            // Without a session ID nothing is opened and false is returned.
            if (_sessionID != null) {
                try {
                    downloadTypeMassmemoryChecked = false;
                    downloadTypeCardChecked = false;
                    _downloadServiceInterfaceClient = new DownloadServiceReference.DownloadServiceInterfaceClient();
                    // The session ID is appended to the configured endpoint address as a
                    // ";jsessionid=" path parameter, which ties later requests to the login.
                    _downloadServiceInterfaceClient.Endpoint.Address = new System.ServiceModel.EndpointAddress($"{_downloadServiceInterfaceClient.Endpoint.Address};jsessionid={_sessionID}");
                    _downloadServiceInterfaceClient.Open();
                    returnValue = true;
                } catch {
                    _downloadServiceInterfaceClient = null;
                    // The client is cleared so the next read of DownloadSessionOpen tries again,
                    // and the exception is passed on to that getter.
                    throw;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Performs a downlaod of a cardfile / masssmemoryfile from the new Fleetboard portal
        /// </summary>
        /// <param name="fileAccessTimeServer">returns the timestamp the serverfile was created</param>
        /// <param name="serverFileName">Returns the serverfile filename</param>
        /// <returns>A byte array holding the files content</returns>
        private static byte[] download(global::FileTransferService.Core.Enums.FleetboardAccountDownloadType downloadType, DateTime fileAccessTime, out DateTime fileAccessTimeServer, out string serverFileName) {
            byte[] downloadFile = null;
            serverFileName = null;
            // If no file arrives, the caller's timestamp comes back unchanged.
            fileAccessTimeServer = fileAccessTime;
            // One second is added so a file stamped exactly at fileAccessTime is not fetched
            // again. For example, 12:30:59 becomes a Begin time of 12:31:00, since the text format
            // drops fractions.
            var timeRangeBegin = fileAccessTime.AddSeconds(1);
            if (_downloadServiceInterfaceClient != null) {
                try {
                    // Asks for one item (limit "1") at itemOffset; the offset is formatted with
                    // the invariant culture.
                    var request = new DownloadServiceReference.getDownloadData {
                                                                                   GetDownloadDataRequest = new DownloadServiceReference.GetDownloadDataRequestType {
                                                                                                                                                                        offset = itemOffset.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                                                                                                                                                        limit = "1",
                                                                                                                                                                        DownloadType = downloadType.ToString(),
                                                                                                                                                                        TimeRange = new DownloadServiceReference.TPDate {
                                                                                                                                                                                                                            Begin = timeRangeBegin.ToString("yyyy-MM-dd HH:mm:ss")
                                                                                                                                                                                                                        },
                                                                                                                                                                        AddFilesWithInvalidSignature = true,
                                                                                                                                                                        version = 11400
                                                                                                                                                                    }
                                                                               };
                    var response = _downloadServiceInterfaceClient.getDownloadData(request);
                    // A reply holding exactly one item means a file arrived; any other size ends
                    // the run.
                    if (Convert.ToInt32(response.GetDownloadDataResponse.responseSize) == 1) {
                        var data = response.GetDownloadDataResponse.DownloadData[0];
                        var serverTimestamp = Convert.ToDateTime(data.ServerTimestamp);
                        switch (downloadType) {
                            case global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Drivers:
                                downloadFile = Convert.FromBase64String(data.DriverCardData);
                                // A timestamp of 14:05 yields
                                // "C_<yyyyMMdd>_1405_<DriverNameID>.DDD", the prefix and extension
                                // VdoSmartTerminal.IsDownloadableFile also accepts.
                                serverFileName = $"C_{serverTimestamp:yyyyMMdd}_{serverTimestamp:HHmm}_{data.DriverNameID}.DDD";
                                break;
                            case global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Vehicles:
                                downloadFile = Convert.FromBase64String(data.MassMemoryData);
                                serverFileName = $"M_{serverTimestamp:yyyyMMdd}_{serverTimestamp:HHmm}_{data.VehicleID}.DDD";
                                break;
                        }

                        // The caller can keep this value and pass it in as the next
                        // fileAccessTime.
                        fileAccessTimeServer = serverTimestamp;
                    } else {
                        if (downloadType == global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Drivers) {
                            // itemOffset now equals the number of items received before. For
                            // example, with files at offsets 0 and 1, the empty reply comes at
                            // offset 2 and the count becomes 2.
                            downloadTypeCardCount = itemOffset;
                        } else {
                            downloadTypeMassmemoryCount = itemOffset;
                        }

                        // Finished only when the server's resultSize equals the offset it echoes
                        // back; otherwise the run simply stopped early.
                        filesDownloadFinished = Convert.ToInt32(response.GetDownloadDataResponse.resultSize) == Convert.ToInt32(response.GetDownloadDataResponse.offset);
                        if (filesDownloadFinished) {
                            if (downloadType == global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Drivers) {
                                downloadTypeCardChecked = true;
                            } else {
                                downloadTypeMassmemoryChecked = true;
                            }
                        }

                        // Resetting to -1 makes the next DownloadNext start again at offset 0.
                        itemOffset = -1;
                    }
                } catch (Exception exp) {
                    // A failed request also restarts at offset 0 and leaves the message for
                    // GetLastError.
                    itemOffset = -1;
                    _lastErrorMessage = exp.Message;
                }
            }

            return downloadFile;
        }

        /// <summary>
        /// Performs a login with the Fleetboard basic login service
        /// </summary>
        /// <param name="fleetName">Einlocode fleetboard Portal </param>
        /// <param name="user">Valid user</param>
        /// <param name="password">Valid password (secure passwort)</param>
        /// <returns> Returns true for a successfull login / </returns>
        public static bool Login(string fleetName, string user, string password) {
            // Counters and flags from an earlier account are cleared before the new login.
            downloadTypeCardChecked = false;
            downloadTypeMassmemoryChecked = false;
            downloadTypeCardCount = 0;
            downloadTypeMassmemoryCount = 0;
            filesDownloadFinished = false;
            return login(fleetName, user, password);
        }

        /// <summary>
        /// Initiates a downlaodsession with the Fleetboard downlaod services.
        /// </summary>
        /// <returns>Returns true if the download session was successfully opened, in all other cases returns false.</returns>

        public static bool DownloadSessionOpen {
            // Reading this property can open a connection, and it swallows any error into
            // GetLastError.
            get {
                try {
                    if (_downloadServiceInterfaceClient == null) {
                        downloadSessionOpen();
                    }
                } catch (Exception exp) {
                    _lastErrorMessage = exp.Message;
                }

                // True only when a client exists and WCF reports it Opened.
                return _downloadServiceInterfaceClient != null && _downloadServiceInterfaceClient.State == System.ServiceModel.CommunicationState.Opened;
            }
        }

        /// <summary>
        /// Closes the Download session.
        /// </summary>
        public static void DownloadSessionClose() {
            try {
                if (_downloadServiceInterfaceClient != null) {
                    // A faulted channel is aborted, because Close would throw on it.
                    if (_downloadServiceInterfaceClient.State == System.ServiceModel.CommunicationState.Faulted) {
                        _downloadServiceInterfaceClient.Abort();
                    } else {
                        _downloadServiceInterfaceClient.Close();
                    }
                }
            } finally {
                // The reset sits in finally so the state is cleared even if Close throws; the
                // exception still reaches the caller.
                _downloadServiceInterfaceClient = null;
                _sessionID = null;
                itemOffset = -1;
                filesDownloadFinished = false;
                downloadTypeCardCount = 0;
                downloadTypeMassmemoryCount = 0;
            }
        }

        /// <summary>
        /// Performs a downlaod of a next cardfile / masssmemoryfile from the new Fleetboard portal
        /// </summary>
        /// <param name="fileAccessTimeServer">Returns the timestamp the serverfile was created </param>
        /// <param name="fileName">Returns the serverfile filename</param>
        /// <returns>A byte array holding the files content</returns>
        public static byte[] DownloadNext(global::FileTransferService.Core.Enums.FleetboardAccountDownloadType downloadType, DateTime fileAccessTime, out DateTime fileAccessTimeServer, out string fileName) {
            fileAccessTimeServer = fileAccessTime;
            fileName = "";
            // The offset grows before the request, so -1 becomes 0 on the first call of a run.
            itemOffset++;
            if (!downloadTypeCardChecked) {
                downloadTypeCardChecked = downloadType == global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Drivers;
            }

            if (!downloadTypeMassmemoryChecked) {
                downloadTypeMassmemoryChecked = downloadType == global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Vehicles;
            }

            // Cleared so that GetLastError reports only this call's failure.
            _lastErrorMessage = "";
            try {
                return download(downloadType, fileAccessTime, out fileAccessTimeServer, out fileName);
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Gets the last error message
        /// </summary>
        /// <returns>Returns any error message for the last function call</returns>
        public static string GetLastError() {
            return _lastErrorMessage;
        }

        /// <summary>
        /// Returns the count of the found card- and massmemoryfiles
        /// </summary>
        public static int DownloadsCount(global::FileTransferService.Core.Enums.FleetboardAccountDownloadType downloadType) {
            // Any type other than Drivers returns the mass-memory count.
            if (downloadType == global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Drivers) {
                return downloadTypeCardCount;
            }

            return downloadTypeMassmemoryCount;
        }

        /// <summary>
        /// -1 means no item has been requested in the current run.
        /// </summary>
        private static int itemOffset = -1;

        private static string _lastErrorMessage = "";


    }
}
