namespace Altaro.LmeCl.Core
{
    internal interface IDataSink
    {
        void Write(byte[] data);
        void Write(long value);
        void Append(byte[] data);
        void Append(byte[] data, int offset, int count);
    }
}
