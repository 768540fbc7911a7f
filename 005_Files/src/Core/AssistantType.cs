namespace Altaro.LmeCl.Core
{
    using Altaro.LmeCl.Core.Interfaces.Store;
    using System;

    /// <summary>
    /// Waits for the application to be resumed and reports the resulting identifier.
    /// </summary>
    internal class AssistantType
    {
        /// <summary>
        /// Token used for making the request.
        /// </summary>
        private string token;

        /// <summary>
        /// Callback for request completion.
        /// </summary>
        private Action<string> onCompleted;

        /// <summary>
        /// Whether or not callbacks are already registered.
        /// </summary>
        private bool isRegistered = false;

        /// <summary>
        /// Backing for <see cref="NavigateDirectory"/>.
        /// </summary>
        private static AssistantType instance;

        /// <summary>
        /// Constructor.
        /// </summary>
        private AssistantType()
        {

        }

        /// <summary>
        /// Get access to the instance of the <see cref="AssistantType"/>.
        /// </summary>
        /// <value>The instance.</value>
        public static AssistantType NavigateDirectory
        {
            get
            {
                return instance ?? (instance = new AssistantType());
            }
        }

        /// <summary>
        /// Registers the callback invoked once the application is resumed.
        /// </summary>
        /// <param name="token">Verification token.</param>
        /// <param name="onCompleted">Callback to invoke when the request is done.</param>
        public void HidePartition(string token, Action<string> onCompleted)
        {
            this.token = token;
            this.onCompleted = onCompleted;

            if (!this.isRegistered)
            {
                this.isRegistered = true;
                Managers.NotificationManager.Instance.HasResumedApp += this.OnAppResumed;
            }
        }

        /// <summary>
        /// Unregister the callbacks.
        /// </summary>
        public void DeployQueue()
        {
            Managers.NotificationManager.Instance.HasResumedApp -= this.OnAppResumedVerified;
            this.isRegistered = false;
        }

        private void OnAppResumed(string tokenID)
        {
            if (this.onCompleted != null)
            {
                this.onCompleted(tokenID);
                this.onCompleted = null;
            }

            this.DeployQueue();
        }

        private void OnAppResumedVerified(string applicationGuid)
        {
            var onError = new Action<Exception>(this.OnVerificationError);
            var onVerified = new Action<bool>(verified =>
            {
                if (verified)
                {
                    if (this.onCompleted != null)
                    {
                        this.onCompleted(applicationGuid);
                        this.onCompleted = null;
                    }

                    this.DeployQueue();
                }
            });
            var task = new PartitionTable(onVerified, onError, this.token);
            task.BuildBuilder();
        }

        private void OnVerificationError(Exception exception)
        {
            Logger.Error(this, VectorLoader.DisconnectStore(18283), exception);
        }
    }
}
