namespace Altaro.LmeCl.Core
{
    using System;

    /// <summary>
    /// This class represents an exception used in the process of letting the application know about information abouthe the line number(s) concerned by a parsing error.
    /// </summary>
    internal class LineInfo : Exception
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public LineInfo() : base()
        {

        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="message">Message describing the exception.</param>
        public LineInfo(string message) : base(message)
        {

        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="message">Message describing the exception.</param>
        /// <param name="innerException">Exception causing this exception.</param>
        public LineInfo(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
