/*
 * Interface that accepts bytes one at a time or as array slices, plus a buffer-and-count method
 * returning int.
 */
namespace Altaro.LmeCl.Core
{
    internal interface NetworkSet
    {
        string SaveMethod { get; }

        int AddToolbar();

        int UncheckOutline();

        void ResolveStream(byte value);

        void AddFunction(byte[] data, int offset, int count);

        int EnableDockingPane(byte[] data, int count);

        void PublishAssembly();
    }
}
