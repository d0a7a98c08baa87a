/*
 * Tests the MaxNumber programs by running each built program as a separate dotnet process, piping
 * text to stdin and comparing what it prints. Two solutions are checked against fixed grids with
 * known answers. The generator is checked for repeatable output under one seed, for its header and
 * digit format, and for constructor range checks. Generated grids are then fed to both solutions,
 * which must print the same answer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace MaxNumber
{
    public class MaxNumberTests
    {
        // Each program keeps its state in static fields, so each run is a process of its own.
        static string Run(string program, string input, params string[] args)
        {
            // Both streams are redirected so the test input can be piped in and all printed output
            // captured.
            var info = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, program + ".dll"));
            foreach (var arg in args)
                info.ArgumentList.Add(arg);
            using (var process = Process.Start(info))
            {
                process.StandardInput.Write(input);
                // Closing stdin ends the input, so a program that reads to end of stream can
                // finish.
                process.StandardInput.Close();
                // Output is read in full before WaitForExit, so a filled output pipe cannot stall
                // both processes.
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

        [Fact]
        public void GeneratorWritesSameGridForSameSeedInInputFormat()
        {
            var grid = Run("Matrix", "", "3", "4", "5", "7");
            Assert.Equal(grid, Run("Matrix", "", "3", "4", "5", "7"));
            // The trailing newline leaves an empty entry, which is dropped, so header plus 3 rows
            // makes 4 lines.
            var lines = grid.Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("3 4", lines[0]);
            Assert.Equal(4, lines.Length);
            Assert.All(lines.Skip(1), line => Assert.Matches("^[0-5]{4}$", line));
            // With a fifth argument of 100, every row is expected to hold only the maximum digit
            // 5.
            var full = Run("Matrix", "", "3", "4", "5", "7", "100").Split('\n').Skip(1);
            Assert.All(full.Where(line => line != ""), line => Assert.Equal("5555", line));
        }

        [Fact]
        public void MatrixRefusesSizeOrDigitOutOfRange()
        {
            // Sizes must lie in 1..100 and the maximum digit in 0..9.
            Assert.Throws<ArgumentException>(() => new Matrix(0, 1, 9, 1));
            Assert.Throws<ArgumentException>(() => new Matrix(101, 1, 9, 1));
            Assert.Throws<ArgumentException>(() => new Matrix(1, 0, 9, 1));
            Assert.Throws<ArgumentException>(() => new Matrix(1, 101, 9, 1));
            Assert.Throws<ArgumentException>(() => new Matrix(1, 1, -1, 1));
            Assert.Throws<ArgumentException>(() => new Matrix(1, 1, 10, 1));
        }

        [Fact]
        public void FastSolutionAgreesWithSlowOnGeneratedGrids()
        {
            for (int seed = 1; seed <= 8; seed++)
            {
                // Sizes vary with the seed, e.g. seed 1 gives a 2 by 4 grid and seed 2 gives a 3
                // by 3 grid.
                var grid = Run("Matrix", "", (seed % 4 + 1).ToString(), (seed * 3 % 4 + 1).ToString(), "9", seed.ToString());
                Assert.Equal(Run("MaxNumberSlowTelviLio", grid), Run("MaxNumberTelviLio", grid));
            }
        }
    }
}
