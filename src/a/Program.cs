/*
 * Sets up the runtime, clears the shared strings, prints the character tables and finally
 * finalises PABCSystem, in that order.
 */
using System;

namespace a
{
	[ModuleReference(3, "__RedirectIOMode\nPABCSystem\nPABCExtensions")]
	public class Program
	{
		public Program()
		{
		}
		public static void Main()
		{
			TypeChar.TypeChar.InitializeRuntime();
			TypeChar.TypeChar.ResetStrings();
			TypeChar.TypeChar.ShowCharCodes();
			PABCSystem.PABCSystem.__FinalizeModule__();
		}
	}
}

namespace TypeChar
{
	public class ModuleMarkerAttribute : System.Attribute
	{
		public ModuleMarkerAttribute() {}
	}
}

public class ModuleReferenceAttribute : System.Attribute
{
	public string Names;
	public int count;
	/// <summary>
	/// moduleNames holds newline-separated names and moduleCount gives their number, for example 3
	/// on Program.
	/// </summary>
	public ModuleReferenceAttribute(int moduleCount, string moduleNames)
	{
		count = moduleCount;
		Names = moduleNames;
	}
}
