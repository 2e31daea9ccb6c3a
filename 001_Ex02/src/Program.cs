/*
 * Computes greatest common divisors with Euclid's remainder loop, derives least common multiples
 * from them, and prints sample GCD results.
 */
using System;

namespace Ex02
{
    public class Program
    {
        public static UInt64 GCD(UInt64 x, UInt64 y)
        {
            // Each pass replaces (x, y) with (y, x mod y); for 60, 96 the first pass only swaps,
            // then 36,24 → 24,12 → 12,0 gives 12.
            while (y != 0)
            {
                UInt64 temp = x;
                x = y;
                y = temp % y;
            }
            return x;
        }


        public static UInt64 LCM(UInt64 x, UInt64 y)
        {
            // Dividing before multiplying keeps the intermediate product smaller; the x == 0 check
            // avoids dividing by GCD(0, 0), which is 0.
            return x == 0 ? 0 : x / GCD(x, y) * y;
        }

        static void Main(string[] args)
        {
            UInt64 x = 60;
            UInt64 y = 96;
            UInt64 res = GCD(x, y);
            Console.WriteLine($"GCD({x},{y}) =>{res}");

            x = 7;
            y = 11;
            res = GCD(x, y);
            Console.WriteLine($"GCD({x},{y}) =>{res}");

            x = 11;
            y = 7;
            res = GCD(x, y);
            Console.WriteLine($"GCD({x},{y}) =>{res}");

            x = 48;
            y = 120;
            res = GCD(x, y);
            Console.WriteLine($"GCD({x},{y}) =>{res}");

            x = 6;
            y = 8;
            res = GCD(x, y);
            Console.WriteLine($"GCD({x},{y}) =>{res}");

            // Yields 100, since one pass turns (0, 100) into (100, 0); this result is not printed.
            res = GCD(0, 100);
        }
    }
}
