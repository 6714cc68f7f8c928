// Stand-in devices for running the program without hardware (see README.md):
//   make-tag  - writes a tag image file (the LED driver's NFC tag) for the reader stand-ins
//   gen2      - the NFC Gen2 programmer on a pseudo-terminal
//   cable     - the cable programmer with an LED driver attached, on a pseudo-terminal
using System;
using System.Linq;

namespace Devices
{
    static class Program
    {
        static int Main(string[] args)
        {
            string verb = args.Length > 0 ? args[0] : "";
            string[] rest = args.Skip(1).ToArray();
            switch (verb)
            {
                case "make-tag": return TagImage.Make(rest);
                case "gen2": return Gen2Programmer.Run(rest);
                case "cable": return CableProgrammer.Run(rest);
            }
            Console.Error.WriteLine("usage: Devices.exe make-tag|gen2|cable ...");
            return 2;
        }
    }
}
