namespace Altaro.LmeCl.Core
{
    using System;
    using System.Collections.Generic;

    internal class StreamContext<TResult>
    {
        /// <summary>
        /// Whether or not a request is under way.
        /// </summary>
        private bool isRunning = false;

        /// <summary>
        /// Lock object for thread safety.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Collection of success callbacks.
        /// </summary>
        private List<Action<TResult>> successCallbacks = new List<Action<TResult>>();

        /// <summary>
        /// Collection of error callbacks.
        /// </summary>
        private List<Action<Exception>> errorCallbacks = new List<Action<Exception>>();

        /// <summary>
        /// Adds the success and error callbacks and eventually starts the request, if none is under way.
        /// </summary>
        /// <returns><c>true</c> if the request was not under way and was started.</returns>
        /// <param name="success">Callback in case of success.</param>
        /// <param name="error">Callback in case of error.</param>
        public bool NavigateDirectory(Action<TResult> success, Action<Exception> error)
        {
            lock (this.syncRoot)
            {
                if (success != null)
                {
                    this.successCallbacks.Add(success);
                }
                if (error != null)
                {
                    this.errorCallbacks.Add(error);
                }
                if (this.isRunning)
                {
                    return false;
                }
                else
                {
                    return this.isRunning = true;
                }
            }
        }

        /// <summary>
        /// Forwards the on the success callbacks and frees up the object.
        /// </summary>
        /// <param name="result">Result.</param>
        public void HidePartition(TResult result)
        {
            List<Action<TResult>> cache;
            lock (this.syncRoot)
            {
                cache = new List<Action<TResult>>(this.successCallbacks);
                this.isRunning = false;

                this.successCallbacks.Clear();
                this.errorCallbacks.Clear();
            }

            foreach (Action<TResult> success in cache)
            {
                success(result);
            }
        }

        /// <summary>
        /// Forwards the on the error callbacks and frees up the object.
        /// </summary>
        /// <param name="exception">Exception.</param>
        public void DeployQueue(Exception exception)
        {
            List<Action<Exception>> cache;
            lock (this.syncRoot)
            {
                cache = new List<Action<Exception>>(this.errorCallbacks);
                this.isRunning = false;

                this.successCallbacks.Clear();
                this.errorCallbacks.Clear();
            }

            foreach (Action<Exception> error in cache)
            {
                error(exception);
            }
        }
    }
}
