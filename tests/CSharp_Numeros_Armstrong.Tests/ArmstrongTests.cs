/*
 * Checks the Armstrong-number program end to end by feeding console input and capturing console
 * output around its entry point, and separately checks IsArmstrong on single values.
 */
using System;
using System.IO;
using CSharp_Numeros_Armstrong;
using Xunit;

namespace CSharp_Numeros_Armstrong.Tests
{
    public class ProgramTests
    {
        private static string Run(string input)
        {
            var output = new StringWriter();
            // Console input and output are replaced for the whole process, so the entry point
            // reads the given text and writes into the captured buffer.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            typeof(NumeroArmstrong).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void PrintsTheVerdictThenTheListUpTo999()
        {
            string output = Run("153\n\n");
            Assert.Contains("O número 153, é um número de Armstrong", output);
            string list = output.Substring(output.IndexOf("Números de Armstrong entre 1 e 999"));
            // Splitting from the heading on and skipping element zero leaves only the listed
            // numbers.
            Assert.Equal(new[] { "1", "153", "370", "371", "407" },
                list.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)[1..]);
            Assert.Contains("O número 154, NÃO é um número de Armstrong", Run("154\n\n"));
        }
    }

    public class NumeroArmstrongTests
    {
        [Theory]
        [InlineData(153, true)]
        [InlineData(9474, true)]
        [InlineData(9475, false)]
        public void IsArmstrong(int x, bool expected)
        {
            Assert.Equal(expected, new NumeroArmstrong().IsArmstrong(x));
        }
    }
}
