/*
 * Prints the name and description of a labelled item and of a length-3 wrapper around it, then the
 * lookup for code 71.
 */
using System;
using ResourceLoader;

internal static class Program {
	private static void Main() {
		NamedItem item = new NamedItem("Int32");
		item.CurrentLabel = new Label2("int");
		BracketedWrapper wrapper = new BracketedWrapper(item, 3);
		Console.WriteLine(item.Name + " | " + item.Description);
		Console.WriteLine(wrapper.Name + " | " + wrapper.Description);
		Console.WriteLine("LookupValue(71) = " + BracketedWrapper.LookupValue(71));
	}
}
