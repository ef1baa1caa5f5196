/*
 * Six static string-to-int lookup tables shared across the program; with no initializer, each
 * field stays null until it is assigned.
 */
using System.Collections.Generic;
using System.IO.Ports;

internal class StringSwitchMaps
{

	internal static Dictionary<string, int> map1;

	internal static Dictionary<string, int> map2;

	internal static Dictionary<string, int> map3;

	internal static Dictionary<string, int> map4;

	internal static Dictionary<string, int> map5;

	internal static Dictionary<string, int> map6;
}
