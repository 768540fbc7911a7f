/*
 * Gathers the client context for the Windows Store build and returns it as separate customer,
 * device and time information blocks. The package-specific hardware token is fetched once in the
 * constructor and reused for every device block. Both the customer and device blocks read from the
 * first mobile broadband account, if there is one. The OS name, OS version and view type strings
 * are read from StringTable at fixed byte offsets.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;

using Windows.Networking.NetworkOperators;
using Windows.Storage.Streams;
using Windows.System.Profile;

using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;


namespace Altaro.LmeCl.Metro
{
    /// <summary>
    /// Client context helper adapted to the Windows Store environment
    /// </summary>
    class ClientContextHelper : IClientContextHelper
    {
        #region Fields

        private const String HARDWARE_TOKEN_ALGORITHM = "Win32NT";
        private const String HARDWARE_TOKEN_VERSION = "6.2";
        private Windows.System.Profile.HardwareToken hardwareToken;

        #endregion Fields



        #region Constructors

        public ClientContextHelper()
        {
            // Passing null requests the token without a nonce. Its Id and Signature buffers are
            // Base64-encoded later, in BuildDeviceInformationBlock.
            this.hardwareToken = HardwareIdentification.GetPackageSpecificToken(null);
        }

        #endregion Constructors



        #region Methods

        CustomerInformation IClientContextHelper.BuildCustomerInformationBlock()
        {
            CustomerInformation customerInformation = new CustomerInformation();

            MobileBroadbandAccount account = this.GetLocalAccount();
            // On a device with no mobile broadband account, the block is returned with none of
            // these fields assigned.
            if (account != null)
            {
                customerInformation.Imsi = account.CurrentDeviceInformation.SubscriberId;
                customerInformation.OperatorName = account.CurrentNetwork.RegisteredProviderName;
                customerInformation.OperatorCode = account.CurrentNetwork.RegisteredProviderId;

                // Only the first telephone number is used. The length check avoids an index error
                // when the device reports no numbers.
                if (account.CurrentDeviceInformation.TelephoneNumbers.Count > 0)
                {
                    customerInformation.Msisdn = account.CurrentDeviceInformation.TelephoneNumbers[0];
                }
            }

            return customerInformation;
        }

        DeviceInformation IClientContextHelper.BuildDeviceInformationBlock()
        {
            DeviceInformation deviceInformation = new DeviceInformation();

            var account = this.GetLocalAccount();
            if (account != null)
            {
                deviceInformation.Imei = account.CurrentDeviceInformation.MobileEquipmentId;
            }

            deviceInformation.Os = StringTable.GetString(539);
            deviceInformation.OsVersion = StringTable.GetString(554);
            // The buffers are copied into arrays and Base64-encoded so they can be carried as text
            // fields.
            deviceInformation.AshwidId = Convert.ToBase64String(this.hardwareToken.Id.ToArray());
            deviceInformation.AshwidSignature = Convert.ToBase64String(this.hardwareToken.Signature.ToArray());
            return deviceInformation;
        }

        TimeInformation IClientContextHelper.BuildTimeInformationBlock()
        {
            TimeInformation timeInformation = new TimeInformation();

            var timeZone = TimeZoneInfo.Local;
            timeInformation.TimezoneId = timeZone.StandardName;
            // BaseUtcOffset leaves out daylight saving. For example, UTC-05:00 gives -18000000 ms.
            timeInformation.TimezoneGmtOffset = (long)timeZone.BaseUtcOffset.TotalMilliseconds;
            // A flat one hour is reported whenever the zone has any DST rule. It does not depend
            // on whether DST is in effect now.
            timeInformation.TimezoneDstOffset = TimeZoneInfo.Local.SupportsDaylightSavingTime ? 3600000 : 0;

            return timeInformation;
        }

        String IClientContextHelper.ApplicationId
        {
            get
            {
                return Windows.ApplicationModel.Package.Current.Id.FamilyName;
            }
        }

        Boolean IClientContextHelper.IsEmulator()
        {
            return false;
        }

        String IClientContextHelper.SpecificViewType()
        {
            return StringTable.GetString(561);
        }

        private MobileBroadbandAccount GetLocalAccount()
        {
            // Only the first account ID is ever opened. Any other accounts are ignored.
            var availableacounts = MobileBroadbandAccount.AvailableNetworkAccountIds;
            if (availableacounts.Count == 0)
            {
                return null;
            }
            else
            {
                return MobileBroadbandAccount.CreateFromNetworkAccountId(availableacounts[0]);
            }
        }
        #endregion Methods
    }
}
