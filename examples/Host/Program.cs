// Example host: does the front end's part. Usage:
//   Host.exe <jmeno> <heslo> najdi <schrankaID> <IC> <prijmeni> <firma> <rodne prijmeni> <datum narozeni> <typ>
//   Host.exe <jmeno> <heslo> over <schrankaID>
// An empty filter is given as "".
using Ixlaren;
using System;
using System.Globalization;

namespace Host
{
    class Program
    {
        static void Main(string[] args)
        {
            ObsluhaSchranky obsluha = new ObsluhaSchranky();
            string errCode, errMsg;
            if (!obsluha.Prihlasit(true, args[0], args[1], null, out errCode, out errMsg))
            {
                Console.WriteLine("{0} {1}", errCode, errMsg);
                return;
            }
            if (args[2] == "over")
            {
                obsluha.OverDostupnostSchranky(true, args[0], args[1], null, false, args[3], out errCode, out errMsg);
            }
            else
            {
                DateTime datum = args[8] == "" ? DateTime.MinValue : DateTime.Parse(args[8], CultureInfo.InvariantCulture);
                string vysledek;
                obsluha.NajdiSchranku(true, args[0], args[1], null, false, "", args[3], args[4], args[5], args[6], args[7], datum, args[9], out vysledek, out errCode, out errMsg);
                Console.Write(vysledek);
            }
            Console.WriteLine("{0} {1}", errCode, errMsg);
        }
    }
}
