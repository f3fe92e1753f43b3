using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RENTERO.Tests
{
    public class DiagnosticsTests
    {

        [Fact]
        public void ReadCodesConnectsAndShowsSixCharacterCodesWithDescriptions()
        {
            // Firmware 10/3//2 selects six-character codes, and the second code has no entry in
            // the description list.
            using (var rig = new Rig("--firmware 10/3//2 --codes 120308/999999"))
            {
                rig.Open();
                // No Connect call here: the read button has to open COM5 itself, so only the port
                // name is filled in.
                rig.Get<ComboBox>("commportB").Text = "COM5";
                rig.Click("checkButton28");
                // Line breaks are reduced to \n before comparing, and each code gets its own line,
                // with unknown ones marked "No Description Found".
                Assert.Equal("120308 Boost pressure control, pressure too high\n999999 No Description Found\n", rig.Text("code_readout").Replace("\r", ""));
            }
        }

        [Fact]
        public void ReadCodesUsesFourCharacterCodesForOtherPlatforms()
        {
            using (var rig = new Rig("--firmware 21/2//2 --codes 29CD/ABCD/2A82"))
            {
                rig.Open();
                rig.Connect();
                rig.Click("checkButton28");
                Assert.Equal("29CD Misfire detected, cylinder 1\nABCD No Description Found\n2A82 Intake camshaft timing, control fault\n", rig.Text("code_readout").Replace("\r", ""));
            }
        }

        [Fact]
        public void ClearCodesSendsHAndReadsNoCodes()
        {
            using (var rig = new Rig("--codes 120308"))
            {
                rig.Open();
                rig.Connect();
                rig.Click("checkButton29");
                Assert.Equal("No Codes Found", rig.Text("code_readout"));
            }
        }

        [Fact]
        public void ReadCodesWithNoReplyReportsReadFailed()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Call("SERout", "ZY");                              // the module is left in write mode: G goes unanswered
                rig.Click("checkButton28");
                Assert.Equal("Read Failed", rig.Text("code_readout"));
            }
        }

        /// <summary>
        /// Rows with a title are accepted, and the title joins "70" to both digits, so speedo 5 and
        /// tach 2 give 7052. Rows with a message are refused, and the tach range they report
        /// changes with the speedo value: 0-8 with speedo 5, 0-80 with speedo 9.
        /// </summary>
        [Theory]
        [InlineData("5", "2", "RENTERO Sent: 7052", null)]
        [InlineData("3", "50", "RENTERO Sent: 70350", null)]
        [InlineData("16", "0", null, "Valid range is 0-15")]
        [InlineData("5", "9", null, "Valid range is 0-8")]
        [InlineData("9", "81", null, "Valid range is 0-80")]
        public void GaugeTestChecksItsRangesAndSendsF(string speedo, string tach, string title, string message)
        {
            using (var rig = new Rig("--journal journal"))
            {
                rig.Open();
                rig.Connect();
                rig.Get<TextBox>("speedo").Text = speedo;
                rig.Get<TextBox>("tach").Text = tach;
                rig.Click("checkButton23");
                Rig.Pump(300);
                if (title != null)
                {
                    Assert.Equal(title, rig.Form.Text);
                    // The values go out as raw bytes after F, so speedo 5 and tach 2 end the
                    // journal with F, 0x05, 0x02.
                    Assert.EndsWith("F" + (char)int.Parse(speedo) + (char)int.Parse(tach), rig.Journal());
                }
                else
                {
                    Assert.Equal(new[] { message }, rig.Messages);
                    Assert.DoesNotContain("F", rig.Journal().Replace("$#CJ", ""));
                    // The rejected box is reset to "0": speedo for the 0-15 message, tach for the
                    // other two.
                    Assert.Equal("0", rig.Text(message == "Valid range is 0-15" ? "speedo" : "tach"));
                }
            }
        }

        [Fact]
        public void PurgeSendsD()
        {
            using (var rig = new Rig("--journal journal"))
            {
                rig.Open();
                rig.Connect();
                rig.Click("checkButton17");
                Rig.Pump(300);
                Assert.EndsWith("D", rig.Journal());
            }
        }

        [Fact]
        public void BoardResetSendsUTUntilTheBoardAnswersThenConnects()
        {
            using (var rig = new Rig("--reset --firmware 10/3//2"))
            {
                rig.Open();
                rig.Get<ComboBox>("commportB").Text = "COM5";
                rig.Click("checkButton38");
                // Exactly one message box appears during a successful reset.
                Assert.Single(rig.Messages);
                Assert.StartsWith("U", rig.Text("code_readout"));
                Assert.Equal("RENTERO Connected", rig.Form.Text);
                // The firmware text is filled in after the connect, so it is polled instead of
                // read at once.
                Assert.True(Rig.WaitFor(() => rig.Text("JB4firmware") == "10/3//2"));
            }
        }

        [Fact]
        public void BoardResetWithNoAnswerGivesUp()
        {
            // Nothing replies on the port, so the reset ends with the failure title rather than a
            // connection.
            using (var rig = new Rig("silent"))
            {
                rig.Open();
                rig.Get<ComboBox>("commportB").Text = "COM5";
                rig.Click("checkButton38");
                Assert.Equal("RENTERO Failed to reset board, try again", rig.Form.Text);
            }
        }
    }
}
