/*
 * Checks the label conversions of FileReceiverType, ProxyType and FleetboardAccountDownloadType.
 * Every value must turn into a label and back into itself, and labels or values outside the known
 * set must throw ArgumentOutOfRangeException. A new Fleetboard account must ask for both drivers
 * and vehicles.
 */
using System;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.Core.Localization;
using global::FileTransferService.Core.Enums;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void LabelsRoundTrip()
        {
            foreach (FileReceiverType value in Enum.GetValues(typeof(FileReceiverType)))
                Assert.Equal(value, FileReceiverTypeLocalization.FileReceiverTypeFromString(FileReceiverTypeLocalization.FileReceiverTypeToString(value)));
            foreach (ProxyType value in Enum.GetValues(typeof(ProxyType)))
                Assert.Equal(value, ProxyTypeLocalization.ProxyTypeFromString(ProxyTypeLocalization.ProxyTypeToString(value)));
            // NotSpecified is left out because it has no label, and the next test expects its
            // conversion to throw.
            foreach (var value in new[] { FleetboardAccountDownloadType.Drivers, FleetboardAccountDownloadType.Vehicles, FleetboardAccountDownloadType.DriversAndVehicles })
                Assert.Equal(value, FleetboardAccountDownloadTypeLocalization.FleetboardAccountDownloadTypeFromString(FleetboardAccountDownloadTypeLocalization.FleetboardAccountDownloadTypeToString(value)));
            // This spelling, all in lower case, is accepted as the label for Web.
            Assert.Equal(FileReceiverType.Web, FileReceiverTypeLocalization.FileReceiverTypeFromString("za-arc web"));
        }

        [Fact]
        public void UnknownValuesThrow()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => FileReceiverTypeLocalization.FileReceiverTypeFromString(null));
            Assert.Throws<ArgumentOutOfRangeException>(() => ProxyTypeLocalization.ProxyTypeFromString(""));
            Assert.Throws<ArgumentOutOfRangeException>(() => FleetboardAccountDownloadTypeLocalization.FleetboardAccountDownloadTypeFromString(" Fahrer-Daten"));
            Assert.Throws<ArgumentOutOfRangeException>(() => FleetboardAccountDownloadTypeLocalization.FleetboardAccountDownloadTypeToString(FleetboardAccountDownloadType.NotSpecified));
            // 9 is cast into the enum without being a defined value, so converting it to text
            // throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => FileReceiverTypeLocalization.FileReceiverTypeToString((FileReceiverType)9));
        }

        [Fact]
        public void FleetboardDefaultDownloadTypeHoldsDriversAndVehicles()
        {
            var downloadType = new DRARERO.FileTransferService.Configuration.FleetboardAccount().DownloadType;
            // DownloadType is treated as flags: masking it with each single flag must give that
            // flag back, so the default has both bits set.
            Assert.Equal(FleetboardAccountDownloadType.Drivers, downloadType & FleetboardAccountDownloadType.Drivers);
            Assert.Equal(FleetboardAccountDownloadType.Vehicles, downloadType & FleetboardAccountDownloadType.Vehicles);
        }
    }
}
