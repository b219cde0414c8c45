/*
 * Pairs a module name with a list of strings named wins.
 */
using System.Collections.Generic;

public struct ModuleReStruct {
	public string moduleName;
	public List<string> wins;
}
