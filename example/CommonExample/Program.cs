/*
 * Prints one console line for each sample call to the CalveRio.Common conversion and check
 * helpers; Main takes no input and only formats the values the library returns.
 */
using System;
using CalveRio.Common;

// A short example of the CalveRio.Common library: a few conversions and checks.
static class Program
{
	static void Main()
	{
		Console.WriteLine("1440 twips = {0} in = {1} cm", Measure.TwipsToInches(1440), Measure.TwipsToCentimeters(1440));
		Console.WriteLine("2.54 cm = {0} twips", Measure.CentimetersToTwips(2.54));
		Console.WriteLine("96 px at 96 dpi = {0} twips", Measure.PixelsToTwips(96, 96));
		// F2 prints the pound value with two decimal places, while the other lines print with
		// default formatting.
		Console.WriteLine("70 kg = {0:F2} lb", Measure.KilogramsToPounds(70));
		Console.WriteLine("\"/tmp/a.txt\" is a valid full path: {0}", Utils.IsValidFullPath("/tmp/a.txt"));
		Console.WriteLine("\"{0}\" is a GUID: {1}", "not-a-guid", Utils.IsValidGuid("not-a-guid"));
		Console.WriteLine(Utils.SmartAppend("/tmp", '/', "file.txt"));
	}
}
