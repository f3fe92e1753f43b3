using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace RENTERO.Tests
{
    public class FirmwareTests
    {
        /// <summary>An Intel HEX file: 16-byte data records from first to end (exclusive).</summary>
        private static string Hex(string dir, string name, int first, int end, string marker = "*** 2580", bool usa = true, int extraAt = -1)
        {
            // The first line is the chip marker text; the remaining lines are HEX records.
            var lines = new List<string> { marker };
            // Leaving out this two-byte record at address 0 makes the program refuse the file as
            // not USA compliant when the country is United States.
            if (usa) lines.Add(":020000000000FE");
            // One 16-byte record per step from first up to end. For example, 0x400 to 0x1E00 is
            // 0x1A00 bytes, which gives 416 records.
            var starts = Enumerable.Range(0, (end - first) / 16).Select(i => first + 16 * i).ToList();
            if (extraAt >= 0) starts.Add(extraAt);
            foreach (int address in starts)
            {
                byte[] record = new byte[4 + 16];
                // Length 16, a 16-bit big-endian address and record type 0 (data), so extraAt must
                // fit in 16 bits, as 0x8000 does.
                record[0] = 16; record[1] = (byte)(address >> 8); record[2] = (byte)address; record[3] = 0;
                // The data is a fixed pattern derived from each byte's address, so the same range
                // always gives the same bytes.
                for (int i = 0; i < 16; i++) record[4 + i] = (byte)((address + i) * 7 % 251);
                int sum = record.Sum(b => b);
                // The checksum is the two's complement of the byte sum's low byte, which makes the
                // whole record sum to zero mod 256. A sum of 0x1234 gives 0xCC.
                lines.Add(":" + string.Concat(record.Select(b => b.ToString("X2"))) + ((byte)(-sum)).ToString("X2"));
            }
            // End-of-file record.
            lines.Add(":00000001FF");
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string Good(Rig rig) { return Hex(rig.Dir, "fw.hex", 0x400, 0x1E00); }

        private static Rig Upload(string moduleArgs, System.Func<Rig, string> file, System.Action<Rig> before = null)
        {
            // Starts each upload from a zero load delay, so the retry tests can see how far the
            // delay is raised.
            Rig.Settings["delayMS"] = 0;
            var rig = new Rig("--journal journal " + moduleArgs);
            rig.Open();
            rig.Connect();
            if (before != null) before(rig);
            // Queued before the menu click so that the answerer has a name ready when the file
            // dialog opens.
            rig.Files.Enqueue(file(rig));
            // Subscribed before the upload starts so that every intermediate title is captured,
            // not just the final one.
            rig.Form.TextChanged += (s, e) => rig.Titles.Add(rig.Form.Text);
            rig.Menu("loadMapToolStripMenuItem");
            return rig;
        }


        [Fact]
        public void UploadWritesEveryBlockVerifiesAndRestartsLogging()
        {
            using (Rig rig = Upload("", Good))
            {
                Assert.Contains("RENTERO Writing 103/103", rig.Titles);
                Assert.Contains("RENTERO Verifying Checksum", rig.Titles);
                Assert.Contains("RENTERO Rebooting RENTERO", rig.Titles);
                Assert.Contains(rig.Titles, t => Regex.IsMatch(t, @"^RENTERO Update Complete in \d\d:\d\d$"));
                // At most the first message box is allowed; any later one means something went
                // wrong.
                Assert.Empty(rig.Messages.Skip(1));
                // A growing sample count shows that logging resumed after the reboot.
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 2));
            }
        }

        [Fact]
        public void UploadTo26K80TakesItsOwnRegion()
        {
            // The last record lies in the upper half of the address space, as the 26K80's do.
            using (Rig rig = Upload("--chip 26K80", r => Hex(r.Dir, "fw.hex", 0x800, 0x2200, "*** 26K80", extraAt: 0x8000)))
            {
                // The 26K80 path reports 480 blocks, against 103 for the 2580 file.
                Assert.Contains("RENTERO Writing 26K80 480/480", rig.Titles);
                Assert.Contains(rig.Titles, t => t.StartsWith("RENTERO Update Complete in "));
            }
        }

        [Theory]
        [InlineData("", "fw.hex", "This firmware is not USA compliant")]
        [InlineData("--firmware 10/3//4", "fw.hex", "This firmware is not compatible with a Stage1 system")]
        [InlineData("--firmware 10/3//15", "fw.hex", "Requires 26K80 Firmware")]
        [InlineData("", "fw.rentero", "Firmware file does not appear to have both chip versions")]
        public void FilesThatDoNotFitAreRefusedBeforeWriting(string moduleArgs, string name, string message)
        {
            // Only the USA row builds its file without the USA record and sets the country, so
            // that this one check fails.
            bool usa = message.Contains("USA");
            using (Rig rig = Upload(moduleArgs, r => Hex(r.Dir, name, 0x400, 0x1E00, usa: !usa),
                r => { if (usa) r.Get<System.Windows.Forms.TextBox>("country").Text = "United States"; }))
            {
                Assert.Equal(message, rig.Messages.Last());
                // No ZY in the journal means the file was refused before write mode began.
                Assert.DoesNotContain("ZY", rig.Journal());
            }
        }

        [Theory]
        [InlineData("2580", 0x400, "*** 2580")]
        [InlineData("26K80", 0x800, "*** 26K80")]
        public void TooFewBlocksAreRefused(string chip, int first, string marker)
        {
            // A 0xC00 span holds only 192 records, which is too few blocks for either chip.
            using (Rig rig = Upload("--chip " + chip, r => Hex(r.Dir, "short.hex", first, first + 0xC00, marker)))
            {
                Assert.Equal("Invalid firmware file for " + chip + " chipset, update failed", rig.Messages.Last());
                // Only what follows write mode is searched, so the refusal is shown to come after
                // ZY but before any U.
                Assert.DoesNotContain("U", rig.Journal().Substring(rig.Journal().IndexOf("ZY")));
            }
        }

        [Theory]
        [InlineData("--erase-status 88", "Delete Time Out. Firmware not erased on RENTERO.")]
        [InlineData("--erase-status 70", "Delete Failed. Status 70")]
        public void EraseThatFailsStopsTheUpload(string moduleArgs, string message)
        {
            using (Rig rig = Upload(moduleArgs, Good))
            {
                Assert.Equal(message, rig.Messages.Last());
                // A failed erase sends no V once write mode has started.
                Assert.DoesNotContain("V", rig.Journal().Substring(rig.Journal().IndexOf("ZY")));
            }
        }

        [Fact]
        public void ChecksumThatDoesNotMatchIsReported()
        {
            // The last record runs into a block past the last one the file's addresses count.
            using (Rig rig = Upload("", r => Hex(r.Dir, "fw.hex", 0x400, 0x1DF0, extraAt: 0x1DF8)))
            {
                Assert.StartsWith("Failed Checksum Testing File:", rig.Messages.Last());
                Assert.DoesNotContain(rig.Titles, t => t.Contains("Update Complete"));
            }
        }

        [Fact]
        public void BlockTimeoutRestartsThePassWithALongerDelay()
        {
            using (Rig rig = Upload("--block-timeouts 1", Good))
            {
                Assert.Contains("RENTERO Upload failed. Starting again: 0", rig.Titles);
                // The delay rises from 0 to 5, is saved in the settings and is shown in
                // maploaddelay.
                Assert.Equal(5, Rig.Settings["delayMS"]);
                Assert.Equal("5", rig.Text("maploaddelay"));
                Assert.Contains(rig.Titles, t => t.StartsWith("RENTERO Update Complete in "));
            }
        }

        [Fact]
        public void SeventhFailedPassGivesUp()
        {
            using (Rig rig = Upload("--block-timeouts 7", Good))
            {
                // Substring(39) skips "RENTERO Upload failed. Starting again: ". The delay climbs
                // by 5 on each pass, and the seventh title reads 0 before the upload gives up.
                Assert.Equal(new[] { "0", "5", "10", "15", "20", "25", "0" },
                    rig.Titles.Where(t => t.StartsWith("RENTERO Upload failed. Starting again: ")).Select(t => t.Substring(39)));
                Assert.Equal("RENTERO Failed to load firmware", rig.Form.Text);
            }
        }
    }
}
