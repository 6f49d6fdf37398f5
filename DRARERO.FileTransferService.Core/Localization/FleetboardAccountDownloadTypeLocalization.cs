/*
 * Converts FleetboardAccountDownloadType values to German display labels and parses those labels
 * back. Both methods use the same three strings, so a label produced by one is accepted by the
 * other.
 */
using System;

namespace DRARERO.FileTransferService.Core.Localization {
    using global::FileTransferService.Core.Enums;

    public static class FleetboardAccountDownloadTypeLocalization {
        public static string FleetboardAccountDownloadTypeToString(FleetboardAccountDownloadType fleetboardAccountDownloadType) {
            if(FleetboardAccountDownloadType.Drivers == fleetboardAccountDownloadType)
                return "Fahrer-Daten";
            if(FleetboardAccountDownloadType.Vehicles == fleetboardAccountDownloadType)
                return "Fahrzeug-Daten";
            if(FleetboardAccountDownloadType.DriversAndVehicles == fleetboardAccountDownloadType)
                return "Fahrer- und Fahrzeug-Daten";
            // Any other value, such as an integer cast to the enum, ends here.
            throw new ArgumentOutOfRangeException("FleetboardAccountDownloadType");
        }

        public static FleetboardAccountDownloadType FleetboardAccountDownloadTypeFromString(string value) {
            if(String.Compare(value, "Fahrer-Daten", StringComparison.OrdinalIgnoreCase) == 0)
                return FleetboardAccountDownloadType.Drivers;
            if(String.Compare(value, "Fahrzeug-Daten", StringComparison.OrdinalIgnoreCase) == 0)
                return FleetboardAccountDownloadType.Vehicles;
            if(String.Compare(value, "Fahrer- und Fahrzeug-Daten", StringComparison.OrdinalIgnoreCase) == 0)
                return FleetboardAccountDownloadType.DriversAndVehicles;
            throw new ArgumentOutOfRangeException("value");
        }
    }
}
