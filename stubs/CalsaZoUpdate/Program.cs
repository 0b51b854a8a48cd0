// Plain stand-in for CalsaZoUpdate.exe, the updater that CalsaZo starts after a download:
// it prints the arguments it was started with, one a line, and exits.
using System;

class Program
{
    static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            Console.WriteLine(arg);
        }
    }
}
