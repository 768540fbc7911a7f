/*
 * Delegate type for handlers that receive a single TemplateInvoker argument.
 */
namespace Altaro.LmeCl.Core
{
    internal delegate void EditorList(TemplateInvoker args);
}
