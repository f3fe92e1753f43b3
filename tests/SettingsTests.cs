/*
 * These tests drive the main form through a Rig that opens it, can connect a module, finds
 * controls and fields by name, clicks buttons, pumps events and collects any messages the form
 * shows. The save tests type values and click checkButton11 for user settings or checkButton12 for
 * WMI/E85 settings. They then blank the fields and select a tab again so the form reads the
 * settings back, and they compare the result with what was typed. The refusal tests change one
 * harmless field alongside the bad one. After a reread they expect that field to still hold its
 * stored value, which shows that nothing was sent. The upload delay test runs without a module and
 * checks the value on disk and in a second, fresh rig.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENTERO.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Selects page1 first so that selecting page2 is a real change even when page2 was already
        /// showing, then pumps so the settings read that this triggers can finish before the caller
        /// asserts.
        /// </summary>
        private static void Reread(Rig rig)
        {
            TabControl tabs = rig.Get<TabControl>("tab1");
            tabs.SelectedTab = rig.Get<TabPage>("page1");
            tabs.SelectedTab = rig.Get<TabPage>("page2");
            Rig.Pump(1500);
        }

        [Fact]
        public void MapBoxSelectsTheMapAndReloadsSettings()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                // Map 1 must be loaded before anything is changed, so the later wait for "3" can
                // only pass after the switch.
                Assert.True(Rig.WaitFor(() => rig.Text("map_select_ss") == "1"));
                // With rpm1500 blanked, the wait for "10.6" below passes only if the form loads
                // that map's settings again after the switch.
                rig.Get<TextBox>("rpm1500").Text = "";
                ComboBox maps = rig.Get<ComboBox>("map_select2");
                maps.SelectedIndex = maps.Items.IndexOf("3");
                // The combo box falls back to "Pick" once a map is chosen, so the current map is
                // read from map_select_ss and the title bar, not from the box.
                Assert.Equal("Pick", maps.Text);
                Assert.True(Rig.WaitFor(() => rig.Text("map_select_ss") == "3"));
                Assert.Equal("RENTERO Current map is 3", rig.Form.Text);
                Assert.True(Rig.WaitFor(() => rig.Text("rpm1500") == "10.6"));
            }
        }

        [Fact]
        public void SavedUserSettingsComeBackFromTheModule()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                // cps7000 reading 16 marks that the settings loaded on connect have arrived.
                Assert.True(Rig.WaitFor(() => rig.Text("cps7000") == "16"));
                // Each entry is "name=value", so splitting on '=' gives the text box and its text,
                // e.g. "cps7000=50" sets cps7000 to "50".
                var typed = new[] { "rpm1500=14.2", "boost_limit_1st=15.6", "fuel2500=130", "cps7000=50", "m1pidgain=55", "open_loop=120", "meth_safety=70" };
                foreach (string t in typed) rig.Get<TextBox>(t.Split('=')[0]).Text = t.Split('=')[1];
                rig.Get<CheckBox>("fud_bit7").Checked = true;
                rig.Click("checkButton11");
                Assert.Equal("RENTERO Settings Saved!", rig.Form.Text);
                // Blanking every field and clearing the check box means the comparison below can
                // pass only if the values come back from the module.
                foreach (string t in typed) rig.Get<TextBox>(t.Split('=')[0]).Text = "";
                rig.Get<CheckBox>("fud_bit7").Checked = false;
                Reread(rig);
                // The comparison uses rebuilt "name=value" pairs rather than bare values, so a
                // failure names the field that differs.
                Assert.Equal(typed, typed.Select(t => t.Split('=')[0] + "=" + rig.Text(t.Split('=')[0])));
                Assert.True(rig.Get<CheckBox>("fud_bit7").Checked);
                Assert.Empty(rig.Messages);
            }
        }

        /// <summary>The first field out of range is reported and focused, and nothing is sent.</summary>
        [Theory]
        [InlineData("1", "cps1500", "101", "Valid range is 0-100")]
        [InlineData("1", "fuel6500", "201", "Valid range is 0-200")]
        [InlineData("1", "fuel3000", "", "Valid range is 0-200")]
        [InlineData("1", "rpm3000", "36.2", "Valid 3000rpm target is 0 - 36.1")]
        [InlineData("2", "rpm3000", "43.1", "Valid 3000rpm target is 0 - 43")]
        [InlineData("3", "m1boostlimit", "25.1", "Valid boost safety failsafe is 0 - 25")]
        [InlineData("1", "meth_trigger", "101", "Valid range is 0-100")]
        [InlineData("1", "feed_forward", "151", "Valid ffmax range is 0-150")]
        [InlineData("1", "open_loop", "151", "Valid open loop fuel setting is 0-150")]
        [InlineData("1", "meth_safety", "101", "Valid range is 0-100")]
        [InlineData("1", "boost_limit_2nd", "36.5", "Valid range is 0 - 36.1")]
        public void UserSettingsOutOfRangeAreRefused(string tmap, string field, string value, string message)
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                // cps7000 reading 16 marks that the connect-time settings have loaded.
                Assert.True(Rig.WaitFor(() => rig.Text("cps7000") == "16"));
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("page2");
                Rig.Pump(1500);
                // tmap_sensor picks which limits apply: rpm3000 is capped at 36.1 with "1" and at
                // 43 with "2".
                rig.Get<TextBox>("tmap_sensor").Text = tmap;
                // rpm7000 gets a valid value that would reach the module if anything were sent,
                // which the final assert rules out.
                rig.Get<TextBox>("rpm7000").Text = "9";
                // An empty field is refused with the same range message as an oversized one, as
                // the fuel3000 case shows.
                rig.Get<TextBox>(field).Text = value;
                rig.Click("checkButton11");
                // The message is awaited rather than read at once, since it need not appear before
                // Click returns.
                Assert.True(Rig.WaitFor(() => rig.Messages.Count > 0));
                Assert.Equal(message, rig.Messages.Single());
                // The refused field must also hold the focus, not only be named in the message.
                Assert.Same(rig.Get<Control>(field), rig.Form.ActiveControl);
                rig.Get<TextBox>("tmap_sensor").Text = "1";
                Reread(rig);
                // 18.5 is the module's stored rpm7000, so the typed 9 never went out.
                Assert.Equal("18.5", rig.Text("rpm7000"));
            }
        }

        /// <summary>A value in range that the packet cannot carry stops the save: nothing is sent.</summary>
        [Theory]
        [InlineData("checkButton11", "cps2000", "50.5", "page2", "cps7000", "16")]
        [InlineData("checkButton12", "n1minrpm", "3500.5", "tabPage2", "n1minrpm", "3000")]
        public void SettingsThatCannotBeSentAreNotSent(string button, string field, string value, string tab, string shown, string stored)
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                // The field checked afterwards must first show its stored value, so that seeing it
                // again proves the stored value was kept.
                Assert.True(Rig.WaitFor(() => rig.Text(shown) == stored));
                // Each value lies in its field's range but has a fraction, e.g. 3500.5 for
                // n1minrpm, so it passes the range check and still stops the save.
                rig.Get<TextBox>(field).Text = value;
                rig.Click(button);
                Assert.Equal("Failed", rig.Messages.Single());
                Assert.DoesNotContain("Saved", rig.Form.Text);
                // The checked field is blanked and the tabs are changed twice, so the stored value
                // can only come back by a fresh read; for checkButton11 it is cps7000, not the
                // edited field.
                rig.Get<TextBox>(shown).Text = "";
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("page1");
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>(tab);
                Assert.True(Rig.WaitFor(() => rig.Text(shown) == stored, 5000));
            }
        }

        [Fact]
        public void SavedWmiSettingsComeBackFromTheModule()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                Assert.True(Rig.WaitFor(() => rig.Text("n1minrpm") == "3000"));
                var typed = new[] { "n1minpsi=14.2", "n1enabled=1", "n1minrpm=3500", "n1maxrpm=7000", "n1ramprate=12", "virtual_ff_offset=30", "m1methhard=120", "methrange=60", "n1mingear=3", "n1minafr=12", "n1minadvance=6" };
                foreach (string t in typed) rig.Get<TextBox>(t.Split('=')[0]).Text = t.Split('=')[1];
                // Bit 0 is cleared and bits 1, 3 and 7 are set; the other bits keep the module's
                // values, which the last assert expects to be clear.
                foreach (int bit in new[] { 0, 1, 3, 7 }) rig.Get<CheckBox>("e85_bit" + bit).Checked = bit != 0;
                rig.Click("checkButton12");
                Assert.Equal("RENTERO WMI/E85 Settings Saved!", rig.Form.Text);
                foreach (string t in typed) rig.Get<TextBox>(t.Split('=')[0]).Text = "";
                // Selecting tabPage2 and pumping is enough here to read the WMI settings again.
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("tabPage2");
                Rig.Pump(1500);
                Assert.Equal(typed, typed.Select(t => t.Split('=')[0] + "=" + rig.Text(t.Split('=')[0])));
                Assert.Equal(new[] { false, true, false, true, false, false, false, true }, Enumerable.Range(0, 8).Select(b => rig.Get<CheckBox>("e85_bit" + b).Checked));
            }
        }

        [Theory]
        [InlineData("1", "n1minpsi", "36.2", "Valid range is 0-36.1")]
        [InlineData("2", "n1minpsi", "43.5", "Valid range is 0-43")]
        [InlineData("3", "n1minpsi", "20.5", "Valid range is 0-20")]
        [InlineData("3", "m1methhard", "81", "Valid range is 0-255")]
        [InlineData("1", "n1maxrpm", "10001", "Valid range is 0-10000rpm")]
        [InlineData("1", "n1enabled", "256", "Valid range is 0-255")]
        [InlineData("1", "n1ramprate", "on", "Invalid Value -- Threw Exception")]
        public void WmiSettingsOutOfRangeAreRefused(string tmap, string field, string value, string message)
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                Assert.True(Rig.WaitFor(() => rig.Text("n1minrpm") == "3000"));
                // tmap_sensor sets the n1minpsi ceiling: 36.1 with "1", 43 with "2" and 20 with
                // "3".
                rig.Get<TextBox>("tmap_sensor").Text = tmap;
                // n1minrpm is changed to 4000 as a witness: reading 3000 afterwards shows nothing
                // was sent.
                rig.Get<TextBox>("n1minrpm").Text = "4000";
                // A value that is not a number, such as "on", gives the exception message instead
                // of a range message.
                rig.Get<TextBox>(field).Text = value;
                rig.Click("checkButton12");
                Assert.True(Rig.WaitFor(() => rig.Messages.Count > 0));
                Assert.Equal(message, rig.Messages.Single());
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("tabPage2");
                Rig.Pump(1500);
                Assert.Equal("3000", rig.Text("n1minrpm"));
            }
        }

        [Fact]
        public void InTheStatesBit6IsNeverSentAndShowsCleared()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                Assert.True(Rig.WaitFor(() => rig.Text("n1minrpm") == "3000"));
                // With this country the save must clear bit 6 in the form as well as leave it out
                // of what is sent.
                rig.Get<TextBox>("country").Text = "United States";
                CheckBox bit6 = rig.Get<CheckBox>("e85_bit6");
                bit6.Checked = true;                                   // as a loaded log may set it
                rig.Click("checkButton12");
                Assert.False(bit6.Checked);
                // The reread happens with a different country, and bit 6 still reads clear, so the
                // module never got it set.
                rig.Get<TextBox>("country").Text = "Invariant Country";
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("tabPage2");
                Rig.Pump(1500);
                Assert.False(bit6.Checked);
                bit6.Checked = true;                                   // elsewhere it is an option like the others
                rig.Click("checkButton12");
                bit6.Checked = false;
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("page1");
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("tabPage2");
                Rig.Pump(1500);
                Assert.True(bit6.Checked);
            }
        }

        [Fact]
        public void UploadDelayIsCheckedAndSaved()
        {
            // No module is attached, so only the form's own checks and the settings file are
            // exercised.
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                rig.Type("maploaddelay", "256");
                // A refused value puts the field back to its previous text, 5.
                Assert.Equal("5", rig.Text("maploaddelay"));
                rig.Type("maploaddelay", "soon");
                Assert.Equal("5", rig.Text("maploaddelay"));
                // The messages are collected only after pumping, and they appear in the order the
                // two values were typed.
                Rig.Pump(300);
                Assert.Equal(new[] { "Valid input is 0-255", "Valid Upload Timeout is 0-50" }, rig.Messages);
                rig.Type("maploaddelay", "12");
                // The accepted text is also stored in the form's msDELAY field as a number.
                Assert.Equal(12, rig.Get<int>("msDELAY"));
                Rig.Settings.Reload();                                 // as stored on disk
                Assert.Equal(12, Rig.Settings["delayMS"]);
            }
            // A second rig opens a new form, which must load 12 from the saved settings.
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Assert.Equal("12", rig.Text("maploaddelay"));
            }
        }
    }
}
