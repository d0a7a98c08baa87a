using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MaxNumber
{
    public class MaxNumberTests
    {
        // Each program keeps its state in static fields, so each run is a process of its own.
        static string Run(string program, string input, params string[] args)
        {
            var info = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, program + ".dll"));
            foreach (var arg in args)
                info.ArgumentList.Add(arg);
            using (var process = Process.Start(info))
            {
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }

        [Theory]
        [InlineData("MaxNumberTelviLio", "3 3\n123\n456\n789\n", "945612378")]
        [InlineData("MaxNumberTelviLio", "2 3\n091\n900\n", "990100")]
        [InlineData("MaxNumberSlowTelviLio", "3 3\n123\n456\n789\n", "945612378")]
        [InlineData("MaxNumberSlowTelviLio", "2 3\n091\n900\n", "990100")]
        public void SolutionPrintsLargestNumberOfRowsOrColumns(string program, string input, string expected)
        {
            Assert.Equal(expected, Run(program, input).Trim());
        }
    }
}
