/*
 * Attribute that takes a string argument and discards it without storing it.
 */
using System;

namespace Altaro.LmeCl.Core
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        { }
    }
}
