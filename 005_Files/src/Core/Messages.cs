/*
 * Holds the fixed strings of the core: the names of the stored files, HTTP header names, the
 * setting key for the device session, and log and error texts. Texts with {0} or {1} are composite
 * format strings. Each needs as many arguments as its highest placeholder number plus one, or
 * string.Format throws a FormatException.
 */
namespace Altaro.LmeCl.Core
{
  /**
   * Names of the stored files and of the HTTP headers (the file names are those of ServerStack)
   */
  internal static class Constants
  {
    public const string FILE_CATALOG = "catalog";
    /// <summary>
    /// The stored name is purchase_history_date, not a catalog name, so match files by this value
    /// rather than by the constant's name.
    /// </summary>
    public const string FILE_CATALOG_DOWNLOADED_DATE = "purchase_history_date";
    public const string FILE_PURCHASED_ITEMS = "purchased_items";
    public const string HEADER_DATE = "Date";
    public const string HEADER_AUTHORIZATION = "Authorization";
    /// <summary>
    /// This is not a standard HTTP header, so the server has to recognise it by this exact name.
    /// </summary>
    public const string HEADER_PLATFORM_TOKEN = "X-Platform-Token";
    public const string PURCHASES_LIST_CANNOT_BE_EMPTY = "The list of purchases cannot be empty";
    public const string CLEARING_CACHE_LMEINTERNALSTORE_V2 = "Clearing the cache of the license check responses";
  }

  /**
   * Names of the stored settings
   */
  internal static class Configuration
  {
    public const string SessionProperty = "device_session_id";
  }

  /**
   * Log and error messages
   */
  internal static class Messages
  {
    /// <summary>
    /// Takes two format arguments, {0} and {1}; the next line and DebugSimpleWsSynchronized need
    /// two as well.
    /// </summary>
    public const string DebugServerClockExpired = "Submit timer expired at {0} (interval {1})";
    public const string DebugServerClockScheduled = "Submit timer scheduled in {0} (interval {1})";
    public const string DebugServiceCleared = "Submit service cleared";
    public const string DebugSimpleWsSynchronized = "Submit interval changed to {0} (was {1})";
    public const string ErrorClmEmpty = "The license rights object is empty";
    public const string ErrorDeviceSessionIsMissing = "The device session id is missing";
    public const string ErrorEventsSerialization = "The events could not be serialized";
    public const string ErrorLicenseMessageEmpty = "The license message is empty";
    public const string ErrorLicenseMessageNotAvailable = "The license message could not be installed";
    public const string ErrorLicenseMessageNotSaved = "The license message could not be saved";
    public const string ErrorLicenseMessageParsing = "The license message could not be parsed";
    public const string ErrorLicenseRecoveryClm = "The stored license rights object could not be read";
    public const string ErrorNullDataObject = "No data object to read the response into";
    public const string ErrorResponseMessageEmpty = "The server response is empty";
    public const string ParsedSaveSuccessful = "The license rights object was parsed and saved";
    /// <summary>
    /// Takes one format argument, which is put where {0} stands.
    /// </summary>
    public const string RequestCompletedWithResult = "Device session {0} stored";
    /// <summary>
    /// Of the four restriction warnings, only the fourth has a placeholder: the length of time goes
    /// in {0}.
    /// </summary>
    public const string WarningLicenseRestrictionsNotMet1 = "No license rights object: no messages to send";
    public const string WarningLicenseRestrictionsNotMet2 = "The local clock is behind the server time";
    public const string WarningLicenseRestrictionsNotMet3 = "The local clock went back since the last communication";
    public const string WarningLicenseRestrictionsNotMet4 = "No communication with the server for more than {0}";
  }
}
