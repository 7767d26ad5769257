/*
 * Prints each of eight string tables' title and three of its texts, one table per line. If a
 * culture name is given as the first argument, every table uses that culture first.
 */
using System;
using System.Globalization;
using economy;

if (args.Length > 0)
{
    // An unknown culture name makes this constructor throw CultureNotFoundException before any
    // table's Culture is changed.
    var culture = new CultureInfo(args[0]);
    Dharm.Culture = culture;
    Gandhi.Culture = culture;
    Krishi.Culture = culture;
    Om.Culture = culture;
    Paryavaran.Culture = culture;
    QuaternaryStrings.Culture = culture;
    Shiv.Culture = culture;
    Unnati.Culture = culture;
}

// Dharm, Om, Paryavaran and Unnati expose the texts as BT, C and TOS. The other four tables name
// them BearingTable, Centre and Topography.
Console.WriteLine($"{Dharm.Title}: {Dharm.BT}, {Dharm.C}, {Dharm.TOS}");
Console.WriteLine($"{Gandhi.Title}: {Gandhi.BearingTable}, {Gandhi.Centre}, {Gandhi.Topography}");
Console.WriteLine($"{Krishi.Title}: {Krishi.BearingTable}, {Krishi.Centre}, {Krishi.Topography}");
Console.WriteLine($"{Om.Title}: {Om.BT}, {Om.C}, {Om.TOS}");
Console.WriteLine($"{Paryavaran.Title}: {Paryavaran.BT}, {Paryavaran.C}, {Paryavaran.TOS}");
Console.WriteLine($"{QuaternaryStrings.Title}: {QuaternaryStrings.BearingTable}, {QuaternaryStrings.Centre}, {QuaternaryStrings.Topography}");
Console.WriteLine($"{Shiv.Title}: {Shiv.BearingTable}, {Shiv.Centre}, {Shiv.Topography}");
Console.WriteLine($"{Unnati.Title}: {Unnati.BT}, {Unnati.C}, {Unnati.TOS}");
