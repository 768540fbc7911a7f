/*
 * Interface combining read-only string and bool properties, a call taking an enabled flag and a
 * SymbolService, and offset-based input-to-output byte processing.
 */
namespace Altaro.LmeCl.Core
{
    internal interface DeploymentScope
    {
        string ClearProject { get; }

        void SearchToolbar(bool enabled, SymbolService service);

        int DisconnectPlugin();

        bool FreeOptions { get; }

        int SortTreeNode(byte[] input, int inputOffset, byte[] output, int outputOffset);

        void AddNetwork();
    }
}
