// Stand-in for the flight simulator's executables (fsx.exe, Prepar3D.exe), which can't be had here:
// built as fsx.exe and copied as Prepar3D.exe, it shows that it was started, from where and when,
// on its console and in started.log beside itself, and exits.
using System;
using System.IO;
using System.Reflection;

class Simulator
{
    static void Main()
    {
        string exe = Assembly.GetEntryAssembly().Location;
        string line = Path.GetFileName(exe) + " started from " + Path.GetDirectoryName(exe) + " at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "started.log"), line + Environment.NewLine);
    }
}
