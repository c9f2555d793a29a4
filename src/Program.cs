/*
 * Reads prices without VAT from the console, one per line, and for each valid one prints the total
 * with 25% VAT, the VAT itself and the entered price, then a fixed banner and a new prompt.
 */
using System;


namespace program
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Moms Regner, indtast prisen uden moms!");
            // The loop ends at the end of input.
            while (true)
            {
                // Parsing follows the current culture, so under Danish settings "12,50" means
                // twelve and a half. Text that is not a number asks again.
                string linje = Console.ReadLine();
                if (linje == null) break;
                if (!double.TryParse(linje, out double vaerdi))
                {
                    Console.WriteLine("Ugyldig pris! Indtast pris uden moms!");
                    // Skips the calculation, so the error message serves as the next prompt.
                    continue;
                }
                // For example, 100 gives 25 in VAT and 125 in total. Negative inputs are accepted
                // and give negative amounts.
                double moms = vaerdi * 0.25;
                double inklm = vaerdi * 1.25;
                Console.WriteLine();
                // Values print in the current culture with no fixed number of decimals, so 12.5
                // shows as 12,5 under Danish settings.
                Console.WriteLine($"Prisen inklusiv moms er {inklm} kroner");
                Console.WriteLine();
                Console.WriteLine($"Prisen eksklusiv moms er {vaerdi} kroner");
                Console.WriteLine($"Momsen er {moms} kroner");
                Console.WriteLine("Moms satsen er 25%");
                Console.WriteLine();
                Console.WriteLine("================================================");
                Console.WriteLine("=          Lavet af Peter Lund Hansen          =");
                Console.WriteLine("=     Copyright 2019 - Alle rettigheder ejes   =");
                Console.WriteLine("================================================");
                Console.WriteLine();
                Console.WriteLine("Indtast pris uden moms!");
            }
        }
    }
}
