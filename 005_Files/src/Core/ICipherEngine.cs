/*
 * Declares a cipher engine contract: Init takes an encrypting flag and parameters, and Process
 * maps an input byte range to an output array.
 */
namespace Altaro.LmeCl.Core
{
    internal interface ICipherEngine
    {
        string AlgorithmName { get; }
        void Init(bool encrypting, SymbolService parameters);
        int GetBlockSize();
        int GetOutputSize();
        byte[] Process(byte[] input, int offset, int length);
    }
}
