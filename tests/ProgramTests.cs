/*
 * Runs two program assemblies inside a fresh temporary folder and checks the text files they write
 * there. The constructor makes that folder current, and Dispose restores the old folder and
 * deletes the new one, so output never carries over between tests. The second test needs cod.txt
 * from the first program, so it runs both in order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace BitReversal.Tests
{
    // Both tests change the process's current folder, so they stay in one class and run one at a time.
    public class ProgramTests : IDisposable
    {
        readonly string oldDir = Directory.GetCurrentDirectory();
        readonly string dir = Directory.CreateTempSubdirectory().FullName;

        public ProgramTests()
        {
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // Restore first, so the temporary folder is no longer current when it is deleted with
            // its contents.
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        static void Run(string assembly)
        {
            // Passes an empty argument array as the entry point's single parameter.
            Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        [Fact]
        public void FirstWritesZeroToSixtyThreeInSixBinaryDigits()
        {
            Run("AuxiliaBitReversal");

            string[] lines = File.ReadAllLines("cod.txt");
            Assert.Equal(64, lines.Length);
            for (int i = 0; i < 64; i++)
                Assert.Equal(Convert.ToString(i, 2).PadLeft(6, '0'), lines[i]);
        }

        [Fact]
        public void SecondWritesBitReversedTableFromCod()
        {
            Run("AuxiliaBitReversal");
            Run("BitReversal");

            string[] lines = File.ReadAllLines("reversal.txt");
            Assert.Equal(64, lines.Length);
            for (int i = 0; i < 64; i++)
            {
                int x = 0;
                for (int b = 0; b < 6; b++)
                    x |= (i >> b & 1) << (5 - b);
                Assert.Equal("entradas_rea[" + i + "] = entradas_texto[" + x + "];", lines[i]);
            }
        }
    }
}
