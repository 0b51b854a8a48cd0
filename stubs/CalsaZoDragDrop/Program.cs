// Plain stand-in for CalsaZoDragDrop.exe, the drag-and-drop host program that CalsaZo starts:
// it prints the locked list that CalsaZo handed it (logfiles.txt in the temp folder) and exits.
using System;
using System.IO;

class Program
{
    static void Main()
    {
        string list = Path.Combine(Path.GetTempPath(), "logfiles.txt");
        if (File.Exists(list))
        {
            Console.Write(File.ReadAllText(list));
        }
    }
}
