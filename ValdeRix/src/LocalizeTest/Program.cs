using System;

using ValdeRix;

namespace LocalizeTest
{
    class Program
    {
        /// <summary>
        /// Prints each string resource's name with its value under the culture named on the
        /// command line (the current culture without one), then the PLII More-info RTF.
        /// </summary>
        static void Main(string[] args)
        {
            LocalizedStringSource source = new LocalizedStringSource(ResGet.ResObType);
            string[] names = source.StringResourceNames;
            string[] values = source.GetLocalizedStringResourceValues(args.Length > 0 ? args[0] : null);
            for (int i = 0; i < names.Length; i++)
            {
                Console.WriteLine(names[i] + " = " + values[i]);
            }
            Console.WriteLine(SH.MoreInfoPl2);
        }
    }
}
