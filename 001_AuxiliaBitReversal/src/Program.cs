using System;
using System.IO;

namespace Auxilia_Bit_Reversal
{
    class Program
    {
        static void Main(string[] args)
        {
            StreamWriter objwWriter = new StreamWriter("cod.txt");

            // Convert.ToString drops leading zeros, so each loop covers one bit length and adds
            // enough zeros to reach six digits.
            for (int i = 0; i < 2; i++)
            {
                string output = Convert.ToString(i, 2); // converte o integer i para string na base 2
                objwWriter.WriteLine("00000" + output);
            }

            for (int i = 2; i < 4; i++)
            {
                string output = Convert.ToString(i, 2); // converte o integer i para string na base 2
                objwWriter.WriteLine("0000" + output);
            }

            // For example, 5 gives "101", written as "000101".
            for (int i = 4; i < 8; i++)
            {
                string output = Convert.ToString(i, 2);  // converte o integer i para string na base 2
                objwWriter.WriteLine("000" + output);
            }

            for (int i = 8; i < 16; i++)
            {
                string output = Convert.ToString(i, 2);  // converte o integer i para string na base 2
                objwWriter.WriteLine("00" + output);
            }

            for (int i = 16; i < 32; i++)
            {
                string output = Convert.ToString(i, 2);
                objwWriter.WriteLine("0" + output);
            }

            // Values 32 to 63 already have six binary digits.
            for (int i = 32; i < 64; i++)
            {
                string output = Convert.ToString(i, 2);
                objwWriter.WriteLine(output);
            }

            // Close flushes the buffered lines to cod.txt.
            objwWriter.Close();

        }
    }
}
