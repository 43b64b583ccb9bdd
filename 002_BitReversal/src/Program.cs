/*
 * Generates 64 array-assignment lines by reading binary strings from cod.txt, reversing each
 * string's digits and writing the resulting index into reversal.txt.
 */
using System;
using System.Linq;
using System.IO;

namespace BitReversal
{
    class Program
    {
        public static string ReverseString(string s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
        static void Main(string[] args)
        {
            StreamWriter sw = new StreamWriter("reversal.txt"); StreamReader lt;
            lt = new StreamReader("cod.txt");
            int i=0;
            // cod.txt must hold at least 64 lines, each made only of binary digits.
            for (i = 0; i < 64; i++)
            {
                    String line=lt.ReadLine();
                    line = ReverseString(line);
                    // Parses the reversed digits as base 2, so "000011" becomes "110000", giving
                    // 48.
                    int x = Convert.ToInt32(line, 2);
                    sw.WriteLine("entradas_rea[" + Convert.ToString(i) + "] = entradas_texto[" + Convert.ToString(x) + "];");
            }
            sw.Close(); lt.Close();
        }
    }
}
