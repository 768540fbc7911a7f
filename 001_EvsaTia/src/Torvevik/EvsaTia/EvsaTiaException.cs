using System;

namespace Torvevik.EvsaTia
{

    /// <summary>
    /// An exception class for evsaTia related problems
    /// </summary>
    class EvsaTiaException : Exception
        {
        string message;
        string args;

        /// <summary>
        /// Constructor for the EvsaTia exception, to allow passing of some extra info about the exception
        /// </summary>
        /// <param name="message">The exception message to pass to base Exception class</param>
        /// <param name="args">Exception arguments are stored in this message</param>
        /// <seealso cref="getExceptionDetails"/>
        public EvsaTiaException(string message, string args) : base(message)
            {
            this.message = message;
            this.args = args;
            }

        /// <summary>
        /// Grab the exception details and return them as a string
        /// </summary>
        /// <returns>A string containing the exception details</returns>
        public string getExceptionDetails()
            {
            return message + " Args:" + args;
            }
        }
}
