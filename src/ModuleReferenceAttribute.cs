using System;

public partial class ModuleReferenceAttribute : Attribute
{
	/// <summary>
	/// Holds the encoded module list passed to the attribute.
	/// </summary>
	public string ModuleNames;
	public int count;
}
