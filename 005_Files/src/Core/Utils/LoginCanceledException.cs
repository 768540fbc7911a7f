namespace Altaro.LmeCl.Core.Utils
{
    using System;

    /// <summary>
    /// Exception to raise when a user cancels a login.
    /// </summary>
    public class LoginCanceledException : Exception
    {
        /// <summary>
        /// Builds a new LoginCanceledException.
        /// </summary>
        public LoginCanceledException() : base()
        {

        }

        /// <summary>
        /// Builds a new LoginCanceledException.
        /// </summary>
        /// <param name="message">Message.</param>
        public LoginCanceledException(string message) : base(message)
        {

        }

        /// <summary>
        /// Builds a new LoginCanceledException.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="innerException">Inner exception.</param>
        public LoginCanceledException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
