/*
 * Keeps a service's settings in memory and converts them to and from an XML file kept per service
 * under the machine-wide application data folder. The static path helpers turn the service name
 * into the folder, archive and file paths, and the load, save and create methods all go through
 * them, so they agree on one location. LoadConfiguration starts from the constructor's defaults
 * and overwrites only the fields whose element is present and parses, giving null when the file
 * cannot be read at all. SaveConfiguration writes the same element names back, but it needs the
 * service folder to exist, and in this class only TryCreateConfiguration creates that folder. The
 * poll and delete intervals are held as text in two private fields: the getters interpret that
 * text with fallbacks, and the save writes it out exactly as stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using DRARERO.FileTransferService.Core.Enums;
using FleetboardAccountDownloadType = FileTransferService.Core.Enums.FleetboardAccountDownloadType;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// Holds all service settings in memory and maps them to and from one XML file per service. The
    /// file sits in the shared application data folder under a fixed vendor folder and a
    /// per-service folder. For a service named "Svc" the file is "...\Svc\Svc.Configuration.xml"
    /// and the default archive is "...\Svc\Archiv\".
    /// </summary>
    public class ServiceConfiguration
    {
        /// <summary>
        /// Appended to the service name to form the file name, so service "Svc" reads and writes
        /// "Svc.Configuration.xml". Load, save and create all build the name from this constant.
        /// Changing it moves every service to a new file name, and LoadConfiguration would then
        /// return null for an existing installation until the file is written again.
        /// </summary>
        private const string ServiceConfigurationFileExtension = ".Configuration.xml";
        /// <summary>
        /// Kept as text so a value read from the file can be written back unchanged, while the
        /// property getter applies the fallback.
        /// </summary>
        private string _pollIntervalAsString;
        /// <summary>
        /// Holds the day count as text and stays null until DeleteInterval is assigned. The getter
        /// parses it and the setter formats it with the invariant culture, so digits written by the
        /// setter, such as "14", read back as 14.
        /// </summary>
        private string _deleteIntervalAsString;

        /// <summary>
        /// Nothing is cached. Each read parses the backing text again, so the next read sees a
        /// value assigned through the setter or by the loader.
        /// </summary>
        public TimeSpan PollInterval
        {
            get
            {
                // Unreadable or unset text gives one minute rather than an exception, so the poll
                // loop always has an interval.
                if (!TimeSpan.TryParse(_pollIntervalAsString,out TimeSpan time))
                {
                    // TryParse sets time to zero when it fails, so the fallback must be assigned
                    // here. Without this line, unset or unreadable text would yield a zero
                    // interval instead of one minute.
                    time = new TimeSpan(0,1,0);
                }
                return time;
            }
            set
            {
                // TimeSpan.ToString() uses the constant "c" form, which does not depend on
                // culture. Five minutes becomes "00:05:00", and one day and two hours becomes
                // "1.02:00:00". TimeSpan.TryParse accepts those forms, so whole-second values
                // round-trip. A negative interval is stored and returned as it is, because no
                // clamping is applied here, unlike DeleteInterval.
                _pollIntervalAsString = value.ToString();
            }
        }

        /// <summary>
        /// The getter turns any stored text into a day count of 0 or more and never throws. For
        /// example, "7" gives 7, "-5" gives 0, and "abc" or null gives 30.
        /// </summary>
        public int DeleteInterval
        {
            get
            {
                // An unset value gives 30 days. A negative number is reported as 0, so callers
                // never see a negative day count.
                if (!int.TryParse(_deleteIntervalAsString,out int days))
                {
                    // int.TryParse leaves days at 0 when it fails, so without this line unreadable
                    // text would silently mean 0 days instead of 30.
                    days = 30;
                }

                if (days < 0)
                {
                    days = 0;
                }
                // The result always lies between 0 and int.MaxValue. A file value too large for an
                // int fails the loader's parse and leaves the backing text unset, so the getter
                // gives 30, not a huge day count.
                return days;
            }
            set
            {
                // The invariant culture keeps the stored text parseable by int.TryParse whatever
                // the current culture is.
                _deleteIntervalAsString = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The constructor sets Original. The loader replaces it only when the element text parses
        /// as a FileReceiverType, and the save writes the value back through ToString.
        /// </summary>
        public FileReceiverType FileReceiver { get; set; }
        /// <summary>
        /// The constructor fills this from GetServiceApplicationDataArchiveFolderPath, so by
        /// default it ends with a directory separator. A value loaded from the file is taken as
        /// written and may lack that separator, so code joining file names onto it should not rely
        /// on the separator being there.
        /// </summary>
        public string ArchivePath { get; set; }

        /// <summary>
        /// There is a single proxy setting, not a list. Its type, address, port, user and password
        /// text are saved as five child elements of one Proxy element and read back field by field
        /// into this object.
        /// </summary>
        public Proxy Proxy { get; set; }

        /// <summary>
        /// Each list entry becomes one child element on save and one object on load. Order is kept
        /// both ways, because the loader adds entries in document order and the save walks the list
        /// from first to last.
        /// </summary>
        public List<DtcoTerminal> DtcoTerminals { get; set; }

        public List<IndoorTerminal> IndoorTerminals { get; set; }

        public List<VdoSmartTerminal> VdoSmartTerminals { get; set; }

        public List<Folder> Folders { get; set; }

        public List<FleetboardAccount> FleetboardAccounts { get; set; }

        public List<LostAndFoundAccount> LostAndFoundAccounts { get; set; }

        public List<FtpServer> FtpServers { get; set; }

        public List<SftpServer> SftpServers { get; set; }

        /// <summary>
        /// The constructor assigns List instances to these four IList properties as well. The
        /// loader only calls Add and the save only enumerates, so the interface type makes no
        /// difference to this class.
        /// </summary>
        public IList<TachoEasyAccount> TachoEasyAccounts { get; set; }

        public IList<DrivingLicenseInspectionAccount> DrivingLicenseInspectionAccounts { get; set; }

        public IList<ManRioAccount> ManRioAccounts { get; set; }

        public IList<VolvoAccount> VolvoAccounts { get; set; }

        public List<UbinamAccount> UbinamAccounts { get; set; }

        public List<ScaniaAccount> ScaniaAccounts { get; set; }

        public List<OmniplusOnAccount> OmniplusOnAccounts { get; set; }

        public List<PeltalorAccount> PeltalorAccounts { get; set; }

        /// <summary>
        /// Holds a URL, a user, the password text and a long customer number. They are written as
        /// one WebService element with four children and read back into this same object.
        /// </summary>
        public WebService WebService { get; set; }

        /// <summary>
        /// Every list and sub-object is created here, so the loader and SaveConfiguration can add
        /// to and iterate them without null checks. DeleteInterval is left unset, and its getter
        /// then gives 30 days.
        /// </summary>
        public ServiceConfiguration(string serviceName)
        {
            // Assigning through the property stores "00:01:00" in the backing text, so even a
            // configuration that is never loaded saves a readable PollInterval.
            PollInterval = new TimeSpan(0,1,0);
            FileReceiver = FileReceiverType.Original;
            // The service name is used only here, for the default archive folder. The object does
            // not keep it, so SaveConfiguration needs the name passed again and can be given a
            // different one.
            ArchivePath = GetServiceApplicationDataArchiveFolderPath(serviceName);
            WebService = new WebService();
            Proxy = new Proxy();
            // Every list starts empty. A file that lacks a given list element therefore loads as
            // zero entries of that kind rather than as null.
            DtcoTerminals = new List<DtcoTerminal>();
            IndoorTerminals = new List<IndoorTerminal>();
            Folders= new List<Folder>();
            FleetboardAccounts = new List<FleetboardAccount>();
            FtpServers = new List<FtpServer>();
            SftpServers = new List<SftpServer>();
            LostAndFoundAccounts = new List<LostAndFoundAccount>();
            TachoEasyAccounts = new List<TachoEasyAccount>();
            DrivingLicenseInspectionAccounts = new List<DrivingLicenseInspectionAccount>();
            ManRioAccounts = new List<ManRioAccount>();
            VolvoAccounts = new List<VolvoAccount>();
            VdoSmartTerminals = new List<VdoSmartTerminal>();
            UbinamAccounts = new List<UbinamAccount>();
            ScaniaAccounts = new List<ScaniaAccount>();
            OmniplusOnAccounts = new List<OmniplusOnAccount>();
            PeltalorAccounts = new List<PeltalorAccount>();
        }

        /// <summary>
        /// Builds the per-service folder from the machine-wide application data folder, the fixed
        /// folder name and the service name, and always appends a separator. A null or empty
        /// service name adds nothing between the last two separators, so the path then ends in a
        /// doubled separator directly under the fixed folder.
        /// </summary>
        public static string GetServiceApplicationDataFolderPath(string serviceName)
        {
            // CommonApplicationData is the all-users folder, not a per-user profile folder, so
            // every account that runs the service resolves the same settings file.
            string commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The result ends with a directory separator, and
            // GetServiceApplicationDataArchiveFolderPath relies on that when it appends by plain
            // string concatenation.
            string filetransferServiceApplicationData = Path.Combine(commonApplicationData, "ralrino" + Path.DirectorySeparatorChar + serviceName + Path.DirectorySeparatorChar);

            // This only builds a string and creates no folder, so the path may not exist yet. In
            // this class only TryCreateConfiguration creates it.
            return filetransferServiceApplicationData;
        }


        /// <summary>
        /// Gives the default archive location that the constructor assigns to ArchivePath. It
        /// touches no disk, so the archive folder may not exist yet. For service "Svc" the result
        /// is the service folder followed by "Archiv" and a trailing separator.
        /// </summary>
        public static string GetServiceApplicationDataArchiveFolderPath(string serviceName)
        {
            string filetransferServiceApplicationData = GetServiceApplicationDataFolderPath(serviceName);
            // This is plain concatenation, which is correct only because the base path already
            // ends with a separator. The archive path also ends with one.
            string archiveFolderPath = filetransferServiceApplicationData + "Archiv" + Path.DirectorySeparatorChar;
            return archiveFolderPath;
        }

        /// <summary>
        /// Load, save and create all call this, so changing it moves all three together.
        /// Path.Combine inserts no second separator, because the folder path already ends with one.
        /// </summary>
        public static string GetServiceConfigurationFilePath(string serviceName)
        {
            // The file name repeats the service name, so each service keeps its own file inside
            // its own folder.
            return Path.Combine(GetServiceApplicationDataFolderPath(serviceName), serviceName + ServiceConfigurationFileExtension);
        }


        /// <summary>
        /// Builds a configuration from the service's XML settings file. It returns null on any
        /// failure, including a missing file, an access error or malformed XML, and also when the
        /// document has no root element. Callers must treat null as "no usable settings" and cannot
        /// tell these cases apart. Each element is optional. A missing or unparsable value keeps
        /// the default the constructor set, so one bad field never makes the whole load fail.
        /// </summary>
        public static ServiceConfiguration LoadConfiguration(string serviceName)
        {
            try
            {
                // The path is built inside the outer try, so an exception while building it also
                // ends in a null result rather than reaching the caller.
                string serviceConfigurationFilePath = GetServiceConfigurationFilePath(serviceName);

                // This stays null unless the loaded document has a root element, and in that case
                // the null is what the method returns.
                ServiceConfiguration serviceConfiguration = null;
                // It is declared outside the inner try so that the finally block can close it. It
                // stays null if XmlReader.Create throws, which is why the close uses the
                // null-conditional operator.
                XmlReader xmlReader = null;
                // Comments are skipped so they never appear among the child nodes of a list
                // element. Each child of a list element becomes one entry below, so a comment left
                // in the file would otherwise turn into an extra, empty terminal or account.
                var xmlReaderSettings = new XmlReaderSettings { IgnoreComments = true };
                try
                {
                    // XmlReader.Create opens the file for reading here. A missing file or folder
                    // throws, for example FileNotFoundException, and the outer catch turns that
                    // into null.
                    xmlReader = XmlReader.Create(serviceConfigurationFilePath, xmlReaderSettings);

                    var xmlDocument = new XmlDocument();
                    // The whole file is parsed before any field is read, so a syntax error
                    // anywhere, even after the last setting, discards everything and the method
                    // returns null. XmlDocument drops whitespace-only text between elements by
                    // default, which keeps the indentation written by SaveConfiguration out of the
                    // ChildNodes loops below.
                    xmlDocument.Load(xmlReader);

                    if (xmlDocument.DocumentElement != null)
                    {
                        // The constructor defaults are set first and then overwritten field by
                        // field. This order is why an absent element leaves a one-minute poll
                        // interval, the FleetBoard receiver and the default archive path in place.
                        serviceConfiguration = new ServiceConfiguration(serviceName);

                        var pollIntervalElement = xmlDocument.GetElementByTagName("PollInterval");
                        // Uses TimeSpan's own parsing, which matches the string form the
                        // PollInterval setter stores, for example "00:05:00" for five minutes.
                        // Text that does not parse leaves the one-minute default.
                        if (pollIntervalElement != null && TimeSpan.TryParse(pollIntervalElement.InnerText, out TimeSpan pollInterval))
                        {
                            // Assigning through the setter reformats the value, so "00:05" in the
                            // file, read as hours and minutes, is held as "00:05:00" and saved in
                            // that form next time.
                            serviceConfiguration.PollInterval = pollInterval;
                        }

                        var fileReceiverElement = xmlDocument.GetElementByTagName("FileReceiver");
                        // Enum.TryParse is case-sensitive here. It also accepts a plain number,
                        // even one that names no defined member.
                        if (fileReceiverElement != null && Enum.TryParse(fileReceiverElement.InnerText, out FileReceiverType fileReceiverType))
                        {
                            serviceConfiguration.FileReceiver = fileReceiverType;
                        }

                        var deleteIntervalElement = xmlDocument.GetElementByTagName("DeleteInterval");
                        // A negative number parses and is stored as written, but the
                        // DeleteInterval getter reports it as 0. Text that does not parse leaves
                        // the backing string unset, so the getter falls back to 30 days.
                        if (deleteIntervalElement != null && int.TryParse(deleteIntervalElement.InnerText, out int deleteInterval))
                        {
                            // The setter reformats the parsed number with the invariant culture,
                            // so "+7" in the file is held as "7" and saved that way.
                            serviceConfiguration.DeleteInterval = deleteInterval;
                        }

                        var archivePathElement = xmlDocument.GetElementByTagName("ArchivePath");
                        // The text is taken as it stands, even when empty. An empty ArchivePath
                        // element replaces the default archive folder with an empty path.
                        if (archivePathElement != null)
                        {
                            // No check is made here that the text is a valid path or that the
                            // folder exists. Any such problem shows up only where the archive path
                            // is used.
                            serviceConfiguration.ArchivePath = archivePathElement.InnerText;
                        }

                        var webServiceElement = xmlDocument.GetElementByTagName("WebService");
                        if (webServiceElement != null)
                        {
                            var urlElement = webServiceElement.GetElementByTagName("URL");
                            if (urlElement != null)
                            {
                                // URL and User are copied as plain text. Each is changed only when
                                // its own element exists, so a WebService element holding only a
                                // URL keeps the other values of a new WebService.
                                serviceConfiguration.WebService.URL = urlElement.InnerText;
                            }

                            var userElement = webServiceElement.GetElementByTagName("User");
                            if (userElement != null)
                            {
                                serviceConfiguration.WebService.User = userElement.InnerText;
                            }

                            var passwordElement = webServiceElement.GetElementByTagName("Password");
                            if (passwordElement != null)
                            {
                                // The password text is stored as it is found. No decoding happens
                                // while loading.
                                serviceConfiguration.WebService.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                            }

                            var customerElement = webServiceElement.GetElementByTagName("Customer");
                            // The web service customer is read as a long, while every terminal,
                            // folder and account customer below is read as an int. A value above
                            // 2147483647 loads here but would be dropped in those lists.
                            if (customerElement != null && long.TryParse(customerElement.InnerText, out long customer))
                            {
                                // For example, "123456" gives 123456. "12 345" or empty text leave
                                // the default, because long.TryParse rejects spaces between digits
                                // and empty input.
                                serviceConfiguration.WebService.Customer = customer;
                            }
                        }

                        var proxyElement = xmlDocument.GetElementByTagName("Proxy");
                        if (proxyElement != null)
                        {
                            var typeElement = proxyElement.GetElementByTagName("Type");
                            // The Type text must match a ProxyType member name with the same
                            // letter case, or be a number. Otherwise the proxy keeps the Type of a
                            // new Proxy.
                            if (typeElement != null && Enum.TryParse(typeElement.InnerText, out ProxyType proxyType))
                            {
                                serviceConfiguration.Proxy.Type = proxyType;
                            }

                            var addressElement = proxyElement.GetElementByTagName("Address");
                            if (addressElement != null)
                            {
                                // The address is kept as text. No host name or IP format is
                                // checked while loading.
                                serviceConfiguration.Proxy.Address = addressElement.InnerText;
                            }

                            var portElement = proxyElement.GetElementByTagName("Port");
                            // Ports are read as ushort, so only 0 to 65535 is accepted. A larger,
                            // negative or non-numeric value leaves the port at its default.
                            if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                            {
                                serviceConfiguration.Proxy.Port = port;
                            }

                            var userElement = proxyElement.GetElementByTagName("User");
                            if (userElement != null)
                            {
                                // The user and the password text are copied as found, like the web
                                // service credentials. Nothing in this class decodes the password
                                // text on load or encodes it on save.
                                serviceConfiguration.Proxy.User = userElement.InnerText;
                            }

                            var passwordElement = proxyElement.GetElementByTagName("Password");
                            if (passwordElement != null)
                            {
                                serviceConfiguration.Proxy.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                            }
                        }

                        var dtcoTerminalsElement = xmlDocument.GetElementByTagName("DtcoTerminals");
                        if (dtcoTerminalsElement != null)
                        {
                            // Every child node becomes one terminal, whatever its element name.
                            // Because only its sub-elements are looked up, a terminal missing all
                            // of them is still added with default values.
                            foreach (XmlNode xmlNode in dtcoTerminalsElement.ChildNodes)
                            {
                                // A fresh terminal is built for each child node, so values from
                                // one terminal never carry into the next. Anything missing keeps
                                // the defaults of a new DtcoTerminal.
                                var dtcoTerminal = new DtcoTerminal();

                                var nameElement = xmlNode.GetElementByTagName("Name");
                                if (nameElement != null)
                                {
                                    // Name is neither required nor checked for uniqueness, so two
                                    // terminals with the same name load as two separate entries.
                                    dtcoTerminal.Name = nameElement.InnerText;
                                }

                                var addressElement = xmlNode.GetElementByTagName("Address");
                                if (addressElement != null)
                                {
                                    dtcoTerminal.Address = addressElement.InnerText;
                                }

                                var portElement = xmlNode.GetElementByTagName("Port");
                                if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                                {
                                    dtcoTerminal.Port = port;
                                }

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    dtcoTerminal.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    dtcoTerminal.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                // An empty or non-numeric Customer leaves the nullable customer
                                // unset. This is how the empty text written for "no customer"
                                // reads back as no customer.
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    dtcoTerminal.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    dtcoTerminal.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                var httpPortElement = xmlNode.GetElementByTagName("HttpPort");
                                // HttpPort exists only for DTCO terminals. The other terminal
                                // kinds neither read nor write it.
                                if (httpPortElement != null && ushort.TryParse(httpPortElement.InnerText, out ushort httpPort))
                                {
                                    dtcoTerminal.HttpPort = httpPort;
                                }

                                serviceConfiguration.DtcoTerminals.Add(dtcoTerminal);
                            }
                        }


                        var indoorTerminalsElement = xmlDocument.GetElementByTagName("IndoorTerminals");
                        if (indoorTerminalsElement != null)
                        {
                            // Indoor terminals carry no credentials. Only name, address, port,
                            // customer and organizational unit are read, which matches the five
                            // elements SaveConfiguration writes for them.
                            foreach (XmlNode xmlNode in indoorTerminalsElement.ChildNodes)
                            {
                                var indoorTerminal = new IndoorTerminal();

                                var nameElement = xmlNode.GetElementByTagName("Name");
                                if (nameElement != null)
                                {
                                    indoorTerminal.Name = nameElement.InnerText;
                                }

                                var addressElement = xmlNode.GetElementByTagName("Address");
                                if (addressElement != null)
                                {
                                    indoorTerminal.Address = addressElement.InnerText;
                                }

                                var portElement = xmlNode.GetElementByTagName("Port");
                                if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                                {
                                    indoorTerminal.Port = port;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    indoorTerminal.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    indoorTerminal.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.IndoorTerminals.Add(indoorTerminal);
                            }
                        }


                        var vdoSmartsElement = xmlDocument.GetElementByTagName("VdoSmartTerminals");
                        if (vdoSmartsElement != null)
                        {
                            // These terminals follow the indoor terminal pattern and add a DltKey.
                            // They have no User or Password element.
                            foreach (XmlNode xmlNode in vdoSmartsElement.ChildNodes)
                            {
                                var vdoSmart = new VdoSmartTerminal();

                                var nameElement = xmlNode.GetElementByTagName("Name");
                                if (nameElement != null)
                                {
                                    vdoSmart.Name = nameElement.InnerText;
                                }

                                var addressElement = xmlNode.GetElementByTagName("Address");
                                if (addressElement != null)
                                {
                                    vdoSmart.Address = addressElement.InnerText;
                                }

                                var portElement = xmlNode.GetElementByTagName("Port");
                                if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                                {
                                    vdoSmart.Port = port;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    vdoSmart.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    vdoSmart.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                // The DLT key is kept in its stored text form, the same way as
                                // passwords.
                                var dltKeyElement = xmlNode.GetElementByTagName("DltKey");
                                if (dltKeyElement != null)
                                {
                                    vdoSmart.DltKeyAsAes128EncodedBase64String = dltKeyElement.InnerText;
                                }

                                serviceConfiguration.VdoSmartTerminals.Add(vdoSmart);
                            }
                        }

                        var foldersElement = xmlDocument.GetElementByTagName("Folders");
                        if (foldersElement != null)
                        {
                            // Each child of Folders becomes a folder entry. A folder without a
                            // Path element keeps the default path of a new Folder.
                            foreach (XmlNode xmlNode in foldersElement.ChildNodes)
                            {
                                var folder = new Folder();

                                var pathElement = xmlNode.GetElementByTagName("Path");
                                if (pathElement != null)
                                {
                                    // Path is taken as written. Whether the folder exists is not
                                    // checked here, and an empty Path element sets an empty path
                                    // instead of keeping the default.
                                    folder.Path = pathElement.InnerText;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    
                                    folder.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    folder.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.Folders.Add(folder);
                            }
                        }

                        var fleetboardAccountElement = xmlDocument.GetElementByTagName("FleetboardAccounts");
                        if (fleetboardAccountElement != null)
                        {
                            // These accounts differ from the other kinds in three DateTime fields
                            // and a download type. All their other fields follow the same rule as
                            // elsewhere: assign only when present and parsable.
                            foreach (XmlNode xmlNode in fleetboardAccountElement.ChildNodes)
                            {
                                var account = new FleetboardAccount();

                                var fleetNameElement = xmlNode.GetElementByTagName("FleetName");
                                if (fleetNameElement != null)
                                {
                                    account.FleetName = fleetNameElement.InnerText;
                                }

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                // The three access timestamps are always assigned, unlike the
                                // other fields. Any unreadable or missing value becomes
                                // DateTime.MinValue, which the rest of the service sees as "never
                                // accessed".
                                var lastAccessElement = xmlNode.GetElementByTagName("LastAccess");
                                if (lastAccessElement != null)
                                {
                                    // The exact pattern is tried first because SaveConfiguration
                                    // writes this same pattern with the current culture. In a .NET
                                    // custom format ':' stands for the culture's time separator,
                                    // so a file written under one culture is only read back
                                    // exactly under a culture with the same separator. For example
                                    // "05.03.2021 14:07:09" means 5 March, day first.
                                    if (DateTime.TryParseExact(lastAccessElement.InnerText,
                                        "dd.MM.yyyy HH:mm:ss",
                                        CultureInfo.CurrentCulture,
                                        DateTimeStyles.None, out DateTime lastAccess))
                                    {
                                        // With DateTimeStyles.None and no zone in the text, the
                                        // parsed value has DateTimeKind.Unspecified. No time zone
                                        // conversion happens on load or save, so the clock time
                                        // written is the clock time read back.
                                        account.LastAccess = lastAccess;
                                    }
                                    else if (DateTime.TryParse(lastAccessElement.InnerText,
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out lastAccess))
                                    {
                                        // This fallback accepts other layouts when the exact
                                        // pattern fails, for example ISO 8601 text in the
                                        // yyyy-MM-ddTHH:mm:ss form.
                                        account.LastAccess = lastAccess;
                                    }
                                    else
                                    {
                                        account.LastAccess = DateTime.MinValue;
                                    }
                                }
                                else
                                {
                                    account.LastAccess = DateTime.MinValue;
                                }

                                // This follows the same two-step parse and MinValue fallback as
                                // LastAccess.
                                var lastCardDataAccessElement = xmlNode.GetElementByTagName("LastCardDataAccess");
                                if (lastCardDataAccessElement != null)
                                {
                                    if (DateTime.TryParseExact(lastCardDataAccessElement.InnerText,
                                        "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture,
                                        DateTimeStyles.None, out DateTime lastCardDataAccess))
                                    {
                                        account.LastCardDataAccess = lastCardDataAccess;
                                    }
                                    else if (DateTime.TryParse(lastCardDataAccessElement.InnerText,
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out lastCardDataAccess))
                                    {
                                        account.LastCardDataAccess = lastCardDataAccess;
                                    }
                                    else
                                    {
                                        account.LastCardDataAccess = DateTime.MinValue;
                                    }
                                }
                                else
                                {
                                    account.LastCardDataAccess = DateTime.MinValue;
                                }

                                // This follows the same two-step parse and MinValue fallback as
                                // LastAccess.
                                var lastMassDataAccessElement = xmlNode.GetElementByTagName("LastMassDataAccess");
                                if (lastMassDataAccessElement != null)
                                {
                                    if (DateTime.TryParseExact(lastMassDataAccessElement.InnerText,
                                        "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture,
                                        DateTimeStyles.None, out DateTime lastMassDataAccess))
                                    {
                                        account.LastMassDataAccess = lastMassDataAccess;
                                    }
                                    else if (DateTime.TryParse(lastMassDataAccessElement.InnerText,
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out lastMassDataAccess))
                                    {
                                        account.LastMassDataAccess = lastMassDataAccess;
                                    }
                                    else
                                    {
                                        account.LastMassDataAccess = DateTime.MinValue;
                                    }
                                }
                                else
                                {
                                    account.LastMassDataAccess = DateTime.MinValue;
                                }

                                var downloadTypeElement = xmlNode.GetElementByTagName("DownloadType");
                                // A download type that does not parse leaves the account's own
                                // default download type.
                                if (downloadTypeElement != null &&
                                    Enum.TryParse(downloadTypeElement.InnerText, out FleetboardAccountDownloadType downloadType))
                                {
                                    // The save writes the member name, so renaming a
                                    // FleetboardAccountDownloadType member makes existing files
                                    // fail this parse, and those accounts fall back to the
                                    // account's own default.
                                    account.DownloadType = downloadType;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.FleetboardAccounts.Add(account);
                            }
                        }

                        var ftpServersElement = xmlDocument.GetElementByTagName("FtpServers");
                        if (ftpServersElement != null)
                        {
                            // FTP servers are the only kind with an Encryption flag. The SFTP
                            // block below reads the same fields except Encryption.
                            foreach (XmlNode xmlNode in ftpServersElement.ChildNodes)
                            {
                                var ftpServer = new FtpServer();

                                var nameElement = xmlNode.GetElementByTagName("Name");
                                if (nameElement != null)
                                {
                                    ftpServer.Name = nameElement.InnerText;
                                }

                                var addressElement = xmlNode.GetElementByTagName("Address");
                                if (addressElement != null)
                                {
                                    ftpServer.Address = addressElement.InnerText;
                                }

                                var portElement = xmlNode.GetElementByTagName("Port");
                                if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                                {
                                    ftpServer.Port = port;
                                }

                                var encryptionElement = xmlNode.GetElementByTagName("Encryption");
                                // bool.TryParse accepts "True" or "False" in any letter case and
                                // ignores surrounding whitespace. That covers the "True"/"False"
                                // text written on save.
                                if (encryptionElement != null && bool.TryParse(encryptionElement.InnerText, out bool encryption))
                                {
                                    ftpServer.Encryption = encryption;
                                }

                                var directoryElement = xmlNode.GetElementByTagName("Directory");
                                if (directoryElement != null)
                                {
                                    // Directory is the remote path as written. An empty element
                                    // sets it to empty text rather than keeping the default.
                                    ftpServer.Directory = directoryElement.InnerText;
                                }

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    ftpServer.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    ftpServer.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    ftpServer.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    ftpServer.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.FtpServers.Add(ftpServer);
                            }
                        }

                        var sftpServersElement = xmlDocument.GetElementByTagName("SftpServers");
                        if (sftpServersElement != null)
                        {
                            // This list is built the same way as the FTP list, one server per
                            // child node, but without an Encryption value.
                            foreach (XmlNode xmlNode in sftpServersElement.ChildNodes)
                            {
                                var sftpServer = new SftpServer();

                                var nameElement = xmlNode.GetElementByTagName("Name");
                                if (nameElement != null)
                                {
                                    sftpServer.Name = nameElement.InnerText;
                                }

                                var addressElement = xmlNode.GetElementByTagName("Address");
                                if (addressElement != null)
                                {
                                    sftpServer.Address = addressElement.InnerText;
                                }

                                var portElement = xmlNode.GetElementByTagName("Port");
                                if (portElement != null && ushort.TryParse(portElement.InnerText, out ushort port))
                                {
                                    sftpServer.Port = port;
                                }

                                var directoryElement = xmlNode.GetElementByTagName("Directory");
                                if (directoryElement != null)
                                {
                                    sftpServer.Directory = directoryElement.InnerText;
                                }

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    sftpServer.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    sftpServer.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    sftpServer.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    sftpServer.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.SftpServers.Add(sftpServer);
                            }
                        }

                        var lostAndFoundElement = xmlDocument.GetElementByTagName("LostAndFoundAccounts");
                        if (lostAndFoundElement != null)
                        {
                            // Lost and found accounts and the next list share one layout: user,
                            // password text, a FileIndex number, customer and organizational unit.
                            foreach (XmlNode xmlNode in lostAndFoundElement.ChildNodes)
                            {
                                var account = new LostAndFoundAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var fileIndexElement = xmlNode.GetElementByTagName("FileIndex");
                                // FileIndex keeps the default of a new account when it is missing
                                // or not an int.
                                if (fileIndexElement != null && int.TryParse(fileIndexElement.InnerText, out int fileIndex))
                                {

                                    // Any int is accepted here, negative values included, and no
                                    // lower bound is applied.
                                    account.FileIndex = fileIndex;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.LostAndFoundAccounts.Add(account);
                            }
                        }

                        var ubinamElement = xmlDocument.GetElementByTagName("UbinamAccounts");
                        if (ubinamElement != null)
                        {
                            // This list uses the same fields and rules as the lost and found
                            // accounts above. It reads them into UbinamAccount objects and adds
                            // them in document order.
                            foreach (XmlNode xmlNode in ubinamElement.ChildNodes)
                            {
                                var account = new UbinamAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var fileIndexElement = xmlNode.GetElementByTagName("FileIndex");
                                if (fileIndexElement != null && int.TryParse(fileIndexElement.InnerText, out int fileIndex))
                                {

                                    account.FileIndex = fileIndex;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {

                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.UbinamAccounts.Add(account);
                            }
                        }


                        var tachoEasyAccountsElement = xmlDocument.GetElementByTagName("TachoEasyAccounts");
                        if (tachoEasyAccountsElement != null)
                        {
                            // Each account of this kind holds one download timestamp. The list is
                            // typed as IList, so Add goes through the interface to the List the
                            // constructor created.
                            foreach (XmlNode xmlNode in tachoEasyAccountsElement.ChildNodes)
                            {
                                var account = new TachoEasyAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var downloadFileTimestampElement = xmlNode.GetElementByTagName("DownloadFileTimestamp");
                                // Download timestamps are unsigned 32-bit numbers. A negative
                                // value or one above 4294967295 is rejected and leaves the
                                // default.
                                if (downloadFileTimestampElement != null &&
                                    uint.TryParse(downloadFileTimestampElement.InnerText,
                                        out uint downloadFileTimestamp))
                                {
                                    // The number is kept as a raw uint, and nothing here converts
                                    // it to a date. For example, "1500" loads as 1500 and is
                                    // written back with the same digits.
                                    account.DownloadFileTimestamp = downloadFileTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.TachoEasyAccounts.Add(account);
                            }
                        }

                        var drivingLicenseInspectionElement = xmlDocument.GetElementByTagName("DrivingLicenseInspectionAccounts");
                        if (drivingLicenseInspectionElement != null)
                        {
                            // This block has the same shape as the one above, but its timestamp
                            // element is DrivingLicenseInspectionTimestamp. It also rejects text
                            // outside the uint range.
                            foreach (XmlNode xmlNode in drivingLicenseInspectionElement.ChildNodes)
                            {
                                var account = new DrivingLicenseInspectionAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var drivingLicenseInspectionTimestampElement = xmlNode.GetElementByTagName("DrivingLicenseInspectionTimestamp");
                                if (drivingLicenseInspectionTimestampElement != null &&
                                    uint.TryParse(drivingLicenseInspectionTimestampElement.InnerText,
                                        out uint drivingLicenseInspectionTimestamp))
                                {
                                    account.DrivingLicenseInspectionTimestamp = drivingLicenseInspectionTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.DrivingLicenseInspectionAccounts.Add(account);
                            }
                        }

                        var manRioAccountsElement = xmlDocument.GetElementByTagName("ManRioAccounts");
                        if (manRioAccountsElement != null)
                        {
                            // These accounts have no user or password. They are identified by
                            // IntegrationID and keep one download timestamp.
                            foreach (XmlNode xmlNode in manRioAccountsElement.ChildNodes)
                            {
                                var account = new ManRioAccount();

                                var integrationIDElement = xmlNode.GetElementByTagName("IntegrationID");
                                // IntegrationID accepts the usual GUID layouts. An unreadable
                                // value leaves the account's default ID.
                                if (integrationIDElement != null && Guid.TryParse(integrationIDElement.InnerText, out Guid integrationID))
                                {
                                    // A GUID written in braces also parses. It is written back
                                    // without braces, because the save uses the default format.
                                    account.IntegrationID = integrationID;
                                }

                                var downloadFileTimestampElement = xmlNode.GetElementByTagName("DownloadFileTimestamp");
                                if (downloadFileTimestampElement != null && uint.TryParse(downloadFileTimestampElement.InnerText, out uint downloadFileTimestamp))
                                {      
                                    account.DownloadFileTimestamp = downloadFileTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.ManRioAccounts.Add(account);
                            }
                        }


                        var volvoAccountsElement = xmlDocument.GetElementByTagName("VolvoAccounts");
                        if (volvoAccountsElement != null)
                        {
                            // These accounts use a user, password text and one download timestamp.
                            // Each block creates its own account type.
                            foreach (XmlNode xmlNode in volvoAccountsElement.ChildNodes)
                            {
                                var account = new VolvoAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var downloadFileTimestampElement = xmlNode.GetElementByTagName("DownloadFileTimestamp");
                                if (downloadFileTimestampElement != null && uint.TryParse(downloadFileTimestampElement.InnerText, out uint downloadFileTimestamp))
                                {
                                    account.DownloadFileTimestamp = downloadFileTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.VolvoAccounts.Add(account);
                            }
                        }

                        var scaniaAccountsElement = xmlDocument.GetElementByTagName("ScaniaAccounts");
                        if (scaniaAccountsElement != null)
                        {
                            // The parent element alone decides the account type, because child
                            // element names are never checked. An entry placed under this parent
                            // loads as this kind even if its own element name belongs to another
                            // list.
                            foreach (XmlNode xmlNode in scaniaAccountsElement.ChildNodes)
                            {
                                var account = new ScaniaAccount();

                                var userElement = xmlNode.GetElementByTagName("User");
                                if (userElement != null)
                                {
                                    account.User = userElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var downloadFileTimestampElement = xmlNode.GetElementByTagName("DownloadFileTimestamp");
                                if (downloadFileTimestampElement != null && uint.TryParse(downloadFileTimestampElement.InnerText, out uint downloadFileTimestamp))
                                {
                                    account.DownloadFileTimestamp = downloadFileTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.ScaniaAccounts.Add(account);
                            }
                        }


                        var omniplusOnAccountsElement = xmlDocument.GetElementByTagName("OmniplusOnAccounts");
                        if (omniplusOnAccountsElement != null)
                        {
                            // These accounts authenticate with a client ID and client secret text
                            // instead of a user and password. They keep separate timestamps for
                            // driver and vehicle downloads.
                            foreach (XmlNode xmlNode in omniplusOnAccountsElement.ChildNodes)
                            {
                                var account = new OmniplusOnAccount();

                                var clientIDElement = xmlNode.GetElementByTagName("ClientID");
                                if (clientIDElement != null)
                                {
                                    account.ClientID = clientIDElement.InnerText;
                                }

                                var clientSecretElement = xmlNode.GetElementByTagName("ClientSecret");
                                if (clientSecretElement != null)
                                {
                                    // The secret is stored in its file text form, as passwords
                                    // are, and nothing decodes it here.
                                    account.ClientSecretAsAes128EncodedBase64String = clientSecretElement.InnerText;
                                }

                                var driverDownloadFileTimestampElement = xmlNode.GetElementByTagName("DriverDownloadFileTimestamp");
                                // Driver and vehicle timestamps are read independently, so one can
                                // be valid while the other keeps its default.
                                if (driverDownloadFileTimestampElement != null && uint.TryParse(driverDownloadFileTimestampElement.InnerText, out uint driverDownloadFileTimestamp))
                                {
                                    account.DriverDownloadFileTimestamp = driverDownloadFileTimestamp;
                                }

                                var vehicleDownloadFileTimestampElement = xmlNode.GetElementByTagName("VehicleDownloadFileTimestamp");
                                if (vehicleDownloadFileTimestampElement != null && uint.TryParse(vehicleDownloadFileTimestampElement.InnerText, out uint vehicleDownloadFileTimestamp))
                                {
                                    account.VehicleDownloadFileTimestamp = vehicleDownloadFileTimestamp;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.OmniplusOnAccounts.Add(account);
                            }
                        }

                        var peltalorAccountsElement = xmlDocument.GetElementByTagName("PeltalorAccounts");
                        if (peltalorAccountsElement != null)
                        {
                            // These accounts read UserName rather than User, and they add a
                            // CustomerName text next to the numeric Customer. A file that uses
                            // User here leaves the user name at its default.
                            foreach (XmlNode xmlNode in peltalorAccountsElement.ChildNodes)
                            {
                                var account = new PeltalorAccount();

                                var userNameElement = xmlNode.GetElementByTagName("UserName");
                                if (userNameElement != null)
                                {
                                    account.UserName = userNameElement.InnerText;
                                }

                                var passwordElement = xmlNode.GetElementByTagName("Password");
                                if (passwordElement != null)
                                {
                                    account.PasswordAsAes128EncodedBase64String = passwordElement.InnerText;
                                }

                                var customerNameElement = xmlNode.GetElementByTagName("CustomerName");
                                if (customerNameElement != null)
                                {
                                    // CustomerName is free text and independent of the numeric
                                    // Customer. Both can be set, and neither is derived from the
                                    // other here.
                                    account.CustomerName = customerNameElement.InnerText;
                                }

                                var customerElement = xmlNode.GetElementByTagName("Customer");
                                if (customerElement != null && int.TryParse(customerElement.InnerText, out int customer))
                                {
                                    account.Customer = customer;
                                }

                                var organizationalUnitElement = xmlNode.GetElementByTagName("OrganizationalUnitName");
                                if (organizationalUnitElement != null)
                                {
                                    account.OrganizationalUnitName = organizationalUnitElement.InnerText;
                                }

                                serviceConfiguration.PeltalorAccounts.Add(account);
                            }
                        }

                    }
                }
                finally
                {
                    // The reader is closed even when parsing throws. The exception then reaches
                    // the outer catch and becomes a null result.
                    xmlReader?.Close();
                }

                // This is reached only when no exception occurred. It holds either the loaded
                // configuration or null when the document had no root element.
                return serviceConfiguration;
            }
            catch
            {
                // The exception is discarded without being logged, so the caller sees only null. A
                // configuration partly filled before the failure is dropped along with it.
                return null;
            }
        }


        /// <summary>
        /// Writes every setting back to the service's settings file, replacing its content. Unlike
        /// loading, this does not catch exceptions: a missing folder, an access error or a null
        /// list makes it throw. The element names and layout must stay in step with
        /// LoadConfiguration, or saved values will silently fall back to defaults on the next load.
        /// </summary>
        public void SaveConfiguration(string serviceName)
        {
            // The name passed here decides which file is written. It need not match the name used
            // when this object was constructed or loaded.
            string serviceConfigurationFilePath = GetServiceConfigurationFilePath(serviceName);

            XmlWriter xmlWriter = null;
            // Indent changes only the layout. Whitespace between elements is dropped again on
            // load, so the loader sees the same element nodes either way.
            var xmlWriterSettings = new System.Xml.XmlWriterSettings { Indent = true };
            try
            {
                // The writer opens the target file here, before the document is built, and holds
                // it until the finally block.
                xmlWriter = XmlWriter.Create(serviceConfigurationFilePath, xmlWriterSettings);

                // The element order in the file follows the order of the AppendChild calls below.
                // The loader asks for each element by name rather than reading them in sequence.
                var xmlDocument = new XmlDocument();
                xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);

                // LoadConfiguration never checks the root name. It only requires that some root
                // element exists.
                XmlElement serviceConfigurationElement = xmlDocument.CreateElement("ServiceConfiguration");
                xmlDocument.AppendChild(serviceConfigurationElement);

                XmlElement pollIntervalElement = xmlDocument.CreateElement("PollInterval");
                // The raw backing string is written rather than the parsed TimeSpan. Whatever text
                // the setter stored is saved as it is.
                pollIntervalElement.InnerText = _pollIntervalAsString;
                serviceConfigurationElement.AppendChild(pollIntervalElement);

                XmlElement fileReceiverElement = xmlDocument.CreateElement("FileReceiver");
                // For a defined member, ToString gives the member name, for example "Original",
                // which Enum.TryParse reads back. A value with no defined member is written as its
                // number.
                fileReceiverElement.InnerText = FileReceiver.ToString();
                serviceConfigurationElement.AppendChild(fileReceiverElement);

                XmlElement deleteIntervalElement = xmlDocument.CreateElement("DeleteInterval");
                // The raw backing string is written, not the getter value. If DeleteInterval was
                // never set, for example on a configuration built only by the constructor, this
                // element is saved empty and reads back as 30 days through the getter. A negative
                // value is saved as it is, even though the getter reports 0.
                deleteIntervalElement.InnerText = _deleteIntervalAsString;
                serviceConfigurationElement.AppendChild(deleteIntervalElement);

                XmlElement archivePathElement = xmlDocument.CreateElement("ArchivePath");
                // The default archive folder is written in full. After the next load, ArchivePath
                // therefore comes from the file rather than from
                // GetServiceApplicationDataArchiveFolderPath.
                archivePathElement.InnerText = ArchivePath;
                serviceConfigurationElement.AppendChild(archivePathElement);

                // The WebService and Proxy elements are written even when all their fields hold
                // defaults, so a file saved here always contains both.
                XmlElement webServiceElement = xmlDocument.CreateElement("WebService");
                serviceConfigurationElement.AppendChild(webServiceElement);

                XmlElement urlElement = xmlDocument.CreateElement("URL");
                urlElement.InnerText = this.WebService.URL;
                webServiceElement.AppendChild(urlElement);

                XmlElement webServiceUserElement = xmlDocument.CreateElement("User");
                webServiceUserElement.InnerText = this.WebService.User;
                webServiceElement.AppendChild(webServiceUserElement);

                XmlElement webServicePasswordElement = xmlDocument.CreateElement("Password");
                // The password text goes out exactly as held in memory, so the load copies it back
                // unchanged into the same property.
                webServicePasswordElement.InnerText = this.WebService.PasswordAsAes128EncodedBase64String;
                webServiceElement.AppendChild(webServicePasswordElement);

                XmlElement customerElement = xmlDocument.CreateElement("Customer");
                // The invariant culture keeps the number free of culture-specific formatting, so
                // long.TryParse reads it back.
                customerElement.InnerText = this.WebService.Customer.ToString(CultureInfo.InvariantCulture);
                webServiceElement.AppendChild(customerElement);

                XmlElement proxyElement = xmlDocument.CreateElement("Proxy");
                serviceConfigurationElement.AppendChild(proxyElement);

                XmlElement proxyTypeElement = xmlDocument.CreateElement("Type");
                // The enum member name is written, which is the form Enum.TryParse expects on
                // load.
                proxyTypeElement.InnerText = Proxy.Type.ToString();
                proxyElement.AppendChild(proxyTypeElement);

                XmlElement proxyAddressElement = xmlDocument.CreateElement("Address");
                proxyAddressElement.InnerText = Proxy.Address;
                proxyElement.AppendChild(proxyAddressElement);

                XmlElement proxyPortElement = xmlDocument.CreateElement("Port");
                // The port is written as invariant digits from 0 to 65535, for example "8080".
                // This is exactly the range the ushort parse accepts on load.
                proxyPortElement.InnerText = Proxy.Port.ToString(CultureInfo.InvariantCulture);
                proxyElement.AppendChild(proxyPortElement);

                XmlElement proxyUserElement = xmlDocument.CreateElement("User");
                proxyUserElement.InnerText = Proxy.User;
                proxyElement.AppendChild(proxyUserElement);

                XmlElement proxyPasswordElement = xmlDocument.CreateElement("Password");
                proxyPasswordElement.InnerText = Proxy.PasswordAsAes128EncodedBase64String;
                proxyElement.AppendChild(proxyPasswordElement);


                XmlElement dtcoTerminalsElement = xmlDocument.CreateElement("DtcoTerminals");
                serviceConfigurationElement.AppendChild(dtcoTerminalsElement);

                // Each terminal becomes a DtcoTerminal element. The loader ignores this child name
                // and looks only inside it, so only the names of the inner elements must stay in
                // step with the loader.
                foreach (DtcoTerminal dtcoTerminal in DtcoTerminals)
                {
                    var dtcoTerminalElement = xmlDocument.CreateElement("DtcoTerminal");

                    XmlElement nameElement = xmlDocument.CreateElement("Name");
                    nameElement.InnerText = dtcoTerminal.Name;
                    dtcoTerminalElement.AppendChild(nameElement);

                    XmlElement dtcoTerminalAddressElement = xmlDocument.CreateElement("Address");
                    dtcoTerminalAddressElement.InnerText = dtcoTerminal.Address;
                    dtcoTerminalElement.AppendChild(dtcoTerminalAddressElement);

                    XmlElement dtcoTerminalPortElement = xmlDocument.CreateElement("Port");
                    dtcoTerminalPortElement.InnerText = dtcoTerminal.Port.ToString(CultureInfo.InvariantCulture);
                    dtcoTerminalElement.AppendChild(dtcoTerminalPortElement);

                    XmlElement dtcoTerminalUserElement = xmlDocument.CreateElement("User");
                    dtcoTerminalUserElement.InnerText = dtcoTerminal.User;
                    dtcoTerminalElement.AppendChild(dtcoTerminalUserElement);

                    XmlElement dtcoTerminalPasswordElement = xmlDocument.CreateElement("Password");
                    dtcoTerminalPasswordElement.InnerText = dtcoTerminal.PasswordAsAes128EncodedBase64String;
                    dtcoTerminalElement.AppendChild(dtcoTerminalPasswordElement);

                    XmlElement dtcoTerminalCustomerElement = xmlDocument.CreateElement("Customer");
                    // An empty element marks "no customer". On load the int parse fails, so the
                    // customer stays null.
                    dtcoTerminalCustomerElement.InnerText = dtcoTerminal.Customer.HasValue ? dtcoTerminal.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    dtcoTerminalElement.AppendChild(dtcoTerminalCustomerElement);

                    XmlElement dtcoTerminalOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    dtcoTerminalOrganizationalUnitElement.InnerText = dtcoTerminal.OrganizationalUnitName;
                    dtcoTerminalElement.AppendChild(dtcoTerminalOrganizationalUnitElement);

                    XmlElement dtcoTerminalHttpPortElement = xmlDocument.CreateElement("HttpPort");
                    // HttpPort is written for every DTCO terminal, default included, so it
                    // round-trips like Port through the ushort parse.
                    dtcoTerminalHttpPortElement.InnerText = dtcoTerminal.HttpPort.ToString(CultureInfo.InvariantCulture);
                    dtcoTerminalElement.AppendChild(dtcoTerminalHttpPortElement);

                    dtcoTerminalsElement.AppendChild(dtcoTerminalElement);
                }

                XmlElement indoorTerminalsElement = xmlDocument.CreateElement("IndoorTerminals");
                serviceConfigurationElement.AppendChild(indoorTerminalsElement);

                // Indoor terminals write five elements and no User, Password or HttpPort, which
                // matches what the loader reads for them.
                foreach (IndoorTerminal indoorTerminal in IndoorTerminals)
                {
                    var indoorTerminalElement = xmlDocument.CreateElement("IndoorTerminal");

                    XmlElement nameElement = xmlDocument.CreateElement("Name");
                    nameElement.InnerText = indoorTerminal.Name;
                    indoorTerminalElement.AppendChild(nameElement);

                    XmlElement indoorTerminalAddressElement = xmlDocument.CreateElement("Address");
                    indoorTerminalAddressElement.InnerText = indoorTerminal.Address;
                    indoorTerminalElement.AppendChild(indoorTerminalAddressElement);

                    XmlElement indoorTerminalPortElement = xmlDocument.CreateElement("Port");
                    indoorTerminalPortElement.InnerText = indoorTerminal.Port.ToString(CultureInfo.InvariantCulture);
                    indoorTerminalElement.AppendChild(indoorTerminalPortElement);

                    XmlElement indoorTerminalCustomerElement = xmlDocument.CreateElement("Customer");
                    indoorTerminalCustomerElement.InnerText = indoorTerminal.Customer.HasValue ? indoorTerminal.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    indoorTerminalElement.AppendChild(indoorTerminalCustomerElement);

                    XmlElement indoorTerminalOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    indoorTerminalOrganizationalUnitElement.InnerText = indoorTerminal.OrganizationalUnitName;
                    indoorTerminalElement.AppendChild(indoorTerminalOrganizationalUnitElement);

                    indoorTerminalsElement.AppendChild(indoorTerminalElement);
                }


                XmlElement vdoSmartTerminalsElement = xmlDocument.CreateElement("VdoSmartTerminals");
                serviceConfigurationElement.AppendChild(vdoSmartTerminalsElement);

                // These terminals add a DltKey element after the organizational unit. The loader
                // asks for each inner element by name.
                foreach (var vdoSmartTerminal in VdoSmartTerminals)
                {
                    var vdoSmartElement = xmlDocument.CreateElement("VdoSmartTerminal");

                    XmlElement nameElement = xmlDocument.CreateElement("Name");
                    nameElement.InnerText = vdoSmartTerminal.Name;
                    vdoSmartElement.AppendChild(nameElement);

                    XmlElement vdoSmartTerminalAddressElement = xmlDocument.CreateElement("Address");
                    vdoSmartTerminalAddressElement.InnerText = vdoSmartTerminal.Address;
                    vdoSmartElement.AppendChild(vdoSmartTerminalAddressElement);

                    XmlElement vdoSmartTerminalPortElement = xmlDocument.CreateElement("Port");
                    vdoSmartTerminalPortElement.InnerText = vdoSmartTerminal.Port.ToString(CultureInfo.InvariantCulture);
                    vdoSmartElement.AppendChild(vdoSmartTerminalPortElement);

                    XmlElement vdoSmartTerminalCustomerElement = xmlDocument.CreateElement("Customer");
                    vdoSmartTerminalCustomerElement.InnerText = vdoSmartTerminal.Customer.HasValue ? vdoSmartTerminal.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    vdoSmartElement.AppendChild(vdoSmartTerminalCustomerElement);

                    XmlElement vdoSmartTerminalOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    vdoSmartTerminalOrganizationalUnitElement.InnerText = vdoSmartTerminal.OrganizationalUnitName;
                    vdoSmartElement.AppendChild(vdoSmartTerminalOrganizationalUnitElement);

                    XmlElement vdoSmartTerminalDltKeyElement = xmlDocument.CreateElement("DltKey");
                    // The key text is written as held, just as the load copies it back as found.
                    vdoSmartTerminalDltKeyElement.InnerText = vdoSmartTerminal.DltKeyAsAes128EncodedBase64String;
                    vdoSmartElement.AppendChild(vdoSmartTerminalDltKeyElement);

                    vdoSmartTerminalsElement.AppendChild(vdoSmartElement);
                }

                XmlElement foldersElement = xmlDocument.CreateElement("Folders");
                serviceConfigurationElement.AppendChild(foldersElement);

                // A folder writes only Path, Customer and OrganizationalUnitName.
                foreach (Folder folder in Folders)
                {
                    XmlElement folderElement = xmlDocument.CreateElement("Folder");

                    XmlElement pathElement = xmlDocument.CreateElement("Path");
                    pathElement.InnerText = folder.Path;
                    folderElement.AppendChild(pathElement);

                    XmlElement folderCustomerElement = xmlDocument.CreateElement("Customer");
                    folderCustomerElement.InnerText = folder.Customer.HasValue ? folder.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    folderElement.AppendChild(folderCustomerElement);

                    XmlElement folderOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    folderOrganizationalUnitElement.InnerText = folder.OrganizationalUnitName;
                    folderElement.AppendChild(folderOrganizationalUnitElement);

                    foldersElement.AppendChild(folderElement);
                }

                XmlElement fleetboardAccountsElement = xmlDocument.CreateElement("FleetboardAccounts");
                serviceConfigurationElement.AppendChild(fleetboardAccountsElement);

                // These accounts write three timestamps with the culture-dependent pattern,
                // followed by DownloadType as an enum name.
                foreach (FleetboardAccount account in FleetboardAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("FleetboardAccount");

                    XmlElement fleetNameElement = xmlDocument.CreateElement("FleetName");
                    fleetNameElement.InnerText = account.FleetName;
                    accountElement.AppendChild(fleetNameElement);

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = account.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = account.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement lastAccessElement = xmlDocument.CreateElement("LastAccess");
                    // This uses the current culture's time separator with the same pattern the
                    // loader tries first. Changing either side alone makes the exact parse fail
                    // and pushes values onto the fallback parse. A never-accessed account is saved
                    // as MinValue, "01.01.0001 00:00:00".
                    lastAccessElement.InnerText = account.LastAccess.ToString("dd.MM.yyyy HH:mm:ss");
                    accountElement.AppendChild(lastAccessElement);

                    XmlElement lastCardDataAccessElement = xmlDocument.CreateElement("LastCardDataAccess");
                    // Seconds are the finest unit in the pattern. ToString truncates any
                    // milliseconds held in memory, so a reloaded value can be up to a second
                    // earlier than the one saved.
                    lastCardDataAccessElement.InnerText = account.LastCardDataAccess.ToString("dd.MM.yyyy HH:mm:ss");
                    accountElement.AppendChild(lastCardDataAccessElement);

                    XmlElement lastMassDataAccessElement = xmlDocument.CreateElement("LastMassDataAccess");
                    lastMassDataAccessElement.InnerText = account.LastMassDataAccess.ToString("dd.MM.yyyy HH:mm:ss");
                    accountElement.AppendChild(lastMassDataAccessElement);

                    XmlElement downloadTypeElement = xmlDocument.CreateElement("DownloadType");
                    // The enum member name is written, which is the text the Enum.TryParse on load
                    // matches.
                    downloadTypeElement.InnerText = account.DownloadType.ToString();
                    accountElement.AppendChild(downloadTypeElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = account.Customer.HasValue ? account.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = account.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    fleetboardAccountsElement.AppendChild(accountElement);
                }

                XmlElement ftpServersElement = xmlDocument.CreateElement("FtpServers");
                serviceConfigurationElement.AppendChild(ftpServersElement);

                // Each FTP server writes nine elements, and Encryption appears only in this list.
                foreach (FtpServer ftpServer in FtpServers)
                {
                    XmlElement ftpServerElement = xmlDocument.CreateElement("FtpServer");

                    XmlElement nameElement = xmlDocument.CreateElement("Name");
                    nameElement.InnerText = ftpServer.Name;
                    ftpServerElement.AppendChild(nameElement);

                    XmlElement addressElement = xmlDocument.CreateElement("Address");
                    addressElement.InnerText = ftpServer.Address;
                    ftpServerElement.AppendChild(addressElement);

                    XmlElement portElement = xmlDocument.CreateElement("Port");
                    portElement.InnerText = ftpServer.Port.ToString(CultureInfo.InvariantCulture);
                    ftpServerElement.AppendChild(portElement);

                    XmlElement encryptionElement = xmlDocument.CreateElement("Encryption");
                    // bool formatting gives "True" or "False", which bool.TryParse reads back.
                    encryptionElement.InnerText = ftpServer.Encryption.ToString(CultureInfo.InvariantCulture);
                    ftpServerElement.AppendChild(encryptionElement);

                    XmlElement directoryElement = xmlDocument.CreateElement("Directory");
                    directoryElement.InnerText = ftpServer.Directory;
                    ftpServerElement.AppendChild(directoryElement);

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = ftpServer.User;
                    ftpServerElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = ftpServer.PasswordAsAes128EncodedBase64String;
                    ftpServerElement.AppendChild(passwordElement);

                    XmlElement ftpServerCustomerElement = xmlDocument.CreateElement("Customer");
                    ftpServerCustomerElement.InnerText = ftpServer.Customer.HasValue ? ftpServer.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    ftpServerElement.AppendChild(ftpServerCustomerElement);

                    XmlElement ftpServerOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    ftpServerOrganizationalUnitElement.InnerText = ftpServer.OrganizationalUnitName;
                    ftpServerElement.AppendChild(ftpServerOrganizationalUnitElement);

                    ftpServersElement.AppendChild(ftpServerElement);
                }

                XmlElement sftpServersElement = xmlDocument.CreateElement("SftpServers");
                serviceConfigurationElement.AppendChild(sftpServersElement);

                // Each SFTP server writes eight elements, the FTP layout without Encryption.
                foreach (SftpServer sftpServer in SftpServers)
                {
                    XmlElement sftpServerElement = xmlDocument.CreateElement("SftpServer");

                    XmlElement nameElement = xmlDocument.CreateElement("Name");
                    nameElement.InnerText = sftpServer.Name;
                    sftpServerElement.AppendChild(nameElement);

                    XmlElement addressElement = xmlDocument.CreateElement("Address");
                    addressElement.InnerText = sftpServer.Address;
                    sftpServerElement.AppendChild(addressElement);

                    XmlElement portElement = xmlDocument.CreateElement("Port");
                    portElement.InnerText = sftpServer.Port.ToString(CultureInfo.InvariantCulture);
                    sftpServerElement.AppendChild(portElement);

                    XmlElement directoryElement = xmlDocument.CreateElement("Directory");
                    directoryElement.InnerText = sftpServer.Directory;
                    sftpServerElement.AppendChild(directoryElement);

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = sftpServer.User;
                    sftpServerElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = sftpServer.PasswordAsAes128EncodedBase64String;
                    sftpServerElement.AppendChild(passwordElement);

                    XmlElement sftpServerCustomerElement = xmlDocument.CreateElement("Customer");
                    sftpServerCustomerElement.InnerText = sftpServer.Customer.HasValue ? sftpServer.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    sftpServerElement.AppendChild(sftpServerCustomerElement);

                    XmlElement sftpServerOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    sftpServerOrganizationalUnitElement.InnerText = sftpServer.OrganizationalUnitName;
                    sftpServerElement.AppendChild(sftpServerOrganizationalUnitElement);

                    sftpServersElement.AppendChild(sftpServerElement);
                }

                XmlElement lostAndFoundAccountsElement = xmlDocument.CreateElement("LostAndFoundAccounts");
                serviceConfigurationElement.AppendChild(lostAndFoundAccountsElement);

                // FileIndex is written with the invariant culture, so the text holds only digits
                // and an optional minus, which int.TryParse reads back.
                foreach (LostAndFoundAccount account in LostAndFoundAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("LostAndFoundAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = account.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = account.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement fileIndexElement = xmlDocument.CreateElement("FileIndex");
                    fileIndexElement.InnerText = account.FileIndex.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(fileIndexElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = account.Customer.HasValue ? account.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = account.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    lostAndFoundAccountsElement.AppendChild(accountElement);
                }

                XmlElement ubinamAccountsElement = xmlDocument.CreateElement("UbinamAccounts");
                serviceConfigurationElement.AppendChild(ubinamAccountsElement);

                // These accounts write the same five elements as lost and found accounts. Only the
                // parent and child element names differ.
                foreach (UbinamAccount account in UbinamAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("UbinamAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = account.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = account.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement fileIndexElement = xmlDocument.CreateElement("FileIndex");
                    fileIndexElement.InnerText = account.FileIndex.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(fileIndexElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = account.Customer.HasValue ? account.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = account.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    ubinamAccountsElement.AppendChild(accountElement);
                }


                XmlElement tachoEasyAccountsElement = xmlDocument.CreateElement("TachoEasyAccounts");
                serviceConfigurationElement.AppendChild(tachoEasyAccountsElement);

                // The list is enumerated through IList. The timestamp is written as the uint's
                // decimal digits, which the uint parse on load accepts.
                foreach (TachoEasyAccount tachoEasyAccount in TachoEasyAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("TachoEasyAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = tachoEasyAccount.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = tachoEasyAccount.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement timestampElement = xmlDocument.CreateElement("DownloadFileTimestamp");
                    timestampElement.InnerText = tachoEasyAccount.DownloadFileTimestamp.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(timestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = tachoEasyAccount.Customer.HasValue ? tachoEasyAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = tachoEasyAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    tachoEasyAccountsElement.AppendChild(accountElement);
                }



                XmlElement drivingLicenseInspectionAccountsElement = xmlDocument.CreateElement("DrivingLicenseInspectionAccounts");
                serviceConfigurationElement.AppendChild(drivingLicenseInspectionAccountsElement);

                // This uses the same five-element layout as the list above.
                // DrivingLicenseInspectionTimestamp is the timestamp element name the loader asks
                // for.
                foreach (DrivingLicenseInspectionAccount drivingLicenseInspectionAccount in DrivingLicenseInspectionAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("DrivingLicenseInspectionAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = drivingLicenseInspectionAccount.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = drivingLicenseInspectionAccount.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement timestampElement = xmlDocument.CreateElement("DrivingLicenseInspectionTimestamp");
                    timestampElement.InnerText = drivingLicenseInspectionAccount.DrivingLicenseInspectionTimestamp.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(timestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = drivingLicenseInspectionAccount.Customer.HasValue ? drivingLicenseInspectionAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = drivingLicenseInspectionAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    drivingLicenseInspectionAccountsElement.AppendChild(accountElement);
                }


                XmlElement manRioAccountsElement = xmlDocument.CreateElement("ManRioAccounts");
                serviceConfigurationElement.AppendChild(manRioAccountsElement);

                // These accounts write no credentials, only IntegrationID, DownloadFileTimestamp,
                // Customer and OrganizationalUnitName.
                foreach (ManRioAccount manRioAccount in ManRioAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("ManRioAccount");

                    XmlElement integrationIDElement = xmlDocument.CreateElement("IntegrationID");
                    // The default Guid format, with hyphens and no braces, is written, and
                    // Guid.TryParse accepts it.
                    integrationIDElement.InnerText = manRioAccount.IntegrationID.ToString();
                    accountElement.AppendChild(integrationIDElement);

                    XmlElement downloadFileTimestampElement = xmlDocument.CreateElement("DownloadFileTimestamp");
                    downloadFileTimestampElement.InnerText = manRioAccount.DownloadFileTimestamp.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(downloadFileTimestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = manRioAccount.Customer.HasValue ? manRioAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = manRioAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    manRioAccountsElement.AppendChild(accountElement);
                }



                XmlElement volvoAccountsElement = xmlDocument.CreateElement("VolvoAccounts");
                serviceConfigurationElement.AppendChild(volvoAccountsElement);

                // This block and the next write identical layouts. Each must go under its own
                // parent element, because the loader picks the account type from the parent.
                foreach (VolvoAccount volvoAccount in VolvoAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("VolvoAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = volvoAccount.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = volvoAccount.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement downloadFileTimestampElement = xmlDocument.CreateElement("DownloadFileTimestamp");
                    downloadFileTimestampElement.InnerText = volvoAccount.DownloadFileTimestamp.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(downloadFileTimestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = volvoAccount.Customer.HasValue ? volvoAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = volvoAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    volvoAccountsElement.AppendChild(accountElement);
                }

                XmlElement scaniaAccountsElement = xmlDocument.CreateElement("ScaniaAccounts");
                serviceConfigurationElement.AppendChild(scaniaAccountsElement);

                foreach (ScaniaAccount scaniaAccount in ScaniaAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("ScaniaAccount");

                    XmlElement userElement = xmlDocument.CreateElement("User");
                    userElement.InnerText = scaniaAccount.User;
                    accountElement.AppendChild(userElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = scaniaAccount.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement downloadFileTimestampElement = xmlDocument.CreateElement("DownloadFileTimestamp");
                    downloadFileTimestampElement.InnerText = scaniaAccount.DownloadFileTimestamp.ToString(CultureInfo.InvariantCulture);
                    accountElement.AppendChild(downloadFileTimestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = scaniaAccount.Customer.HasValue ? scaniaAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = scaniaAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    scaniaAccountsElement.AppendChild(accountElement);
                }


                XmlElement omniplusOnAccountsElement = xmlDocument.CreateElement("OmniplusOnAccounts");
                serviceConfigurationElement.AppendChild(omniplusOnAccountsElement);

                // These accounts write ClientID and the secret text instead of a user and
                // password, followed by the two timestamps.
                foreach (OmniplusOnAccount omniplusOnAccount in OmniplusOnAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("OmniplusOnAccount");

                    XmlElement clientIDElement = xmlDocument.CreateElement("ClientID");
                    clientIDElement.InnerText = omniplusOnAccount.ClientID;
                    accountElement.AppendChild(clientIDElement);

                    XmlElement clientSecretElement = xmlDocument.CreateElement("ClientSecret");
                    clientSecretElement.InnerText = omniplusOnAccount.ClientSecretAsAes128EncodedBase64String;
                    accountElement.AppendChild(clientSecretElement);

                    XmlElement driverDownloadFileTimestampElement = xmlDocument.CreateElement("DriverDownloadFileTimestamp");
                    // No culture is given here. Plain uint formatting has no group separators, so
                    // uint.TryParse still reads it back.
                    driverDownloadFileTimestampElement.InnerText = omniplusOnAccount.DriverDownloadFileTimestamp.ToString();
                    accountElement.AppendChild(driverDownloadFileTimestampElement);

                    XmlElement vehicleDownloadFileTimestampElement = xmlDocument.CreateElement("VehicleDownloadFileTimestamp");
                    vehicleDownloadFileTimestampElement.InnerText = omniplusOnAccount.VehicleDownloadFileTimestamp.ToString();
                    accountElement.AppendChild(vehicleDownloadFileTimestampElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = omniplusOnAccount.Customer.HasValue ? omniplusOnAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = omniplusOnAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    omniplusOnAccountsElement.AppendChild(accountElement);
                }

                XmlElement peltalorAccountsElement = xmlDocument.CreateElement("PeltalorAccounts");
                serviceConfigurationElement.AppendChild(peltalorAccountsElement);

                // UserName is written here, not User, to match the name the loader asks for. If
                // the two names differed, the user name would be lost on reload.
                foreach (PeltalorAccount peltalorAccount in PeltalorAccounts)
                {
                    XmlElement accountElement = xmlDocument.CreateElement("PeltalorAccount");

                    XmlElement userNameElement = xmlDocument.CreateElement("UserName");
                    userNameElement.InnerText = peltalorAccount.UserName;
                    accountElement.AppendChild(userNameElement);

                    XmlElement passwordElement = xmlDocument.CreateElement("Password");
                    passwordElement.InnerText = peltalorAccount.PasswordAsAes128EncodedBase64String;
                    accountElement.AppendChild(passwordElement);

                    XmlElement customerNameElement = xmlDocument.CreateElement("CustomerName");
                    // CustomerName is written beside the numeric Customer. An empty name gives an
                    // empty element, and the load assigns that empty text back.
                    customerNameElement.InnerText = peltalorAccount.CustomerName;
                    accountElement.AppendChild(customerNameElement);

                    XmlElement accountCustomerElement = xmlDocument.CreateElement("Customer");
                    accountCustomerElement.InnerText = peltalorAccount.Customer.HasValue ? peltalorAccount.Customer.Value.ToString(CultureInfo.InvariantCulture) : "";
                    accountElement.AppendChild(accountCustomerElement);

                    XmlElement accountOrganizationalUnitElement = xmlDocument.CreateElement("OrganizationalUnitName");
                    accountOrganizationalUnitElement.InnerText = peltalorAccount.OrganizationalUnitName;
                    accountElement.AppendChild(accountOrganizationalUnitElement);

                    peltalorAccountsElement.AppendChild(accountElement);
                }


                // Nothing reaches the file until this call. Any exception while building the
                // document above leaves the just-opened file without the new content.
                xmlDocument.Save(xmlWriter);
            }
            finally
            {
                // The writer is closed even if saving throws, which flushes it and releases the
                // file.
                xmlWriter?.Close();
            }

        }

        /// <summary>
        /// Writes the bundled default settings text to the settings file and creates the service
        /// folder first if needed. An existing file is overwritten without being read. It returns
        /// false instead of throwing on any failure, so the caller only learns whether the file was
        /// written, not why it failed.
        /// </summary>
        public static bool TryCreateConfiguration(string serviceName)
        {
            try
            {
                // Both paths come from the same helpers that load and save use, so the file
                // created here is the one they read and write.
                string serviceConfigurationDirectoryPath = GetServiceApplicationDataFolderPath(serviceName);
                string serviceConfigurationFilePath = GetServiceConfigurationFilePath(serviceName);
                
                // Directory.CreateDirectory also creates missing parent folders, including the
                // fixed folder under the application data folder. The Exists check only skips the
                // call when the service folder is already there.
                if (!Directory.Exists(serviceConfigurationDirectoryPath))
                {
                    Directory.CreateDirectory(serviceConfigurationDirectoryPath);
                }

                // WriteAllText replaces the whole file. Any settings saved before are lost once
                // this line succeeds.
                File.WriteAllText(serviceConfigurationFilePath,Resources.DefaultConfiguration,Encoding.UTF8);
            
                // True means only that the write succeeded. File.WriteAllText with Encoding.UTF8
                // writes a byte order mark, which XmlReader recognises. LoadConfiguration can
                // still return null if the written text is not well-formed XML.
                return true;
            }
            catch
            {
                // Failures such as missing rights on the shared folder or a file locked by another
                // process end here, and the exception is discarded.
                return false;
            }

        }

    }

}
