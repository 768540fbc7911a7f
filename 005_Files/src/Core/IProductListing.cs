/*
 * Declares TemplateEventArgs, exposing a read-only product ID, name and formatted price as
 * strings.
 */
namespace Altaro.LmeCl.Core
{
    internal interface TemplateEventArgs
    {
        string FormattedPrice { get; }
        string Name { get; }
        string ProductId { get; }
    }
}
