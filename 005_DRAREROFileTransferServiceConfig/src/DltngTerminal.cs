using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using DRARERO.FileTransferService.Core.Enums;
using System.Web;

namespace DRARERO.FileTransferService.Configuration
{
    public class DltngTerminal : Terminal
    {
        #region Properties

        private class GetFileResponse
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("total_bytes")]
            public int TotalBytes { get; set; }

            [JsonProperty("bytes")]
            public string BytesAsBase64String { get; set; }

            public byte[] GetData() => Convert.FromBase64String(BytesAsBase64String);
        }

        public string KeyAsAes128EncodedBase64String; // internal

        public string Key
        {
            get
            {
                byte[] encodedBytes;
                try
                {
                    encodedBytes = Convert.FromBase64String(KeyAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    encodedBytes = null;
                }

                if (encodedBytes != null)
                {
                    return Aes128.Decode(encodedBytes);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                KeyAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value));
            }
        }
        #endregion

        public DltngTerminal() : base()
        {
            Key = "";
            Port = 8888;
        }

        public override void Open()
        {
        }

        public override void Close()
        {
        }

        public override void SetTime()
        {
        }

        public override IList<RemoteFile> GetFiles(string directory = null)
        {
            var files = new List<RemoteFile>();
            using (var getFilesClient = new WebClient())
            {
                getFilesClient.Headers.Add("key", Key);
                var data = JsonConvert.DeserializeObject<string[]>(getFilesClient.DownloadString($"http://{Address}:{Port}/api/list/?type=listfiles"));
                if (data.Length > 0)
                {
                    foreach (string fileName in data)
                    {
                        if (IsDownloadableFile(fileName))
                        {
                            files.Add(new RemoteFile(fileName, 0));
                        }
                    }
                }
            }
            return files;
        }

        public override byte[] DownloadFile(RemoteFile file)
        {
            using (var downloadFileClient = new WebClient())
            {
                downloadFileClient.Headers.Add("key", Key);
                var data = JsonConvert.DeserializeObject<GetFileResponse>(downloadFileClient.DownloadString($"http://{Address}:{Port}/api/list/?type=getfile&name={HttpUtility.UrlEncode(file.FileName)}"));
                if (data != null)
                {
                    return data.GetData();
                }
            }
            return null;
        }

        public override void DeleteFile(RemoteFile file)
        {
            using (var downloadFileClient = new WebClient())
            {
                downloadFileClient.Headers.Add("key", Key);
                downloadFileClient.UploadString($"http://{Address}:{Port}/api/list/?type=delete&name={HttpUtility.UrlEncode(file.FileName)}", "");
            }
        }

        public override string GetTerminalSpecificSerialNumber()
        {
            using (var getListClient = new WebClient())
            {
                getListClient.Headers.Add("key", Key);
                var data = JsonConvert.DeserializeObject<string[]>(getListClient.DownloadString($"http://{Address}:{Port}/api/list/?type=display"));
                if (data.Length >= 7)
                {
                    return GetSerialNumberFromMacAddress(data[6]);
                }
            }
            return null;
        }

        public override bool IsDownloadableFile(string fileName)
        {
            if (fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0 ||
                fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0 ||
                (fileName.StartsWith("RFID", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".CSV", StringComparison.OrdinalIgnoreCase) == 0))
            {
                return true;
            }
            return false;
        }

    }
}
