/*
 * Interface for a byte-processing component whose HideTreeNode and AttachSymbol overloads accept a
 * whole array or a slice and either return a new array or write into a caller-supplied output
 * buffer at an offset, returning an int.
 */
namespace Altaro.LmeCl.Core
{
    internal interface DockingPaneInvoker
    {
        string LoadStub { get; }

        void OrderBookmark(bool enabled, SymbolService service);

        int JoinComponent();

        int SearchConfig(int value);

        int QuoteXmlFile(int value);

        byte[] QuoteOptions(byte value);

        int QuoteOptions(byte value, byte[] output, int outputOffset);

        byte[] HideTreeNode(byte[] data);

        byte[] HideTreeNode(byte[] data, int offset, int count);

        int HideTreeNode(byte[] input, byte[] output, int outputOffset);

        int HideTreeNode(byte[] input, int inputOffset, int count, byte[] output, int outputOffset);

        /// <summary>
        /// Unlike HideTreeNode, AttachSymbol also has overloads taking no input bytes.
        /// </summary>
        byte[] AttachSymbol();

        byte[] AttachSymbol(byte[] data);

        byte[] AttachSymbol(byte[] data, int offset, int count);

        int AttachSymbol(byte[] output, int outputOffset);

        int AttachSymbol(byte[] input, byte[] output, int outputOffset);

        int AttachSymbol(byte[] input, int inputOffset, int count, byte[] output, int outputOffset);

        void EditDisk();
    }
}
