/*
 * Declares VectorConverter, a contract for writing byte arrays or long values and appending whole
 * or partial byte arrays.
 */
namespace Altaro.LmeCl.Core
{
    internal interface VectorConverter
    {
        void Write(byte[] data);
        void Write(long value);
        void Append(byte[] data);
        void Append(byte[] data, int offset, int count);
    }
}
