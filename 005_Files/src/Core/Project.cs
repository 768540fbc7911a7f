namespace Altaro.LmeCl.Core
{
	/// <summary>
    /// Holds the type of a project.
    /// </summary>
    internal class Project
    {
        public Project(SymbolList symbolList)
		{
            this.Type = symbolList;
		}

        public SymbolList Type { get; private set; }
	}
}
