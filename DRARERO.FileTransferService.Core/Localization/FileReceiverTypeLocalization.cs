/*
 * Maps each FileReceiverType value to a fixed label and parses that label back, so text written by
 * FileReceiverTypeToString reads back as the same value.
 */
using System;

namespace DRARERO.FileTransferService.Core.Localization {
    using DRARERO.FileTransferService.Core.Enums;

    public static class FileReceiverTypeLocalization {
        public static string FileReceiverTypeToString(FileReceiverType fileReceiverType) {
            if(fileReceiverType == FileReceiverType.Original)
                return "ZA-ARC";
            if(fileReceiverType == FileReceiverType.Web)
                return "ZA-ARC WEB";
            throw new ArgumentOutOfRangeException("fileReceiverType");
        }

        public static FileReceiverType FileReceiverTypeFromString(string value) {
            // The match is ordinal and ignores case, so "za-arc web" also gives Web. A null value
            // never compares equal to a label, so it falls through to the exception.
            if(String.Compare(value, "ZA-ARC", StringComparison.OrdinalIgnoreCase) == 0)
                return FileReceiverType.Original;
            if(String.Compare(value, "ZA-ARC WEB", StringComparison.OrdinalIgnoreCase) == 0)
                return FileReceiverType.Web;
            throw new ArgumentOutOfRangeException("value");
        }
    }
}
