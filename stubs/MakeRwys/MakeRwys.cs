// Stand-in for MakeRwys.exe, the simulator's scenery tool that scans the installed scenery and
// writes runways.xml into the folder it runs in. The simulator's scenery is not available here,
// so this stand-in writes the few airports it knows (below) into runways.xml in the current
// working folder, in the same form the program reads from NavData\runways.xml.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

class MakeRwys
{
    // kind (ICAO for the Americas, OACI elsewhere), id, name, latitude, longitude, elevation (ft),
    // then runways as "id:magnetic heading:ILS frequency".
    static readonly string[][] Airports =
    {
        new[] { "ICAO", "KJFK", "John F Kennedy Intl", "40.6398", "-73.7789", "13", "04L:44:110.90", "04R:44:109.50", "22L:224:110.90", "22R:224:109.50", "31L:314:111.50" },
        new[] { "ICAO", "KBOS", "General Edward Lawrence Logan Intl", "42.3643", "-71.0052", "20", "04R:35:110.30", "33L:316:110.70" },
        new[] { "ICAO", "KLAX", "Los Angeles Intl", "33.9425", "-118.4081", "128", "24L:251:111.70", "24R:251:108.50", "25L:251:109.90", "25R:251:111.10" },
        new[] { "ICAO", "KSFO", "San Francisco Intl", "37.6188", "-122.3750", "13", "19L:194:108.90", "28L:284:109.55", "28R:284:111.70" },
        new[] { "OACI", "EGLL", "London Heathrow", "51.4706", "-0.4619", "83", "09L:91:110.30", "09R:91:109.50", "27L:271:109.50", "27R:271:110.30" },
        new[] { "OACI", "LFPG", "Paris Charles de Gaulle", "49.0097", "2.5479", "392", "08L:85:108.70", "26L:265:109.10", "27R:265:110.10" },
    };

    static int Main()
    {
        CultureInfo inv = CultureInfo.InvariantCulture;
        XElement root = new XElement("data");
        foreach (string[] a in Airports)
        {
            XElement arpt = new XElement(a[0], new XAttribute("id", a[1]),
                new XElement("ICAOName", a[2]),
                new XElement("Latitude", double.Parse(a[3], inv).ToString("0.0000", inv)),
                new XElement("Longitude", double.Parse(a[4], inv).ToString("0.0000", inv)),
                new XElement("Altitude", int.Parse(a[5], inv)));
            for (int i = 6; i < a.Length; i++)
            {
                string[] r = a[i].Split(':');
                arpt.Add(new XElement("Runway", new XAttribute("id", r[0]),
                    new XElement("Hdg", double.Parse(r[1], inv).ToString("0.0", inv)),
                    new XElement("ILSFreq", double.Parse(r[2], inv).ToString("0.00", inv))));
            }
            root.Add(arpt);
        }
        string path = Path.Combine(Directory.GetCurrentDirectory(), "runways.xml");
        new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(path);
        Console.WriteLine("MakeRwys: wrote " + Airports.Length + " airports to " + path);
        return 0;
    }
}
