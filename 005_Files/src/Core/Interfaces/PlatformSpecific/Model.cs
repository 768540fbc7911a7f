namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
    /// <summary>
    /// A structure holding the customer information.
    /// </summary>
    public struct CustomerInformation
    {
        /// <summary>
        /// International Mobile Subscriber Identification.
        /// </summary>
        public string Imsi;

        /// <summary>
        /// Mobile Station International Subscriber Directory Number.
        /// </summary>
        public string Msisdn;

        /// <summary>
        /// Country of the home operator in the SIM card where the application was first launched.
        /// </summary>
        public string IsoCountryCode;

        /// <summary>
        /// Account-specific charging information consisting of the mobile network code(MNC) and the mobile country code (MCC) of the home operator in the SIM card where the application was first launched.
        /// </summary>
        public string OperatorCode;

        /// <summary>
        /// Name of the home operator in the SIM card where the application was first launched.
        /// </summary>
        public string OperatorName;

        /// <summary>
        /// GSM location area code.
        /// </summary>
        public string GsmLocationAreaCode;

        /// <summary>
        /// GSM cell ID.
        /// </summary>
        public string GsmCellId;
    }


    /// <summary>
    ///  A structure holding the device information.
    /// </summary>
    public struct DeviceInformation
    {
        /// <summary>
        /// International Mobile Equipment Identity.
        /// </summary>
        public string Imei;

        /// <summary>
        /// Device manufacturer.
        /// </summary>
        public string Make;

        /// <summary>
        /// Device model.
        /// </summary>
        public string Model;

        /// <summary>
        /// Current operating system.
        /// </summary>
        public string Os;

        /// <summary>
        /// Current operating system version.
        /// </summary>
        public string OsVersion;

        /// <summary>
        /// App specific hardware ID (ASHWID).
        /// </summary>
        public string AshwidId;

        /// <summary>
        /// App specific hardware ID certificate (ASHWID Certificate).
        /// </summary>
        public string AshwidCertificate;

        /// <summary>
        /// App specific hardware ID signature (ASHWID Signature).
        /// </summary>
        public string AshwidSignature;

        /// <summary>
        /// MAC address of the Device when WiFi is connected.
        /// </summary>
        public string WifiMacAddress;

        /// <summary>
        /// Any other device id.
        /// </summary>
        public string DeviceId;
    }



    /// <summary>
    /// A structure holding the time information.
    /// </summary>
    public struct TimeInformation
    {
        /// <summary>
        /// The timezone identifier.
        /// </summary>
        public string TimezoneId;

        /// <summary>
        /// THe timezone GMT offset in milliseconds.
        /// </summary>
        public long TimezoneGmtOffset;

        /// <summary>
        /// The timezone daylight savings offset in milliseconds.
        /// </summary>
        public long TimezoneDstOffset;
    }
}
