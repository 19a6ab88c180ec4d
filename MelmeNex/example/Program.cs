using System;

namespace MelmeNex
{
    /// <summary>
    /// Reads the licence type, one environment variable and the hardware defaults through
    /// PeldetroUtilCalls.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("Licence type: " + PeldetroUtilCalls.GetLicenseType());
            Console.WriteLine("HOME: " + PeldetroUtilCalls.GetEnvVar("HOME"));
            Console.WriteLine("Hardware defaults: " + PeldetroUtilCalls.GetHwDefaultsAsString());
        }
    }
}
