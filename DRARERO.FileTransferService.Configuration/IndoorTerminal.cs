/*
 * Talks to a terminal over one TCP connection with a strict request/reply exchange: each request
 * is a byte frame starting with 0x02 and two address bytes, holding a type code, a rolling
 * counter, optional data and a 16-bit checksum, and each is followed by one Receive of the reply.
 * Open must run first, since every exchange uses the socket it creates and it also resets the
 * counter. GetTerminalSpecificSerialNumber probes two protocol variants and records which one
 * answered in _version. The listing, download and archive requests then take their type codes and
 * file-name encoding from that value. GetFiles walks the directory with a first/next pair of
 * queries, DownloadFile fetches a file in blocks of at most 255 bytes, and DeleteFile sends an
 * archive request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// Address is read from the Terminal base when Open connects; Port starts at 8000.
    /// </summary>
    public class IndoorTerminal : Terminal
    {
        private const int SocketSendTimeout = 5000; // milliseconds
        private const int SocketReceiveTimeout = 5000; // milliseconds

        /// <summary>
        /// Created by Open and used by every request method, each of which sends a frame and then
        /// reads the reply before returning, so exchanges never overlap.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// Last counter value sent; Open resets it to 0, and IncrementCounter keeps sent values
        /// within 1..255.
        /// </summary>
        private byte _counter;
        /// <summary>
        /// 0 until GetTerminalSpecificSerialNumber succeeds with 1 or 2; any value other than 1
        /// selects the second set of type codes and UTF-16 file names.
        /// </summary>
        private int _version;

        public IndoorTerminal()
        {
            Port = 8000;
        }

        public override void Open()
        {
            _counter = 0;

            // With these timeouts a Send or Receive that stalls for 5 seconds throws a
            // SocketException, which no method here catches.
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
            {
                SendTimeout = SocketSendTimeout,
                ReceiveTimeout = SocketReceiveTimeout
            };
            _socket.Connect(Address, Port);
        }

        public override void Close()
        {
            if (_socket != null)
            {
                // Close does nothing if Open was never called; a socket that never connected is
                // only closed.
                if (_socket.Connected)
                {
                    _socket.Shutdown(SocketShutdown.Both);
                }
                _socket.Close();
            }
        }

        /// <summary>
        /// Sends the current UTC time as seconds since 1970 in a type 5 frame; the reply is read so
        /// request and reply stay in step, but it is not inspected.
        /// </summary>
        public override void SetTime()
        {
            var request = new byte[13];

            // 0: STX
            request[00] = 0x02;
            request[01] = 0x01; // FromIndoor
            request[02] = 0xFF; // ToIndoor

            // 3-4: Datagram Length
            request[03] = (byte)(sizeof(byte) + sizeof(byte) + 4);
            // The length counts type, counter and the four time bytes, 1 + 1 + 4 = 6, so the high
            // byte stays 0.
            request[04] = 0x00;

            // 5: Type
            request[05] = 5;

            // 6: Counter
            request[06] = IncrementCounter();

            // 7-10: Datagram Data
            var epoch = (uint)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            // The seconds go out low byte first, e.g. 0x5F5E1000 is sent as 00 10 5E 5F.
            request[07] = (byte)((epoch & 0x000000FF));
            request[08] = (byte)((epoch & 0x0000FF00) >> 8);
            request[09] = (byte)((epoch & 0x00FF0000) >> 16);
            request[10] = (byte)((epoch & 0xFF000000) >> 24);

            // 11-12: Checksum
            var crc = CalculateCRC(request, 5, 6);
            // The checksum covers bytes 5 to 10 (type, counter, time) and is stored low byte
            // first.
            request[11] = (byte)(crc & 0x00FF);
            request[12] = (byte)((crc & 0xFF00) >> 8);

            _socket.Send(request);

            var buffer = new byte[2048];
            _socket.Receive(buffer);
        }

        /// <summary>
        /// Collects the listing entries whose names pass IsDownloadableFile; the walk ends at the
        /// first reply that QueryNewFilesFirst or QueryNewFilesNext rejects, so a malformed reply
        /// ends the list early.
        /// </summary>
        public override IList<RemoteFile> GetFiles(string directory = null)
        {
            var files = new List<RemoteFile>();
            var answer = QueryNewFilesFirst();
            while (answer != null)
            {
                // Names arrive padded with NUL characters, which are stripped before filtering and
                // storing.
                var fileName = new string(answer.FileName).TrimEnd('\0');
                if (IsDownloadableFile(fileName))
                {
                    files.Add(new RemoteFile(fileName, answer.FileSize));
                }
                answer = QueryNewFilesNext();
            }
            return files;
        }

        /// <summary>
        /// Requests the file in consecutive blocks and concatenates the returned data. For a
        /// 600-byte file the requests ask for 255, 255 and 90 bytes at offsets 0, 255 and 510; a
        /// FileSize of 0 sends no request and returns an empty array.
        /// </summary>
        public override byte[] DownloadFile(RemoteFile file)
        {
            const ushort blockSize = 255;

            var fileName = file.FileName;
            // The terminal is sent the name with a trailing NUL, which is counted in the encoded
            // name size.
            if (!fileName.EndsWith("\0"))
            {
                fileName += "\0";
            }

            using (var stream = new MemoryStream())
            {
                long fileSize = file.FileSize;
                var offset = 0u;
                var size = (ushort)(fileSize > blockSize ? blockSize : fileSize);
                FileBlockAnswer answer;
                // Stops early on a bad reply or an empty block, so the result can be shorter than
                // FileSize.
                while ((size > 0) && ((answer = QueryNewFileBlock(fileName, offset, size)) != null) && (answer.FileBlockSize > 0))
                {
                    stream.Write(answer.FileData, 0, answer.FileData.Length);
                    // Advances by what the terminal returned, not by what was asked.
                    offset += answer.FileBlockSize;
                    fileSize -= answer.FileBlockSize;
                    size = (ushort)(fileSize > blockSize ? blockSize : fileSize);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Sends the same NUL-terminated name form as DownloadFile through ArchiveFile, whose reply
        /// is not checked.
        /// </summary>
        public override void DeleteFile(RemoteFile file)
        {
            var fileName = file.FileName;
            if (!fileName.EndsWith("\0"))
            {
                fileName += "\0";
            }
            ArchiveFile(fileName);
        }

        /// <summary>
        /// Tries the first protocol variant, then the second, and records the one that answered in
        /// _version; if neither reply passes its checks it returns null and _version stays 0. A
        /// receive timeout in the first probe throws instead of falling through to the second. The
        /// device id text is handed to GetSerialNumberFromMacAddress.
        /// </summary>
        public override string GetTerminalSpecificSerialNumber()
        {
            _version = 0;
            string serialNumber;
            if (GetTerminalSpecificSerialNumberV1(out serialNumber))
            {
                _version = 1;
                return GetSerialNumberFromMacAddress(serialNumber);
            }
            if (GetTerminalSpecificSerialNumberV2(out serialNumber))
            {
                _version = 2;
                return GetSerialNumberFromMacAddress(serialNumber);
            }
            return null;
        }

        /// <summary>
        /// Sends a type 23 request, a short frame with no length field where the type sits at byte
        /// 3. A reply counts only if it is over 7 bytes, carries type 24 at byte 3, has byte 2
        /// above 2 and holds the whole device id whose 2-byte size starts at byte 5.
        /// </summary>
        private bool GetTerminalSpecificSerialNumberV1(out string serialNumber)
        {
            serialNumber = null;
            var request = new byte[7];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0x02; // ToInternal

            // 3: Type
            request[3] = 23;

            // 4: Counter
            request[4] = IncrementCounter();

            // 5-6: Checksum
            var crc = CalculateCRC(request, 3, 2);
            // Unlike the frames with a length field, these two checksum bytes go high byte first.
            request[5] = (byte)((crc & 0xFF00) >> 8);
            request[6] = (byte)(crc & 0x00FF);

            _socket.Send(request);

            var buffer = new byte[2048];
            var length = _socket.Receive(buffer);
            // FitsInReply keeps DeviceIdAnswer.FromArray from reading past the bytes actually
            // received.
            if ((length > 7) && (buffer[3] == 24) && (buffer[2] > 2) && FitsInReply(buffer, length, 5))
            {
                var deviceId = DeviceIdAnswer.FromArray(buffer, 5);
                serialNumber = new string(deviceId.DeviceId).TrimEnd('\0');
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same exchange as the first variant but with type 21, and the reply's type byte is not
        /// checked.
        /// </summary>
        private bool GetTerminalSpecificSerialNumberV2(out string serialNumber)
        {
            serialNumber = null;
            var request = new byte[7];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0x02; // ToInternal

            // 3: Type
            request[3] = 21;

            // 4: Counter
            request[4] = IncrementCounter();

            // 5-6: Checksum
            var crc = CalculateCRC(request, 3, 2);
            request[5] = (byte)((crc & 0xFF00) >> 8);
            request[6] = (byte)(crc & 0x00FF);

            _socket.Send(request);

            var buffer = new byte[2048];
            var length = _socket.Receive(buffer);
            if ((length > 7) && (buffer[2] > 2) && FitsInReply(buffer, length, 5))
            {
                var deviceId = DeviceIdAnswer.FromArray(buffer, 5);
                serialNumber = new string(deviceId.DeviceId).TrimEnd('\0');
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks for the first directory entry, type 11 for variant 1 and 33 otherwise. The reply is
        /// accepted when the 2-byte length at bytes 3-4 exceeds 2 and the name, whose size sits at
        /// byte 19, fits in what was received; the entry starts at byte 7.
        /// </summary>
        private DirectoryAnswer QueryNewFilesFirst()
        {
            var request = new byte[9];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0xFF; // ToIndoor

            // 3-4: Datagram Length
            request[3] = 2; // TYPE + COUNTER
            request[4] = 0x00;

            // 5: Type
            request[5] = (byte)((_version == 1) ? 11 : 33);

            // 6: Counter
            request[6] = IncrementCounter();

            // 7-8: Checksum
            var crc = CalculateCRC(request, 5, 2);
            request[7] = (byte)(crc & 0x00FF);
            request[8] = (byte)((crc & 0xFF00) >> 8);

            _socket.Send(request);

            var buffer = new byte[2048];
            var length = _socket.Receive(buffer);
            if ((length > 7) && (BitConverter.ToUInt16(buffer, 3) > 2) && FitsInReply(buffer, length, 7 + 12))
            {
                return DirectoryAnswer.FromArray(buffer, 7, _version);
            }

            return null;
        }

        /// <summary>
        /// Asks for the next directory entry with type 13 or 35 and checks the reply like the first
        /// query; GetFiles calls it until it returns null.
        /// </summary>
        private DirectoryAnswer QueryNewFilesNext()
        {
            var request = new byte[9];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0xFF; // ToIndoor

            // 3-4: Datagram Length
            request[3] = 2; // TYPE + COUNTER
            request[4] = 0x00;

            // 5: Type
            request[5] = (byte)((_version == 1) ? 13 : 35);

            // 6: Counter
            request[6] = IncrementCounter();

            // 7-8: Checksum
            var crc = CalculateCRC(request, 5, 2);
            request[7] = (byte)(crc & 0x00FF);
            request[8] = (byte)((crc & 0xFF00) >> 8);

            _socket.Send(request);

            var buffer = new byte[2048];
            var length = _socket.Receive(buffer);
            if ((length > 7) && (BitConverter.ToUInt16(buffer, 3) > 2) && FitsInReply(buffer, length, 7 + 12))
            {
                return DirectoryAnswer.FromArray(buffer, 7, _version);
            }

            return null;
        }

        /// <summary>
        /// Asks for blockSize bytes of the named file starting at offset, with type 15 or 37. The
        /// name size is a byte count: one per character for variant 1 and two per character
        /// otherwise, matching the encodings FileBlockRequest writes.
        /// </summary>
        private FileBlockAnswer QueryNewFileBlock(string file, uint offset, ushort blockSize)
        {
            var fileName = file.ToCharArray();
            ushort fileNameLength;
            if (_version == 1)
            {
                fileNameLength = (ushort)fileName.Length;
            }
            else
            {
                fileNameLength = (ushort) (fileName.Length * 2);
            }
            
            // E.g. an 8-character name under variant 2 gives a 16-byte name and 8 + 16 = 24 data
            // bytes.
            var fileRequest = new FileBlockRequest
            {
                FileOffset = offset,
                FileBlockSize = blockSize,
                FileNameSize = fileNameLength,
                FileName = fileName
            }.ToArray(_version);

            var dataLength = (uint)fileRequest.Length;
            // The frame adds 9 bytes around the data, 7 header bytes and a 2-byte checksum; with
            // 24 data bytes it is 33 bytes long and the length field holds 26.
            var request = new byte[9 + dataLength];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0xFF; // ToIndoor

            // 3-4: Datagram Length
            request[3] = (byte)((dataLength + sizeof(byte) + sizeof(byte)) & 0x00FF);
            request[4] = (byte)((dataLength + sizeof(byte) + sizeof(byte)) >> 8);

            // 5: Type
            request[5] = (byte) ((_version == 1) ? 15 : 37);

            // 6: Counter
            request[6] = IncrementCounter();

            // 7: Datagram Data
            Buffer.BlockCopy(fileRequest, 0, request, 7, (int)dataLength);

            // Checksum
            var crc = CalculateCRC(request, 5, (int)dataLength + 2);
            // The checksum covers type, counter and data, i.e. the length-field count starting at
            // byte 5, and fills the last two bytes low byte first.
            request[(request.Length - 2)] = (byte)(crc & 0x00FF);
            request[(request.Length - 1)] = (byte)((crc & 0xFF00) >> 8);

            _socket.Send(request);

            var buffer = new byte[2048];
            var length = _socket.Receive(buffer);
            // A reply whose block size at byte 7 exceeds what was asked is rejected, so
            // DownloadFile never subtracts more than the size still remaining.
            if ((length > 7) && (BitConverter.ToUInt16(buffer, 3) > 2) && FitsInReply(buffer, length, 7) &&
                (BitConverter.ToUInt16(buffer, 7) <= blockSize))
            {
                return FileBlockAnswer.FromArray(buffer, 7);
            }

            return null;
        }

        /// <summary>
        /// Sends the NUL-terminated name in a type 9 or 31 frame, framed like the block request but
        /// without offset and block size; the reply is read and discarded.
        /// </summary>
        private void ArchiveFile(string file)
        {
            var fileName = file.ToCharArray();
            ushort fileNameLength;
            if (_version == 1)
            {
                fileNameLength = (ushort)fileName.Length;
            }
            else
            {
                fileNameLength = (ushort)(fileName.Length * 2);
            }

            var fileRequest = new FileRequest
            {
                FileNameSize = fileNameLength,
                FileName = fileName
            }.ToArray(_version);

            var dataLength = (uint)fileRequest.Length;
            var request = new byte[9 + dataLength];

            // 0: STX
            request[0] = 0x02;
            request[1] = 0x01; // FromIndoor
            request[2] = 0xFF; // ToIndoor

            // 3-4: Datagram Length
            request[3] = (byte)((dataLength + sizeof(byte) + sizeof(byte)) & 0x00FF);
            request[4] = (byte)(((dataLength + sizeof(byte) + sizeof(byte)) & 0xFF00) >> 8);

            // 5: Type
            request[5] = (byte) ((_version == 1) ? 9 : 31);

            // 6: Counter
            request[6] = IncrementCounter();

            // 7: Datagram Data
            Buffer.BlockCopy(fileRequest, 0, request, 7, (int)dataLength);

            // Checksum
            var crc = CalculateCRC(request, 5, (int)dataLength + 2);
            request[(request.Length - 2)] = (byte)(crc & 0x00FF);
            request[(request.Length - 1)] = (byte)((crc & 0xFF00) >> 8);

            _socket.Send(request);

            var buffer = new byte[2048];
            _socket.Receive(buffer);
        }

        /// <summary>
        /// Serialises to a 2-byte name size followed by exactly FileNameSize bytes of the name, in
        /// the system default encoding for variant 1 and UTF-16 otherwise.
        /// </summary>
        private class FileRequest
        {
            public ushort FileNameSize;
            public char[] FileName;

            public byte[] ToArray(int version)
            {
                var buffer = new byte[sizeof(ushort) + FileNameSize];
                Buffer.BlockCopy(BitConverter.GetBytes(FileNameSize), 0, buffer, 0, sizeof(ushort));
                if (version == 1)
                {
                    Buffer.BlockCopy(Encoding.Default.GetBytes(FileName), 0, buffer, 2, FileNameSize);
                }
                else
                {
                    Buffer.BlockCopy(Encoding.Unicode.GetBytes(FileName), 0, buffer, 2, FileNameSize);
                }

                return buffer;
            }
        }

        /// <summary>
        /// One directory entry as laid out in a reply: three 4-byte values, a 2-byte name size,
        /// then the name bytes.
        /// </summary>
        private class DirectoryAnswer
        {
            public uint FileSize;
            public uint FileAttribute;
            public uint FileDateTime;
            public ushort FileNameSize;
            public char[] FileName;

            public static DirectoryAnswer FromArray(byte[] buffer, int offset, int version)
            {
                var data = new DirectoryAnswer
                {
                    FileSize = BitConverter.ToUInt32(buffer, offset + 0),
                    FileAttribute = BitConverter.ToUInt32(buffer, offset + 4),
                    FileDateTime = BitConverter.ToUInt32(buffer, offset + 8),
                    FileNameSize = BitConverter.ToUInt16(buffer, offset + 12)
                };
                // The name size is a byte count, so under UTF-16 a size of 16 yields 8 characters.
                if (version == 1)
                {
                    data.FileName =
                        Encoding.Default.GetString(buffer, offset + 14, data.FileNameSize).
                            ToCharArray();
                }
                else
                {
                    data.FileName =
                       Encoding.Unicode.GetString(buffer, offset + 14, data.FileNameSize).
                           ToCharArray();
                }

                return data;
            }
        }

        /// <summary>
        /// Serialises to 8 header bytes (offset, block size, name size) followed by the name.
        /// </summary>
        private class FileBlockRequest
        {
            public uint FileOffset;
            public ushort FileBlockSize;
            public ushort FileNameSize;
            public char[] FileName;

            public byte[] ToArray(int version)
            {
                var buffer = new byte[sizeof(uint) + sizeof(short) + sizeof(short) + FileNameSize];
                // The offset is written as its low 16 bits, then its high 16 bits; BitConverter
                // uses host byte order, so on a little-endian host this equals a plain
                // little-endian 32-bit value.
                var loWord = (ushort)(FileOffset & 0x0000FFFF);
                var hiWord = (ushort)((FileOffset & 0xFFFF0000) >> 16);

                Buffer.BlockCopy(BitConverter.GetBytes(loWord), 0, buffer, 0, sizeof(ushort));
                Buffer.BlockCopy(BitConverter.GetBytes(hiWord), 0, buffer, 2, sizeof(ushort));
                Buffer.BlockCopy(BitConverter.GetBytes(FileBlockSize), 0, buffer, 4, sizeof(ushort));
                Buffer.BlockCopy(BitConverter.GetBytes(FileNameSize), 0, buffer, 6, sizeof(ushort));

                if (version == 1)
                {
                    Buffer.BlockCopy(Encoding.Default.GetBytes(FileName), 0, buffer, 8, FileNameSize);
                }
                else
                {
                    Buffer.BlockCopy(Encoding.Unicode.GetBytes(FileName), 0, buffer, 8, FileNameSize);
                }

                return buffer;
            }
        }

        /// <summary>
        /// A block reply is a 2-byte size followed by that many data bytes; QueryNewFileBlock
        /// checks that they fit before calling FromArray.
        /// </summary>
        private class FileBlockAnswer
        {
            public ushort FileBlockSize;
            public byte[] FileData;

            public static FileBlockAnswer FromArray(byte[] buffer, int offset)
            {
                var data = new FileBlockAnswer { FileBlockSize = BitConverter.ToUInt16(buffer, offset) };
                data.FileData = new byte[data.FileBlockSize];
                Buffer.BlockCopy(buffer, offset + 2, data.FileData, 0, data.FileData.Length);
                return data;
            }
        }

        private class DeviceIdAnswer
        {
            public ushort DeviceIdSize;
            public char[] DeviceId;

            public static DeviceIdAnswer FromArray(byte[] buffer, int offset)
            {
                var data = new DeviceIdAnswer { DeviceIdSize = BitConverter.ToUInt16(buffer, offset) };
                // The device id is decoded with the system default encoding for both protocol
                // variants.
                data.DeviceId = Encoding.Default.GetString(buffer, offset + 2, data.DeviceIdSize).ToCharArray();
                return data;
            }
        }

        /// <summary>
        /// Builds a 16-bit checksum one byte at a time: shift left, add the byte into the low 8
        /// bits only, then XOR with 0x8005 if the top bit was set before the shift.
        /// </summary>
        private static ushort CalculateCRC(byte[] buffer, int position, int length)
        {
            var crc = 0;
            while (length-- > 0)
            {
                var bit = ((crc & 0x8000) != 0);
                crc <<= 1;
                // The carry out of the low byte and bit 16 are both dropped. E.g. over bytes 0x0B,
                // 0x01: 0 becomes 0x0B, then shifts to 0x16 and adds 1 to give 0x0017.
                crc = ((crc & 0xFF00) | ((crc + buffer[position++]) & 0xFF));
                if (bit)
                {
                    crc ^= 0x8005;
                }
            }
            return (ushort)crc;
        }

        /// <summary>
        /// True when the 2-byte size at sizeOffset and the bytes it announces all lie within the
        /// received length; the first test stops the size itself from being read past the data.
        /// </summary>
        private static bool FitsInReply(byte[] buffer, int length, int sizeOffset)
        {
            return (sizeOffset + sizeof(ushort) <= length) &&
                   (sizeOffset + sizeof(ushort) + BitConverter.ToUInt16(buffer, sizeOffset) <= length);
        }

        /// <summary>
        /// Counts 1, 2 … 255 and then wraps to 1, so after Open the first request carries 1 and no
        /// request carries 0.
        /// </summary>
        public byte IncrementCounter()
        {
            if (_counter < byte.MaxValue)
            {
                _counter++;
            }
            else
            {
                _counter = 1;
            }
            return _counter;
        }

        /// <summary>
        /// Accepts names starting with C_ or M_ with extension .DDD, or R_ with .EDK, all
        /// case-insensitive; e.g. c_x.ddd passes, R_x.DDD does not.
        /// </summary>
        public override bool IsDownloadableFile(string fileName)
        {
            return
                (fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase) && (string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0)) ||
                (fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase) && (string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0)) ||
                (fileName.StartsWith("R_", StringComparison.OrdinalIgnoreCase) && (string.Compare(Path.GetExtension(fileName), ".EDK", StringComparison.OrdinalIgnoreCase) == 0));
        }
    }
}
