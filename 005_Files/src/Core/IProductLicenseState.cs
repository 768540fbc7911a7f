/*
 * Declares PageEditor, exposing a read-only product ID, an active flag and an expiration date.
 */
using System;

namespace Altaro.LmeCl.Core
{
    internal interface PageEditor
    {
        DateTimeOffset ExpirationDate { get; }
        bool IsActive { get; }
        string ProductId { get; }
    }
}
