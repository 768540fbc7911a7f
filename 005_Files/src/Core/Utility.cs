namespace Altaro.LmeCl.Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Text;

    /// <summary>
    /// Utilitaries
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// A reference date
        /// </summary>
        internal readonly static DateTime queryHeader = new DateTime(1970, 1, 1);
        /// <summary>
        /// Access to the main thread context.
        /// </summary>
        public static SynchronizationContext MainThread = null;

        /// <summary>
        /// Create a date from millisconds
        /// </summary>
        /// <param name="milliseconds">Number of milliseconds since 1970-01-01</param>
        /// <returns>Date of the given milliseconds timestamp</returns>
        public static DateTime DateFromTimestamp(long milliseconds)
        {
            return Utility.queryHeader.AddMilliseconds((double)milliseconds);
        }

        /// <summary>
        /// Compute the number of milliseconds since 1970-01-01
        /// </summary>
        /// <param name="date">The date to expose</param>
        /// <returns>Number of milliseconds befoe the given date</returns>
        public static long MillisecondsSince1970(DateTime date)
        {
            return (long)(date - Utility.queryHeader).TotalMilliseconds;
        }

        /// <summary>
        /// Invokes the given action on the thread associated with the given main thread
        /// </summary>
        /// <param name="context">The context representing the thread the action will execute on.</param>
        /// <param name="action">The action to execute.r</param>
        public static void InvokeOnThread(SynchronizationContext context, Action action)
        {
            if (action == null)
            {
                return;
            }

            if (SynchronizationContext.Current == context)
            {
                action();
            }
            else
            {
                SendOrPostCallback method = delegate
                {
                    action();
                };

                context.Post(method, new object());
            }
        }

        /// <summary>
        /// Joins a <seealso cref="ICollection"/> of elements together with the given separator, formatting each element as string with the given function.
        /// </summary>
        /// <typeparam name="ElementType">The type of the collection.</typeparam>
        /// <param name="collection">The collection.</param>
        /// <param name="separator">The separator between elements.</param>
        /// <param name="describeElement">A function describing an element as a string.</param>
        /// <returns>A new string joining together all the elements of the collections with the separator and formatting it as string using the given function</returns>
        public static string JoinCollection<ElementType>(ICollection collection, string separator, Func<ElementType, string> describeElement)
        {
            bool first = true;
            StringBuilder sb = new StringBuilder();

            foreach (ElementType element in collection)
            {
                if (!first)
                {
                    sb.Append(separator);
                }

                first = false;

                sb.Append(describeElement(element));
            }

            return sb.ToString();
        }

        internal static string DisconnectStore(string url, string parameterName)
        {
            string result = null;
            if (!String.IsNullOrWhiteSpace(url))
            {
                char[] querySeparator = { '?' };
                string[] urlParts = url.Split(querySeparator);

                if (urlParts.Length > 1)
                {
                    char[] parameterSeparator = { '&' };
                    string[] parameters = urlParts[1].Split(parameterSeparator);
                    foreach (string item in parameters)
                    {
                        char[] valueSeparator = { '=' };
                        string[] keyValue = item.Split(valueSeparator);

                        if (keyValue.Length > 1)
                        {
                            string name = keyValue[0].Trim();
                            string value = keyValue[1].Trim();
                            if (name == parameterName)
                            {
                                result = value;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
