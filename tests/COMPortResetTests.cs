using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the built COMPortReset.exe as its users do, on a copy of a Plug and Play device table,
    /// with the stand-ins of stubs/ (shutdown among them) first on PATH.
    /// </summary>
    public class COMPortResetTests : IDisposable
    {
        const string PortA = "USB\\VID_04E2&PID_1422&MI_00\\7&1A2B&0&0000\tUSB UART Port A ";
        const string PortB = "USB\\VID_04E2&PID_1422&MI_02\\7&1A2B&0&0002\tUSB UART Port B ";
        const string Other1 = "ACPI\\PNP0501\\1\tCommunications Port ";
        const string Other2 = "ACPI\\PNP0501\\2\tCommunications Port ";
        // Both board ports away from their targets, whose numbers other ports hold.
        const string Unmoved = Other1 + "(COM1)\n" + Other2 + "(COM2)\n" + PortA + "(COM5)\n" + PortB + "(COM6)\n";

        static readonly string BuildFolder = Path.GetDirectoryName(typeof(COMPortResetTests).Assembly.Location);
        static readonly string Stubs = Path.GetFullPath(Path.Combine(BuildFolder, "../../../../stubs"));

        readonly string table = Path.GetTempFileName();

        // Runs the program, from the build folder or the given one, on the table and answers what
        // it printed.
        string Run(string folder = null)
        {
            // Without the stand-in first on PATH the program would restart this machine.
            Assert.True(File.Exists(Path.Combine(Stubs, "shutdown")));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder ?? BuildFolder, "COMPortReset.exe") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["PATH"] = Stubs + ":" + Environment.GetEnvironmentVariable("PATH");
            start.EnvironmentVariables["PNP_DEVICES"] = table;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.Equal(0, program.ExitCode);
                return output;
            }
        }

        public void Dispose()
        {
            File.Delete(table);
        }

        [Fact]
        public void MovesPortAToCOM2AndPortBToCOM1AndRestarts()
        {
            File.WriteAllText(table, Unmoved);

            string output = Run();

            Assert.Equal(Other1 + "(COM4)\n" + Other2 + "(COM3)\n" + PortA + "(COM2)\n" + PortB + "(COM1)\n", File.ReadAllText(table));
            Assert.Single(Regex.Matches(output, "restart requested"));
        }

        [Theory]
        [InlineData(Other1 + "(COM4)\n" + Other2 + "(COM3)\n" + PortA + "(COM2)\n" + PortB + "(COM1)\n")]
        [InlineData(Other1 + "(COM1)\n" + Other2 + "(COM2)\n")]
        public void ChangesNothingWhenThePortsAreInPlaceOrAbsent(string devices)
        {
            File.WriteAllText(table, devices);

            string output = Run();

            Assert.Equal(devices, File.ReadAllText(table));
            Assert.DoesNotContain("restart requested", output);
        }

        [Fact]
        public void ChangesNothingWithoutTheBatchFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(BuildFolder, "COMPortReset.exe"), Path.Combine(folder, "COMPortReset.exe"));
            File.WriteAllText(table, Unmoved);

            string output = Run(folder);

            Directory.Delete(folder, true);
            Assert.Equal(Unmoved, File.ReadAllText(table));
            Assert.DoesNotContain("restart requested", output);
        }
    }
}
