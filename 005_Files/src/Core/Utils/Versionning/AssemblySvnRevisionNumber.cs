namespace Altaro.LmeCl.Core.Utils.Versionning
{
	using System;

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false, Inherited=false)]
	public sealed class AssemblySvnRevisionNumber : Attribute
	{
		/// <summary>
		/// Creates an new Instance
		/// </summary>
		public AssemblySvnRevisionNumber(String revision)
		{
			this.Revision = revision;
		}

		/// <summary>
		/// Gets the revision.
		/// </summary>
		public String Revision { get; private set; }
	}
}
