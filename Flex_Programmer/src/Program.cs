using System;

namespace Flex_Programmer
{
    /// <summary>
    /// Loads the numbering settings, saves those given as arguments (prefix, serial number length,
    /// serial number) and prints all three.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            clSettings mySettings = new clSettings();
            mySettings.Get();
            if (args.Length > 0)
                mySettings.Prefix = args[0];
            if (args.Length > 1)
                mySettings.SerialNumberLength = args[1];
            if (args.Length > 2)
                mySettings.SerialNumber = args[2];
            Console.WriteLine("Prefix: " + mySettings.Prefix);
            Console.WriteLine("SerialNumberLength: " + mySettings.SerialNumberLength);
            Console.WriteLine("SerialNumber: " + mySettings.SerialNumber);
        }
    }
}
