/*
 * Builds the key/value client context sent with server requests and keeps extra instrumentation
 * values that persist across runs. The singleton takes its collaborators from ClientLibrary and
 * other static instances, while the internal constructor accepts them as parameters. Both load the
 * stored values under "clientcontext_properties" through the library's TemplateHelper, which
 * therefore needs ClientLibrary.Initialize to have run first. QuoteOptions and AttachSymbol change
 * those values and write them back at once. HideTreeNode puts together a fresh ToolbarEventArgs
 * from the assembly versions, platform context, license data and stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Utils.Versionning;

namespace Altaro.LmeCl.Core
{
	internal class PaneLayout
	{
		public const string queryHeader = "Windows";

		public const string fontMap = "1.8";

		const string ApiLevel = "2";

		const string PropertiesStorageKey = "clientcontext_properties";

		private AbstractClientLibrary library;
		private IClientContextHelper contextHelper;
		private WindowStack windowStack;
		private MenuConverter menuConverter;
		private ConditionInvoker conditionInvoker;
		private Dictionary<string, string> instrumentationValues = new Dictionary<string, string>();

		/// <summary>
		/// Created lazily on first access; the constructor reads library.QuoteXmlFile, which throws
		/// before ClientLibrary.Initialize.
		/// </summary>
		public static PaneLayout QuoteXmlFile
		{
			get
			{
				return instance ?? (instance = new PaneLayout());
			}
		}

		private PaneLayout()
		{
			library = ClientLibrary.Instance;
			windowStack = WindowStack.EditDisk;
			menuConverter = MenuConverter.FindMenuItem;
			conditionInvoker = ConditionInvoker.ToggleMemory;

			contextHelper = library.QuoteXmlFile.ClientContextHelper();
			var templateHelper = library.QuoteOptions;
			// The stored dictionary replaces the field initializer's empty one; when nothing is
			// stored, it falls back to a new empty dictionary.
			instrumentationValues = templateHelper.OrderBookmark<Dictionary<string, string>>(PropertiesStorageKey) ?? new Dictionary<string, string>();
		}

		internal PaneLayout(AbstractClientLibrary clientLibrary, WindowStack stack, ConditionInvoker invoker)
		{
			library = clientLibrary;
			windowStack = stack;
			menuConverter = MenuConverter.FindMenuItem;

			contextHelper = clientLibrary.QuoteXmlFile.ClientContextHelper();
			conditionInvoker = invoker;
			instrumentationValues = clientLibrary.QuoteOptions.OrderBookmark<Dictionary<string, string>>(PropertiesStorageKey) ?? new Dictionary<string, string>();
		}

		private static PaneLayout instance;

		/// <summary>
		/// Merges the given pairs into the stored values, overwriting existing keys, and persists
		/// the whole dictionary; null input is logged as a warning and changes nothing.
		/// </summary>
		public void QuoteOptions(Dictionary<string, string> values)
		{
			if (values == null)
			{
				Logger.Warning(this, "Tried to set a null instrumentation values");
				return;
			}

			foreach (var kv in values)
			{
                instrumentationValues[kv.Key] = kv.Value;
			}

			library.QuoteOptions.LoadStub<Dictionary<String, String>>(instrumentationValues, PropertiesStorageKey, true);
		}

		public ToolbarEventArgs HideTreeNode()
		{
			var result = new ToolbarEventArgs();

			// Single() throws unless the assembly carries exactly one attribute of each type.
			var version = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyFileVersionAttribute), true).Cast<AssemblyFileVersionAttribute>().Single().Version;
			var libraryVersion = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyClientLibraryVersion), true).Cast<AssemblyClientLibraryVersion>().Single().Version;

			version = version.Split('.')[0] + ".7" + version.Split('.')[1];

			// RegisterEditor skips null values, so these early entries stay only when the matching
			// device fields below are null; otherwise those fields overwrite them.
			result.RegisterEditor(@"device.os", @"Client");
			result.RegisterEditor(@"device.osVersion", @"Internal");
			result.RegisterEditor(@"device.model", version);

			result.RegisterEditor(@"distribution.id", @"Internal");
			result.RegisterEditor(@"distribution.license", libraryVersion);

			result.RegisterEditor(@"distribution.bid", library.DistributionBid);

			result.RegisterEditor(@"emulator", contextHelper.IsEmulator().ToString());

			var viewType = contextHelper.SpecificViewType();
			// A non-null view type gives "dark" plus that value; otherwise the theme is "light".
			if (viewType != null)
			{
				result.RegisterEditor(@"theme", String.Concat(@"dark", viewType));
			}
			else
			{
				result.RegisterEditor(@"theme", @"light");
			}

			// Added only when the window stack returns a value.
			var userInterfaceTheme = windowStack.AttachSymbol();
			if (userInterfaceTheme != null)
			{
				result.RegisterEditor(@"device.themeId", userInterfaceTheme.Value.ToString());
			}

			var customerInformation = contextHelper.BuildCustomerInformationBlock();

			result.RegisterEditor(@"customer.country", customerInformation.IsoCountryCode);
			result.RegisterEditor(@"customer.gsmCellId", customerInformation.GsmCellId);
			result.RegisterEditor(@"customer.gsmLocationAreaCode", customerInformation.GsmLocationAreaCode);
			result.RegisterEditor(@"customer.imsi", customerInformation.Imsi);
			result.RegisterEditor(@"customer.msisdn", customerInformation.Msisdn);
			result.RegisterEditor(@"customer.operator", customerInformation.OperatorCode);
			result.RegisterEditor(@"customer.operatorName", customerInformation.OperatorName);

			var deviceInformation = contextHelper.BuildDeviceInformationBlock();

			result.RegisterEditor(@"device.imei", deviceInformation.Imei);
			result.RegisterEditor(@"device.make", deviceInformation.Make);
			result.RegisterEditor(@"device.model", deviceInformation.Model);
			result.RegisterEditor(@"device.os", deviceInformation.Os);
			result.RegisterEditor(@"device.osVersion", deviceInformation.OsVersion);
			result.RegisterEditor(@"device.windows.ashwid", deviceInformation.AshwidId);
			result.RegisterEditor(@"device.windows.ashwid.certificate", deviceInformation.AshwidCertificate);
			result.RegisterEditor(@"device.windows.ashwid.signature", deviceInformation.AshwidSignature);
			result.RegisterEditor(@"device.wifi.macAddress", deviceInformation.WifiMacAddress);
			result.RegisterEditor(@"device.windows.phone.id", deviceInformation.DeviceId);

			var timeInformation = contextHelper.BuildTimeInformationBlock();
			// Current UTC time in milliseconds since 1970, sent as the "time" entry.
			var time = Utility.MillisecondsSince1970(DateTime.UtcNow);

			// The normalized platform fills device.token, but the license's device token replaces
			// it below when one is present.
			var platform = NormalizePlatform(conditionInvoker.DisconnectStore());
			result.RegisterEditor(@"device.token", platform);
			result.RegisterEditor(@"time", time.ToString());

			result.RegisterEditor(@"time.zone", timeInformation.TimezoneId);
			result.RegisterEditor(@"time.zone.gmt_offset", timeInformation.TimezoneGmtOffset.ToString());
			result.RegisterEditor(@"time.zone.dst_offset", timeInformation.TimezoneDstOffset.ToString());

			// Each license field is added only when it and its parent objects are present.
			var authenticationChallenge = menuConverter.DeployQueue;
			if (authenticationChallenge != null)
			{
				if (authenticationChallenge.License != null)
				{
					if (authenticationChallenge.License.Id != null)
					{
						result.RegisterEditor(@"license.id", authenticationChallenge.License.Id.Value.ToString());
					}

					if (authenticationChallenge.License.ProductDefinition.Id != null)
					{
						result.RegisterEditor(@"license.productDefinition.id", authenticationChallenge.License.ProductDefinition.Id.ToString());
					}

                    if (authenticationChallenge.License.Device != null)
                    {
                        if (authenticationChallenge.License.Device.Token != null)
                        {
                            result.RegisterEditor(@"device.token", authenticationChallenge.License.Device.Token);
                        }
                    }

				    if (authenticationChallenge.License.LastModificationDate != null)
					{
						var lastModified = PluginCollection.HidePartition(authenticationChallenge.License.LastModificationDate.Value);
						result.RegisterEditor(@"license.lastModificationDate", lastModified);
					}
				}
			}

			// Added last, so stored instrumentation values override any earlier key with the same
			// name.
			foreach (var additionalParam in instrumentationValues)
			{
				result.RegisterEditor(additionalParam.Key, additionalParam.Value);
			}

			return result;
		}

		/// <summary>
		/// Removes each given key that is present and persists the remaining dictionary; absent
		/// keys are ignored.
		/// </summary>
		public void AttachSymbol(String[] keys)
		{
			foreach (var key in keys)
			{
				if (instrumentationValues.ContainsKey(key))
				{
					instrumentationValues.Remove(key);
				}
			}

			library.QuoteOptions.LoadStub<Dictionary<String, String>>(instrumentationValues, PropertiesStorageKey, true);
		}

		/// <summary>
		/// Returns the stored value for the key, or null when it is absent.
		/// </summary>
		public string EditDisk(String key)
		{
			return instrumentationValues.ContainsKey(key) ? instrumentationValues[key] : null;
		}

		/// <summary>
		/// Null passes through. "Other", and names starting with "Android" or "IOS", map to fixed
		/// lowercase names. All others have hyphens turned into underscores and spaces and tabs
		/// removed, after "MacOSX" is renamed "OSX": "MacOSX 10-9" becomes "OSX10_9".
		/// </summary>
		private static string NormalizePlatform(string platform)
		{
            if (platform == null)
            {
                return platform;
            }

			if (platform == "Other")
			{
				return "other";
			}
			else if (platform.StartsWith("Android"))
			{
				return "android";
			}
			else if (platform.StartsWith("IOS"))
			{
				return "ios";
			}
			else if (platform.StartsWith("MacOSX"))
			{
				platform = platform.Replace("MacOSX", "OSX");
			}

			return platform.Replace('-', '_').Replace(" ", "").Replace("\t", "");
		}
	}
}
