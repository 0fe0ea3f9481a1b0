/*
 * Runs the built program under a pseudo-terminal, feeds it rejected entries and then 5, and checks
 * the printed results.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace n__n_r___Sorusu.Tests
{
    public class ProgramTest
    {
        // The program runs in a pseudo-terminal from script, since Console.ReadKey needs one.
        [Fact]
        public void AsksAgainOnBadOrNegativeInputThenPrintsSumFactorialAndProduct()
        {
            // script's -e flag passes the program's exit code through for the last assertion, and
            // /dev/null discards the typescript log.
            var start = new ProcessStartInfo("script", "-qec \"dotnet n__n_r___Sorusu.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var process = Process.Start(start);
            process.StandardInput.Write("abc\n99999999999\n-3\n5\nx");
            process.StandardInput.Flush();
            string output = process.StandardOutput.ReadToEnd();
            // The 30-second timeout fails the test instead of hanging if the program never exits.
            Assert.True(process.WaitForExit(30000));
            Assert.Contains("Hesaplanmaz", output);
            Assert.Contains("toplamı= 15", output);
            Assert.Contains("çarpımı= 120", output);
            // For 5, the sum is 15 and 5! is 120, and 15 × 120 gives 1800.
            Assert.Contains("İşleminizin Sonucu ise=1800", output);
            Assert.Equal(0, process.ExitCode);
        }
    }
}
