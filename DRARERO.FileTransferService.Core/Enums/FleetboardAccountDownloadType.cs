namespace FileTransferService.Core.Enums
{
    /// <summary>
    /// Flags-like values: Drivers and Vehicles each have a bit that DriversAndVehicles holds both of.
    /// </summary>
    public enum FleetboardAccountDownloadType
    {
        NotSpecified = 0,
        Vehicles = 3,
        Drivers = 4,
        DriversAndVehicles = 7
    }
}
