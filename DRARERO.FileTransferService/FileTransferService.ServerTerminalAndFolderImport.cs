/*
 * Imports files from FTP servers, SFTP servers, terminals and local folders into the service's
 * archive folder. For each file, the remote sources follow the same steps: list the files,
 * download each one, reject empty data, optionally prefix a customer number, wrap the bytes
 * through CreateContainerFile, pick an unused archive name, write it, and then delete the source
 * file. The shared flag FileTransferServiceWorkerThreadStop is checked before each source and each
 * file, so a stop request takes effect between files rather than in the middle of one. Failures
 * are written to EventLog and skip only the current file or source, while outer catches keep one
 * failing source from stopping the rest. A source file is deleted only after its archive write has
 * succeeded, so a failed write leaves it in place for a later call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;

namespace DRARERO.FileTransferService
{
	/// <summary>
	/// Implementiert die Kern-FTS-Funktionalität als Dienst-Programm.
	/// </summary>
	internal partial class FileTransferService : System.ServiceProcess.ServiceBase
	{
		#region Methods

		/// <summary>
		/// Processes every file listed by one FTP server. Inner catches log only exc.Message and
		/// skip that step, while the outer catch logs the whole exception. A file whose deletion
		/// fails has already been archived but stays on the server for a later call.
		/// </summary>
		private void ImportFtpServerFiles(FtpServer ftpServer)
		{
			// Returning here avoids any connection to the server once a stop has been requested.
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			// Catches anything the inner handlers do not cover, such as failures in
			// CreateContainerFile or in resolving the archive folder path.
			try
			{
				IList<RemoteFile> remoteFiles;
				try
				{
					// A listing failure ends the work for this server only, and the caller moves
					// on to its next source.
					remoteFiles = ftpServer.GetFiles();
				}
				catch (Exception exc)
				{
					EventLog.WriteEntry(string.Format("Fehler beim Abruf des FTP-Servers \"{0}\" (\"{1}\"):\n{2}", ftpServer.Name, ftpServer.Uri, exc.Message),
						System.Diagnostics.EventLogEntryType.Error);
					return;
				}
				// A null or empty list means there is nothing to fetch, and no log entry is
				// written.
				if ((remoteFiles != null) && (remoteFiles.Count > 0))
				{
					EventLog.WriteEntry(string.Format("Auf dem FTP-Server \"{0}\" ist / sind {1} Datei(en) zum Abruf vorhanden.",
						ftpServer.Name, remoteFiles.Count.ToString(CultureInfo.InvariantCulture)), System.Diagnostics.EventLogEntryType.Information);
					foreach (var remoteFile in remoteFiles)
					{
						// Checked per file, so after a stop request the file already in progress
						// is finished and the remaining ones are left on the server.
						if (FileTransferServiceWorkerThreadStop)
						{
							return;
						}

						byte[] receivedFileData;
						try
						{
							receivedFileData = ftpServer.DownloadFile(remoteFile);
						}
						catch (Exception exc)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\"vom FTP-Server \"{1}\":\n{2}", remoteFile.FileName, ftpServer.Name, exc.Message),
								System.Diagnostics.EventLogEntryType.Error);
							continue;
						}
						// Empty or null data is logged and neither archived nor deleted, so the
						// file remains on the server.
						if ((receivedFileData == null) || (receivedFileData.Length == 0))
						{
							EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\" vom FTP-Server \"{1}\":\nDie Datei ist leer (Größe: 0 Bytes).", remoteFile.FileName, ftpServer.Name),
								System.Diagnostics.EventLogEntryType.Error);
						}
						else
						{
							var fileName = remoteFile.FileName;
							// The prefix is added only when the receiver type is Original. The
							// 0000 format pads to four digits: customer 42 and "abc.DDD" give
							// "0042_abc.DDD", while a number above 9999 keeps all of its digits,
							// e.g. 12345 gives "12345_abc.DDD".
							if (ftpServer.Customer.HasValue && (ServiceConfiguration.FileReceiver == FileReceiverType.Original))
							{
								fileName = string.Format("{0:0000}_{1}", ftpServer.Customer.Value, fileName);
							}

							string containerFilename;
							byte[] containerData;
							// The container records this service's SerialNumber and machine name
							// as its source, the external-import module number and the server's
							// organizational unit. Both the container name and its bytes come back
							// through the out parameters.
							CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(fileName), receivedFileData, out containerFilename,
								out containerData, ModuleNumberExternalFileImport, ftpServer.OrganizationalUnitName);

							var archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFilename);
							// Avoids overwriting an earlier archive: if "X.ZAC" exists, the loop
							// tries "X(1).ZAC", then "X(2).ZAC", and so on until a name is free.
							var num = 1;
							while (File.Exists(archiveFilePath))
							{
								archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFilename), num,
									Path.GetExtension(containerFilename));
								++num;
							}
							try
							{
								// WriteAllBytes would replace an existing file, which is why the
								// existence loop above must run first.
								File.WriteAllBytes(archiveFilePath, containerData);
							}
							catch (Exception exc)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom FTP-Server \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}",
									ftpServer.Name, remoteFile.FileName, archiveFilePath, exc.Message), System.Diagnostics.EventLogEntryType.Error);
								// Skipping here means the remote file is not deleted after a
								// failed write, so the data is not lost.
								continue;
							}
							try
							{
								// Deletion comes only after the archive copy exists, so no step in
								// between can lose the file.
								ftpServer.DeleteFile(remoteFile);
							}
							catch (Exception exc)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Löschen der vom FTP-Server \"{0}\" abgerufenen Datei \"{1}\":\n{2}", ftpServer.Name, remoteFile.FileName, exc.Message),
									System.Diagnostics.EventLogEntryType.Error);
								// This continue only skips the success entry, because the archive
								// copy has already been written.
								continue;
							}
							EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom FTP-Server \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.",
								remoteFile.FileName, ftpServer.Name, archiveFilePath), System.Diagnostics.EventLogEntryType.Information);
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Here the whole exception is formatted, including its type and stack trace,
				// rather than only its message.
				EventLog.WriteEntry(string.Format("Beim Import vom FTP-Server \"{0}\" (\"{1}\") ist ein unbekannter Fehler aufgetreten: {2}", ftpServer.Name, ftpServer.Uri, exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Visits the configured SFTP servers in order and checks for a stop request between
		/// servers.
		/// </summary>
		private void ImportSftpServerFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				foreach (var sftpServer in ServiceConfiguration.SftpServers)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					// The per-server overload catches its own errors, so one failing server does
					// not stop the following ones. The catch below covers errors raised while
					// enumerating the configuration.
					ImportSftpServerFiles(sftpServer);
				}
			}
			catch (Exception exc)
			{
				EventLog.WriteEntry(string.Format("Beim Import von SFTP-Servern ist ein unbekannter Fehler aufgetreten: {0}", exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Follows the same steps as the FTP import, but its messages show the server's Address
		/// instead of a Uri. Deletion on the server happens only after the archive write has
		/// succeeded.
		/// </summary>
		private void ImportSftpServerFiles(SftpServer sftpServer)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				IList<RemoteFile> remoteFiles;
				try
				{
					remoteFiles = sftpServer.GetFiles();
				}
				catch (Exception exc)
				{
					EventLog.WriteEntry(string.Format("Fehler beim Abruf des SFTP-Servers \"{0}\" (\"{1}\"):\n{2}", sftpServer.Name, sftpServer.Address, exc.Message),
						System.Diagnostics.EventLogEntryType.Error);
					return;
				}
				// Null or empty listings end the call quietly, with no log entry.
				if ((remoteFiles != null) && (remoteFiles.Count > 0))
				{
					EventLog.WriteEntry(string.Format("Auf dem SFTP-Server \"{0}\" ist / sind {1} Datei(en) zum Abruf vorhanden.",
						sftpServer.Name, remoteFiles.Count.ToString(CultureInfo.InvariantCulture)), System.Diagnostics.EventLogEntryType.Information);
					foreach (var remoteFile in remoteFiles)
					{
						// A stop request leaves the remaining files on the server for a later run.
						if (FileTransferServiceWorkerThreadStop)
						{
							return;
						}

						byte[] receivedFileData;
						try
						{
							receivedFileData = sftpServer.DownloadFile(remoteFile);
						}
						catch (Exception exc)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\"vom SFTP-Server \"{1}\":\n{2}", remoteFile.FileName, sftpServer.Name, exc.Message),
								System.Diagnostics.EventLogEntryType.Error);
							continue;
						}
						// Empty downloads are only logged, and the file stays on the server.
						if ((receivedFileData == null) || (receivedFileData.Length == 0))
						{
							EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\" vom SFTP-Server \"{1}\":\nDie Datei ist leer (Größe: 0 Bytes).", remoteFile.FileName, sftpServer.Name),
								System.Diagnostics.EventLogEntryType.Error);
						}
						else
						{
							var fileName = remoteFile.FileName;
							// Adds the four-digit customer prefix only for the Original receiver
							// type; for example, customer 7 turns "a.DDD" into "0007_a.DDD".
							if (sftpServer.Customer.HasValue && (ServiceConfiguration.FileReceiver == FileReceiverType.Original))
							{
								fileName = string.Format("{0:0000}_{1}", sftpServer.Customer.Value, fileName);
							}

							string containerFilename;
							byte[] containerData;
							CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(fileName), receivedFileData, out containerFilename,
								out containerData, ModuleNumberExternalFileImport, sftpServer.OrganizationalUnitName);

							var archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFilename);
							var num = 1;
							// Appends "(1)", "(2)", and so on to the container name until no
							// existing archive file has that name.
							while (File.Exists(archiveFilePath))
							{
								archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFilename), num,
									Path.GetExtension(containerFilename));
								++num;
							}
							try
							{
								File.WriteAllBytes(archiveFilePath, containerData);
							}
							catch (Exception exc)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom SFTP-Server \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}",
									sftpServer.Name, remoteFile.FileName, archiveFilePath, exc.Message), System.Diagnostics.EventLogEntryType.Error);
								// Skipping here keeps the remote file when the archive write
								// fails.
								continue;
							}
							try
							{
								// Runs only after a successful write, so the archive copy exists
								// before the source is removed.
								sftpServer.DeleteFile(remoteFile);
							}
							catch (Exception exc)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Löschen der vom SFTP-Server \"{0}\" abgerufenen Datei \"{1}\":\n{2}", sftpServer.Name, remoteFile.FileName, exc.Message),
									System.Diagnostics.EventLogEntryType.Error);
								continue;
							}
							EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom SFTP-Server \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.",
								remoteFile.FileName, sftpServer.Name, archiveFilePath), System.Diagnostics.EventLogEntryType.Information);
						}
					}
				}
			}
			catch (Exception exc)
			{
				EventLog.WriteEntry(string.Format("Beim Import vom SFTP-Server \"{0}\" (\"{1}\") ist ein unbekannter Fehler aufgetreten: {2}", sftpServer.Name, sftpServer.Address, exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Merges the DTCO, indoor and VDO smart terminals into one list in that order and
		/// processes them one at a time. If any of these collections is null, AddRange throws, the
		/// catch below logs the error, and no terminal is processed.
		/// </summary>
		private void ImportTerminalFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				var terminals = new List<Terminal>();
				terminals.AddRange(ServiceConfiguration.DtcoTerminals);
				terminals.AddRange(ServiceConfiguration.IndoorTerminals);
				terminals.AddRange(ServiceConfiguration.VdoSmartTerminals);
				
				foreach (var terminal in terminals)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					// Each terminal is opened and closed inside this call, so only one connection
					// is open at a time.
					ImportTerminalFiles(terminal);
				}
			}
			catch (Exception exc)
			{
				EventLog.WriteEntry(string.Format("Beim Abruf der Terminals ist ein unbekannter Fehler aufgetreten: {0}", exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Opens a connection to one terminal, reads its serial number, imports its files, sets its
		/// clock and closes the connection. The inner try/finally makes sure Close is attempted on
		/// every path after the Open attempt, including early returns.
		/// </summary>
		private void ImportTerminalFiles(Terminal terminal)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				try
				{
					try
					{
						// If Open fails, the return below is still inside the try, so the finally
						// block attempts Close as well.
						terminal.Open();
					}
					catch (Exception)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abruf des Terminals \"{0}\" (\"{1}\"):\nDie Verbindung konnte nicht geöffnet werden.", terminal.Name, terminal.Address), System.Diagnostics.EventLogEntryType.Error);
						return;
					}
					
					string serialNumber;
					try
					{
						// The terminal's own serial number and name become the container's source,
						// unlike the server and folder imports, which use this service's
						// SerialNumber and machine name.
						serialNumber = terminal.GetSerialNumber();
					}
					catch (Exception exc)
					{
						EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der Serien-Nr. des Terminals \"{0}\" (\"{1}\"):\n{2}", terminal.Name, terminal.Address, exc.Message), System.Diagnostics.EventLogEntryType.Error);
						return;
					}
					// Only null aborts the terminal here; an empty string is passed on to
					// CreateContainerFile.
					if (serialNumber == null)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abruf des Terminals \"{0}\" (\"{1}\"):\nDie Serien-Nr. des Terminals konnte nicht ermittelt werden.", terminal.Name, terminal.Address), System.Diagnostics.EventLogEntryType.Error);
						return;
					}
					IList<RemoteFile> remoteFiles;
					try
					{
						// A listing failure ends this terminal, and the finally block still closes
						// the connection.
						remoteFiles = terminal.GetFiles(null);
					}
					catch (Exception exc)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abruf des Terminals \"{0}\" (\"{1}\"):\n{2}", terminal.Name, terminal.Address, exc.Message), System.Diagnostics.EventLogEntryType.Error);
						return;
					}
					if ((remoteFiles != null) && (remoteFiles.Count > 0))
					{
						EventLog.WriteEntry(string.Format("Auf dem Terminal \"{0}\" ist / sind {1} Datei(en) zum Abruf vorhanden.",
							terminal.Name, remoteFiles.Count.ToString(CultureInfo.InvariantCulture)), System.Diagnostics.EventLogEntryType.Information);
						foreach (var remoteFile in remoteFiles)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								// Returning inside the try skips SetTime, but the connection is
								// still closed.
								return;
							}

							byte[] receivedFileData;
							try
							{
								receivedFileData = terminal.DownloadFile(remoteFile);
							}
							catch (Exception exc)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\"vom Terminal \"{1}\":\n{2}", remoteFile.FileName, terminal.Name, exc.Message),
									System.Diagnostics.EventLogEntryType.Error);
								continue;
							}
							if ((receivedFileData == null) || (receivedFileData.Length == 0))
							{
								EventLog.WriteEntry(string.Format("Fehler beim Abruf der Datei \"{0}\" vom Terminal \"{1}\":\nDie Datei ist leer (Größe: 0 Bytes).", remoteFile.FileName, terminal.Name),
									System.Diagnostics.EventLogEntryType.Error);
							}
							else
							{
								// For VDO smart terminals the archived name comes from decryption
								// and not from the remote file name.
								string fileName = null;
								var vdoSmartTerminal = terminal as VdoSmartTerminal;
								if (vdoSmartTerminal != null)
								{
									string privateKey = null, pgpPassword = null, symmetricKey = null;
									// The DltKey is split into three values, and only pgpPassword
									// is used below. A parse failure skips this file, which then
									// stays on the terminal.
									if (!DRARERO.FileTransferService.Configuration.VdoSmartTerminal.DltKeyHelper.TryParse(vdoSmartTerminal.DltKey, ref privateKey, ref pgpPassword, ref symmetricKey))
									{
										EventLog.WriteEntry(string.Format("Fehler beim Entschlüsseln der Datei \"{0}\" vom Terminal \"{1}\": Der angegebene DltKey kann nicht gelesen werden.", remoteFile.FileName, vdoSmartTerminal.Name),
											System.Diagnostics.EventLogEntryType.Error);
										continue;
									}
									// receivedFileData is both the input and the ref output, so on
									// success it is replaced by the decrypted bytes and fileName
									// is set. On failure the file is skipped and not deleted.
									if (!vdoSmartTerminal.TryDecryptFile(receivedFileData, pgpPassword, ref receivedFileData, ref fileName))
									{
										EventLog.WriteEntry(string.Format("Fehler beim Entschlüsseln der Datei \"{0}\" vom Terminal \"{1}\": Das angegebene PGP-Schlüsselpaar kann nicht zur Entschlüsselung genutzt werden.", remoteFile.FileName, vdoSmartTerminal.Name),
											System.Diagnostics.EventLogEntryType.Error);
										continue;
									}
								}
								else
								{
									fileName = remoteFile.FileName;
								}
								
								// The customer prefix is applied to the decrypted name, for
								// example "0042_" followed by that name.
								if (terminal.Customer.HasValue && (ServiceConfiguration.FileReceiver == FileReceiverType.Original))
								{
									fileName = string.Format("{0:0000}_{1}", terminal.Customer.Value, fileName);
								}

								string containerFilename;
								byte[] containerData;
								// ModuleNumberTerminalFileImport is used here instead of the
								// external-import number used by the server and folder imports.
								CreateContainerFile(serialNumber, terminal.Name, GetNormalizedFileName(fileName), receivedFileData, out containerFilename,
									out containerData, ModuleNumberTerminalFileImport, terminal.OrganizationalUnitName);

								var archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFilename);
								var num = 1;
								while (File.Exists(archiveFilePath))
								{
									archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFilename), num,
										Path.GetExtension(containerFilename));
									++num;
								}
								try
								{
									File.WriteAllBytes(archiveFilePath, containerData);
								}
								catch (Exception exc)
								{
									EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom Terminal \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}",
										terminal.Name, remoteFile.FileName, archiveFilePath, exc.Message), System.Diagnostics.EventLogEntryType.Error);
									continue;
								}
								try
								{
									terminal.DeleteFile(remoteFile);
								}
								catch (Exception exc)
								{
									EventLog.WriteEntry(string.Format("Fehler beim Löschen der vom Terminal \"{0}\" abgerufenen Datei \"{1}\":\n{2}", terminal.Name, remoteFile.FileName, exc.Message),
										System.Diagnostics.EventLogEntryType.Error);
									continue;
								}
								EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom Terminal \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.",
									remoteFile.FileName, terminal.Name, archiveFilePath), System.Diagnostics.EventLogEntryType.Information);
							}
						}
					}
					// The clock is set after the file loop even when no files were found. Failures
					// are logged through the WriteEntry overload that takes no entry type, which
					// writes an Information entry.
					try
					{
						terminal.SetTime();
					}
					catch (Exception exc)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Einstellen der aktuellen Zeit auf dem Terminal \"{0}\":\n{1}", terminal.Name, exc.Message));
					}
				}
				finally
				{
					try
					{
						// Close runs in finally on every path, and its failure is logged
						// separately so it does not hide earlier errors.
						terminal.Close();
					}
					catch (Exception)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abruf des Terminals \"{0}\" (\"{1}\"):\nDie Verbindung konnte nicht geschlossen werden.", terminal.Name, terminal.Address), System.Diagnostics.EventLogEntryType.Error);
					}
				}
			}
			catch (Exception exc)
			{
				// Also catches errors thrown from the finally block itself, so one terminal cannot
				// stop the loop in the caller.
				EventLog.WriteEntry(string.Format("Beim Abruf der Terminals \"{0}\" (\"{1}\") ist ein unbekannter Fehler aufgetreten: {2}", terminal.Name, terminal.Address, exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Visits the configured folders in order and checks for a stop request between them.
		/// </summary>
		private void ImportFolderFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				foreach (var folder in ServiceConfiguration.Folders)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportFolderFiles(folder);
				}
			}
			catch (Exception exc)
			{
				EventLog.WriteEntry(string.Format("Beim Importieren aus Verzeichnissen ist ein unbekannter Fehler aufgetreten: {0}", exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Imports files whose names match fixed patterns in the top level of one local folder.
		/// Each file is archived and then deleted from the folder.
		/// </summary>
		private void ImportFolderFiles(Folder folder)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}

			try
			{
				// With the Original receiver type, a folder equal to the configured ArchivePath is
				// skipped, because the log message treats importing from it as a circular
				// reference.
				if ((ServiceConfiguration.FileReceiver == FileReceiverType.Original) && FolderEquals(ServiceConfiguration.ArchivePath, folder.Path))
				{
					EventLog.WriteEntry(string.Format("Das Verzeichnis \"{0}\" wird übersprungen da es sich um das Autoimport-Verzeichnis von ZA-ARC handelt und ein zirkulärer Verweis besteht.", folder.Path),
						System.Diagnostics.EventLogEntryType.Warning);
					return;
				}

				var importFiles = new List<string>();
				try
				{
					// Each pattern searches only the top level, so files in subfolders are never
					// imported.
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"C_*.DDD", SearchOption.TopDirectoryOnly)); // Stoneridge-Karte
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"M_*.DDD", SearchOption.TopDirectoryOnly)); // Stoneridge-Massendaten
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"*_C_*.DDD", SearchOption.TopDirectoryOnly)); // Stoneridge-Karte (Schichtfahrzeug)
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"*_M_*.DDD", SearchOption.TopDirectoryOnly)); // Stoneridge-Massendaten (Schichtfahrzeug)
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"RFID_*.CSV", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"R_*.EDK", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"*.ESM", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"C_*.ZAC", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"M_*.ZAC", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"RFID_*.ZAC", SearchOption.TopDirectoryOnly));
					importFiles.AddRange(Directory.GetFiles(folder.Path, @"R_*.ZAC", SearchOption.TopDirectoryOnly));
					// A name such as "C_1_M_2.DDD" matches two patterns and is imported once.
					importFiles = importFiles.Distinct().ToList();
				}
				catch (Exception exc)
				{
					// A search failure, for example a missing folder or denied access, ends the
					// work for this folder only.
					EventLog.WriteEntry(string.Format("Fehler beim Suchen der zu importierenden Dateien im Verzeichnis \"{0}\":\n{1}", folder.Path, exc.Message),
						System.Diagnostics.EventLogEntryType.Error);
					return;
				}
				if (importFiles.Count > 0)
				{
					EventLog.WriteEntry(string.Format("Im Verzeichnis \"{0}\" ist / sind {1} Datei(en) zum Import vorhanden.",
						folder.Path, importFiles.Count.ToString(CultureInfo.InvariantCulture)), System.Diagnostics.EventLogEntryType.Information);
					foreach (var importFile in importFiles)
					{
						if (FileTransferServiceWorkerThreadStop)
						{
							return;
						}

						byte[] inputFileData;
						try
						{
							// The whole file is read into memory. A read failure skips the file
							// and leaves it in place.
							inputFileData = File.ReadAllBytes(importFile);
						}
						catch (Exception exc)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Lesen der zu importierenden Datei \"{0}\":\n{1}", importFile, exc.Message),
								System.Diagnostics.EventLogEntryType.Error);
							continue;
						}
			
						// Unlike the remote imports, a zero-byte file is not rejected here and is
						// passed on as read.
						var fileName = Path.GetFileName(importFile);
						if (folder.Customer.HasValue && (ServiceConfiguration.FileReceiver == FileReceiverType.Original))
						{
							fileName = string.Format("{0:0000}_{1}", folder.Customer.Value, fileName);
						}

						string containerFilename;
						byte[] containerData;
						// .ZAC files are archived as they are under their possibly prefixed name,
						// without being wrapped again; every other file goes through
						// CreateContainerFile. For example, customer 7 and "C_1.ZAC" are archived
						// as "0007_C_1.ZAC".
						if (string.Compare(Path.GetExtension(fileName), ".ZAC", StringComparison.InvariantCultureIgnoreCase) == 0)
						{
							containerFilename = fileName;
							containerData = inputFileData;
						}
						else
						{
							CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(fileName), inputFileData, out containerFilename,
								out containerData, ModuleNumberExternalFileImport, folder.OrganizationalUnitName);
						}
						var archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFilename);
						var num = 1;
						// The same numbering applies here: "0007_C_1.ZAC" becomes
						// "0007_C_1(1).ZAC" when that name is already taken.
						while (File.Exists(archiveFilePath))
						{
							archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFilename), num,
								Path.GetExtension(containerFilename));
							++num;
						}
						try
						{
							File.WriteAllBytes(archiveFilePath, containerData);
						}
						catch (Exception exc)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Speichern der zu importierenden Datei \"{0}\" im Archiv unter \"{1}\":\n{2}",
								importFile, archiveFilePath, exc.Message), System.Diagnostics.EventLogEntryType.Error);
							// Skipping here keeps the source file whenever the archive write
							// fails.
							continue;
						}
						try
						{
							// A delete failure is logged only, and the file stays in the folder,
							// where a later call can pick it up again.
							File.Delete(importFile);
						}
						catch (Exception exc)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Löschen der importierten Datei \"{0}\":\n{1}", importFile, exc.Message),
								System.Diagnostics.EventLogEntryType.Error);
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Logs the whole exception for errors raised outside the inner handlers, such as
				// an invalid path in FolderEquals.
				EventLog.WriteEntry(string.Format("Beim Importieren aus Verzeichnis \"{0}\" ist ein unbekannter Fehler aufgetreten: {1}", folder.Path, exc), System.Diagnostics.EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Compares two paths after resolving them to full paths and trimming trailing separators,
		/// ignoring case. "D:\Archiv\" and "d:\archiv" are therefore equal. Relative paths resolve
		/// against the current directory. An invalid path throws to the caller's catch.
		/// </summary>
		private static bool FolderEquals(string folder1, string folder2)
		{
			// TrimEnd removes every trailing separator, so "D:\Archiv\\" matches "D:\Archiv". A
			// drive root "C:\" becomes "C:" on both sides and still compares equal.
			return string.Compare(Path.GetFullPath(folder1).TrimEnd(new char[] {'\\', Path.DirectorySeparatorChar}), Path.GetFullPath(folder2).TrimEnd(new char[] {'\\', Path.DirectorySeparatorChar}), StringComparison.InvariantCultureIgnoreCase) == 0;
		}

		#endregion
	}
}
