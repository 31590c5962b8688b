/*
 * Drives the program's form through its buttons and checks the byte reports it sends to the Left,
 * Engine and RightAux boards, with ProgramHost starting the form and returning each board's latest
 * report. The first test keeps every RightAux report through ReportLog, so it can look past the
 * latest one, for example to find the reset command among several sends. The log must exist before
 * Start and outlive the host, which the nested using order arranges. Click waits until a button
 * can be selected before clicking, and Part and All read inclusive byte ranges of a report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class DirectOperationTests
    {
        /// <summary>
        /// Keeps every report a board receives, not only the last one: the board's file becomes a
        /// pipe that cat copies into a log. Made before Start, disposed after the host.
        /// </summary>
        private sealed class ReportLog : IDisposable
        {
            private readonly string log;
            private readonly string pipe;
            private readonly Process cat;

            public ReportLog(ProgramHost host, string board)
            {
                // The pipe takes the path of the board's report file, so each report written there
                // reaches cat instead of replacing the file.
                pipe = Path.Combine(host.StandIns, "boards", board);
                log = Path.Combine(host.StandIns, board + ".log");
                // WaitForExit makes sure the pipe exists before cat opens it.
                Process.Start("mkfifo", "\"" + pipe + "\"").WaitForExit();
                // Opening the pipe read-write (0<>) keeps cat's open from blocking until a writer
                // arrives, and cat sees no end of file when a writer closes, so it keeps copying
                // report after report.
                cat = Process.Start(new ProcessStartInfo("sh", "-c 'exec cat 0<> \"" + pipe + "\" > \"" + log + "\"'") { UseShellExecute = false });
            }

            public List<byte[]> Reports()
            {
                // Each report is one line of space-separated decimal bytes.
                string[] lines = File.ReadAllText(log).Split('\n');
                // The last piece is empty or a line still being written.
                return lines.Take(lines.Length - 1).Select(l => Array.ConvertAll(l.Trim().Split(' '), byte.Parse)).ToList();
            }

            /// <summary>
            /// Throws if no complete line has reached the log yet.
            /// </summary>
            public byte[] Last() => Reports().Last();

            public void Dispose()
            {
                // The board becomes a plain file again before the reader goes: a report written
                // to a pipe with no reader would wait for one for ever.
                if (File.Exists(pipe))
                {
                    File.Delete(pipe);
                    File.WriteAllText(pipe, "");
                }
                // WaitForExit means cat has ended before Dispose returns.
                cat.Kill();
                cat.WaitForExit();
            }
        }

        /// <summary>Clicks once the button can take it (not while a message box holds the form).</summary>
        private static void Click(ProgramHost host, string button)
        {
            Button b = host.Get<Button>(button);
            // WaitFor returns false once it gives up, and the assertion message then names the
            // button.
            Assert.True(host.WaitFor(() => b.CanSelect), button + " clickable");
            b.PerformClick();
        }

        /// <summary>
        /// Both ends are included: Part(r, 2, 5) gives bytes 2, 3, 4 and 5. A range running past
        /// the report is cut short.
        /// </summary>
        private static byte[] Part(byte[] report, int from, int to) => report.Skip(from).Take(to - from + 1).ToArray();

        /// <summary>
        /// An empty range gives true.
        /// </summary>
        private static bool All(byte[] report, int from, int to, byte value) => Part(report, from, to).All(b => b == value);

        [Fact]
        public void TestSweepsUntilStoppedResetFuelSendsCommand3AndZeroClearsTheBoards()
        {
            // The host is made outside the using so ReportLog can reach its folder first, and the
            // inner using disposes the host before the log.
            ProgramHost host = new ProgramHost("Left", "Engine");
            using (ReportLog rightAux = new ReportLog(host, "RightAux"))
            using (host)
            {
                host.Start();
                // Fuel bytes taken before any sweep serve as the gauges' zero reading.
                byte[] fuelAtZero = Part(rightAux.Last(), 2, 5);
                Button test = host.Get<Button>("btnTest");
                BackgroundWorker tester = host.Get<BackgroundWorker>("tst");

                // Test: gauges, fuel and counters sweep on all three boards.
                Click(host, "btnTest");
                Assert.Equal("&Stop", test.Text);
                host.Pump(1500);
                // Two samples a second apart must show the sweep rising.
                byte[] engine1 = host.Board("Engine"), left1 = host.Board("Left"), right1 = rightAux.Last();
                host.Pump(1000);
                byte[] engine2 = host.Board("Engine"), left2 = host.Board("Left"), right2 = rightAux.Last();
                Assert.True(engine1[3] > 0 && engine2[3] > engine1[3], "oil gauge byte climbs");
                Assert.True(right2[4] > right1[4], "forward fuel climbs");
                Assert.NotEqual(Part(left1, 2, 17), Part(left2, 2, 17));

                // "-" turns the sweep back.
                Click(host, "btnTestDir");
                // The short pump lets the turn take effect before the baseline is read.
                host.Pump(100);
                byte[] turned = rightAux.Last();
                host.Pump(1000);
                Assert.True(rightAux.Last()[4] < turned[4], "forward fuel falls after -");

                // Pressed again, the sweep stops and the reports stay as they are.
                Click(host, "btnTest");
                Assert.Equal("&Test", test.Text);
                // Only once the worker has finished can an unchanged Engine report across 500 ms
                // show that the sweep has stopped.
                Assert.True(host.WaitFor(() => !tester.IsBusy));
                host.Pump(300);
                byte[] stopped = host.Board("Engine");
                host.Pump(500);
                Assert.Equal(stopped, host.Board("Engine"));

                // Reset Fuel: command 3 in byte 1, then the fuel gauges at zero.
                Assert.NotEqual(fuelAtZero, Part(rightAux.Last(), 2, 5));
                // Counting first limits the search to reports sent after the click.
                int sent = rightAux.Reports().Count;
                Click(host, "btnResetFuel");
                host.Pump(300);
                List<byte[]> reports = rightAux.Reports().Skip(sent).ToList();
                // Byte 1 carries the command; the gauges' return to zero is checked on the last
                // report.
                int command = reports.FindIndex(r => r[1] == 3);
                Assert.True(command >= 0, "totalizer reset sent");
                Assert.Equal(fuelAtZero, Part(reports.Last(), 2, 5));

                // Zero pressed while the sweep runs: gauges at zero, counters blank.
                Click(host, "btnTest");
                // Two seconds of sweep move the values off zero before Zero is pressed.
                host.Pump(2000);
                Click(host, "btnZero");
                host.Pump(500);
                // Zero also ends the sweep, so the button reads Test again.
                Assert.Equal("&Test", test.Text);
                byte[] engine = host.Board("Engine"), left = host.Board("Left"), right = rightAux.Last();
                Assert.True(All(engine, 2, 9, 0), "oil, noz, rpm, ftit at zero: " + string.Join(" ", engine));
                // 32 is an ASCII space, a blank digit.
                Assert.True(All(engine, 10, 14, 32), "fuel flow blank");
                Assert.True(All(left, 2, 17, 32), "CMDS, chaff and flare blank: " + string.Join(" ", left));
                Assert.True(All(left, 27, 34, 32), "TACAN blank");
                Assert.True(All(right, 11, 18, 0), "hyd A, hyd B, EPU, cabin at zero: " + string.Join(" ", right));
                Assert.True(All(right, 21, 22, 0), "oxygen at zero");
                Assert.Equal(fuelAtZero, Part(right, 2, 5));

                // All Lights On lights every lamp byte; Refill Oxygen moves the oxygen gauge.
                Click(host, "btnAllLightsOn");
                // 255 sets every bit of a lamp byte.
                Assert.True(host.WaitFor(() => All(host.Board("Left"), 39, 46, 255) && All(host.Board("Engine"), 15, 30, 255)
                    && All(rightAux.Last(), 23, 26, 255)), "every lamp byte lit");
                Click(host, "btnFillOxy");
                Assert.True(host.WaitFor(() => !All(rightAux.Last(), 21, 22, 0)), "oxygen gauge moves");
            }
        }

        [Fact]
        public void StopReadingEnablesCalibrationOnlyForTheBoardsPresent()
        {
            using (var host = new ProgramHost("Left", "RightAux"))
            {
                host.Start();
                Button reading = host.Get<Button>("btnSharedMem");
                // Reading stays disabled until the sim's files appear.
                Assert.False(reading.Enabled);
                host.Write("falcon.txt", "VersionNum = 1\n");
                host.Write("windows.txt", "Falcon BMS\n");
                Assert.True(host.WaitFor(() => reading.Enabled), "enabled once Falcon runs");
                // It must still be enabled after more polling, not just for a moment.
                host.Pump(500);
                Assert.True(reading.Enabled);

                // No Engine board is attached, so these calibrations must stay disabled.
                string[] engine = { "btnCalibrateOil", "btnCalibrateNoz", "btnCalibrateRpm", "btnCalibrateFtit" };
                string[] present = { "btnCalibratePitch", "btnCalibrateRoll", "btnCalibrateCompass", "btnCalibrateFuelFwd", "btnCalibrateFuelAft",
                                     "btnCalibrateHydA", "btnCalibrateHydB", "btnCalibrateEpu", "btnCalibrateCabAlt", "btnCalibrateOxy" };
                Click(host, "btnSharedMem");
                host.Pump(500);
                // The first click stops reading, so the button now offers to start it.
                Assert.Equal("Start Reading SharedMem", reading.Text);
                Assert.All(present, n => Assert.True(host.Get<Button>(n).Enabled, n));
                Assert.All(engine, n => Assert.False(host.Get<Button>(n).Enabled, n));
                Assert.True(host.Get<Button>("btnZero").Enabled);

                // A second click resumes reading, and every calibration button and Zero become
                // disabled again.
                Click(host, "btnSharedMem");
                host.Pump(500);
                Assert.Equal("Stop Reading SharedMem", reading.Text);
                Assert.All(present.Concat(engine), n => Assert.False(host.Get<Button>(n).Enabled, n));
                Assert.False(host.Get<Button>("btnZero").Enabled);
            }
        }
    }
}
