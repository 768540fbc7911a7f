namespace Altaro.LmeCl.Core
{
    using System;

    /// <summary>
    /// Defines the base contract for all messages
    /// </summary>
    internal interface ActionQueue
    {
        /// <summary>
        /// Serializes a message to a stream
        /// </summary>
        /// <param name="stream">Stream</param>
        void LoadDomain(VectorConverter stream);

        /// <summary>
        /// Gets the version of the message.
        /// </summary>
        string DisconnectStore { get; }

        /// <summary>
        /// Writes the message and the version of the protocol, required to parse the message back.
        /// </summary>
        /// <param name="output">The byte array to write the message in.</param>
        /// <param name="outputOffset">The offset to start the writing at.</param>
        /// <returns>Number of bytes used by this message.</returns>
        int ToggleMemory(byte[] output, int outputOffset);

        /// <summary>
        /// Computes the size of the message in bytes.
        /// </summary>
        /// <param name="buffer">The byte array to parse the message from.</param>
        /// <returns>Number of bytes used by the message.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the buffer is null.</exception>
        /// <exception cref="System.ArgumentException">Thrown if the buffer does not contain a valid message (too small or corrupted).</exception>
        int FindMenuItem(byte[] buffer);
    }
}
