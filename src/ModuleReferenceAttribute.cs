/*
 * Attribute holding a count and a packed string of module names.
 */
using System;

public partial class ModuleReferenceAttribute : Attribute
{
	public string ModuleNames;
	public int count;
	public ModuleReferenceAttribute(int count, string ModuleNames)
	{
		this.count=count;
		this.ModuleNames=ModuleNames;
	}
}
