/*
 * Checks the map settings typed into the form's text boxes, and supplies helpers and menu handlers
 * for connecting, loading and exporting. MAP1valid reads tmap_sensor to pick the upper bound for
 * the boost-related fields. It then parses each box with the invariant culture and stops at the
 * first value out of range. ConvertAsciiToHex turns text into hex digits, while WordToAscii and
 * WordToBytes split an int into a high part and a low part, high first, as two chars or as two
 * bytes. The menu handlers hand off to export_excel, goOnline, goOffLine, upload_firmware and
 * Close, and the load-map item first connects through Port1 when the port is closed.
 */
#region Using Directives

using System;
using System.Globalization;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows;

#endregion

namespace RENTERO
{
	/// <summary>
	/// Main Class for RENTERO Updater
	/// </summary>
	public partial class Form1:Form
	{
		/// <summary>
		/// Returns true only when every map field parses and lies within its range, with both ends
		/// inclusive. Fields are checked in the order below. The first failure shows a message box,
		/// moves focus to that box and returns false, so later fields are not examined and the user
		/// sees one error per call.
		/// </summary>
		private bool MAP1valid()
		{
			// Check if Values are within range
			Int16 x;
			// x holds the whole-number fields, y holds each decimal field in turn, and gtest is
			// the upper bound shared by the rpm targets, m1boostlimit and the boost limits.
			decimal y,gtest;
			
			// gtest comes from the exact text of tmap_sensor: "1" gives 36.1 and "2" gives 43. Any
			// other text, including " 1" with a space, gives 25, and the platform tests also lead
			// to 25.
			if(tmap_sensor.Text.Equals("1"))
				gtest = 36.1M;
			else if(tmap_sensor.Text.Equals("2"))
				gtest = 43M;
			else if(platform == 10 || platform == 32 ||
				   platform == 5)
				gtest = 25M;
			else gtest = 25M;
						
			// Text that is empty or not a number reads as -1, below every range here, so it gets
			// that field's range message. Invariant culture means a dot is always the decimal
			// separator.
			if(!decimal.TryParse(cps1500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			// cps1500 through cps7000 each take 0 to 100 with decimals allowed, so "100" passes
			// and "100.5" fails. NumberStyles.Number also accepts a group separator, so "1,000"
			// reads as 1000 and fails here rather than failing to parse.
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps1500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps2000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps2000.Focus();
				return false;
			}
			if(!decimal.TryParse(cps2500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps2500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps3000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps3000.Focus();
				return false;
			}
			
			if(!decimal.TryParse(cps3500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps3500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps4000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps4000.Focus();
				return false;
			}
			if(!decimal.TryParse(cps4500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps4500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps5000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps5000.Focus();
				return false;
			}
			if(!decimal.TryParse(cps5500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps5500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps6000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps6000.Focus();
				return false;
			}
			if(!decimal.TryParse(cps6500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps6500.Focus();
				return false;
			}
			if(!decimal.TryParse(cps7000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				cps7000.Focus();
				return false;
			}
			
			// boost_limit_3rd is checked here against 0-100 and again at the end against 0 -
			// gtest. Since gtest is at most 43, the later check is the one that limits what is
			// accepted.
			if(!decimal.TryParse(boost_limit_3rd.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 100) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
				boost_limit_3rd.Focus();
				return false;
			}
			
			// The fuel fields and six_cyl_timing allow up to 200, so "150.5" passes here although
			// it would fail a 0-100 field.
			if(!decimal.TryParse(fuel2500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel2500.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel3000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel3000.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel3500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel3500.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel4000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel4000.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel4500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel4500.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel5000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel5000.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel5500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel5500.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel6000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel6000.Focus();
				return false;
			}
			if(!decimal.TryParse(fuel6500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				fuel6500.Focus();
				return false;
			}
			
			if(!decimal.TryParse(six_cyl_timing.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > 200) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0-200");
				six_cyl_timing.Focus();
				return false;
			}
			
			// The rpm targets are bounded by gtest rather than a constant. With tmap_sensor "1",
			// "36.1" passes and "36.2" fails with "Valid 1500rpm target is 0 - 36.1". Unlike the
			// plain range messages, this message box uses the form's ToString() as its caption.
			if(!decimal.TryParse(rpm1500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 1500rpm target is 0 - "+gtest, this.ToString());
				rpm1500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm2000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 2000rpm target is 0 - "+gtest, this.ToString());
				rpm2000.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm2500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 2500rpm target is 0 - "+gtest, this.ToString());
				rpm2500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm3000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 3000rpm target is 0 - "+gtest, this.ToString());
				rpm3000.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm3500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 3500rpm target is 0 - "+gtest, this.ToString());
				rpm3500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm4000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 4000rpm target is 0 - "+gtest, this.ToString());
				rpm4000.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm4500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 4500rpm target is 0 - "+gtest, this.ToString());
				rpm4500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm5000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 5000rpm target is 0 - "+gtest, this.ToString());
				rpm5000.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm5500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 5500rpm target is 0 - "+gtest, this.ToString());
				rpm5500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm6000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 6000rpm target is 0 - "+gtest, this.ToString());
				rpm6000.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm6500.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 6500rpm target is 0 - "+gtest, this.ToString());
				rpm6500.Focus();
				return false;
			}
			if(!decimal.TryParse(rpm7000.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest) {
				System.Windows.Forms.MessageBox.Show("Valid 7000rpm target is 0 - "+gtest, this.ToString());
				rpm7000.Focus();
				return false;
			}
			
			// These take whole numbers only: "50.5", or a value outside -32768 to 32767, reads as
			// -1 and fails the range check.
			if(!Int16.TryParse(meth_trigger.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					meth_trigger.Focus();
					return false;
				}
			if(!Int16.TryParse(m1lagfix.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					m1lagfix.Focus();
					return false;
				}
			
			// m1boostlimit sits among the whole-number fields but is parsed as a decimal and
			// bounded by gtest, so "20.5" is accepted when gtest is 25.
			if(!decimal.TryParse(m1boostlimit.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest ) {
					System.Windows.Forms.MessageBox.Show("Valid boost safety failsafe is 0 - "+gtest, this.ToString());
					m1boostlimit.Focus();
					return false;
				}
			
			// feed_forward and open_loop allow up to 150; the other Int16 fields stop at 100.
			if(!Int16.TryParse(feed_forward.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 150 ) {
					System.Windows.Forms.MessageBox.Show("Valid ffmax range is 0-150");
					feed_forward.Focus();
					return false;
				}
			
			if(!Int16.TryParse(future_use_a.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					future_use_a.Focus();
					return false;
				}
			
			if(!Int16.TryParse(open_loop.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 150 ) {
					System.Windows.Forms.MessageBox.Show("Valid open loop fuel setting is 0-150");
					open_loop.Focus();
					return false;
				}
			
			if(!Int16.TryParse(meth_safety.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					meth_safety.Focus();
					return false;
				}
			if(!Int16.TryParse(m1throttle.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					m1throttle.Focus();
					return false;
				}
			if(!Int16.TryParse(m1pidgain.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid pidgain range is 0-100");
					m1pidgain.Focus();
					return false;
				}
			if(!Int16.TryParse(meth_safety.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out x)) x = -1;
			if( x < 0 || x > 100 ) {
					System.Windows.Forms.MessageBox.Show("Valid range is 0-100");
					meth_safety.Focus();
					return false;
				}
			
			// The three boost limits share the gtest bound and the caption style of the rpm
			// targets.
			if(!decimal.TryParse(boost_limit_1st.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest ) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0 - "+gtest, this.ToString());
				boost_limit_1st.Focus();
				return false;
			}
			
			if(!decimal.TryParse(boost_limit_2nd.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest ) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0 - "+gtest, this.ToString());
				boost_limit_2nd.Focus();
				return false;
			}
			
			if(!decimal.TryParse(boost_limit_3rd.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out y)) y = -1;
			if( y < 0 || y > gtest ) {
				System.Windows.Forms.MessageBox.Show("Valid range is 0 - "+gtest, this.ToString());
				boost_limit_3rd.Focus();
				return false;
			}	
			// Reached only after every field above has passed.
			return true;
		}
		/// <summary>
		/// Appends each char's code in uppercase hex, with no padding and no separator: "A1" gives
		/// "4131". Codes below 16 give a single digit, so a tab becomes "9", and codes above 255
		/// give three or four digits, so the number of hex digits per char varies.
		/// </summary>
		string ConvertAsciiToHex(string txt)
		{
			string hex = "";
			int i;
			for(i=0;i < txt.Length;i++) hex+= System.Convert.ToInt32(txt[i]).ToString("X");
			return hex;
		}
		
	
		/// <summary>
		/// Splits input into a high part (input / 256) and a low part (the remainder) and returns
		/// them as two chars, high first. For example, 1000 gives char 3 then char 232, and 200
		/// gives char 0 then char 200. Convert.ToChar throws OverflowException for a negative
		/// value, so negative input throws, and above 65535 the high char exceeds 255.
		/// </summary>
		string WordToAscii(int input) {
			int word1;
			int word2;
			
			if(input > 255) {
				// input / 256 is integer division, so the value is already whole before
				// Math.Floor; for 1000 it is 3.
				decimal w1 = Math.Floor(System.Convert.ToDecimal(input / 256));
				word1 = System.Convert.ToInt32(w1);
				// The remainder is 0 to 255 for positive input, as in 1000 - 3*256 = 232.
				word2 = input - (word1*256);
			}else{
				word1 = 0;
				word2 = input;
			}
			char ret1 = System.Convert.ToChar(word1);
			char ret2 = System.Convert.ToChar(word2);
			
			return ret1.ToString()+ret2.ToString();
		}
		
		/// <summary>
		/// Uses the same split as WordToAscii but returns a two-byte array with the high byte at
		/// index 0, so 1000 gives {3, 232}. The byte casts keep only the low 8 bits in the default
		/// unchecked context. So 70000 splits as 273 and 112 and yields {17, 112}, and -1 yields
		/// {0, 255}.
		/// </summary>
		byte[] WordToBytes(int input) {
			int word1;
			int word2;
			
			if(input > 255) {
				decimal w1 = Math.Floor(System.Convert.ToDecimal(input / 256));
				word1 = System.Convert.ToInt32(w1);
				word2 = input - (word1*256);
			}else{
				word1 = 0;
				word2 = input;
			}
			byte[] ret = new byte[2];
			ret[0] = (byte)word1;
			ret[1] = (byte)word2;
			
			return ret;
		}
		
	
		/// <summary>
		/// Both export menu handlers call export_excel with no arguments, so either menu item runs
		/// the same export.
		/// </summary>
		void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			export_excel();
		}
		
		void exportToCSVToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			export_excel();
		}
		/// <summary>
		/// Connects first if the port is closed. If going online fails the load is abandoned, so
		/// upload_firmware never runs on a closed port from this path.
		/// </summary>
		void loadMapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(! Port1.IsOpen) {
				if(!goOnline())
					return;
			}
			upload_firmware();
		}
		/// <summary>
		/// The bool from goOnline is discarded here; unlike the load-map path, nothing runs after
		/// the connect attempt.
		/// </summary>
		void connectToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			goOnline();
		}
		/// <summary>
		/// Calls goOffLine without checking Port1 first, so any check of the port's state is left
		/// to goOffLine.
		/// </summary>
		void disconnectToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			goOffLine();
		}
		/// <summary>
		/// Closing the form goes through its FormClosing and FormClosed events rather than ending
		/// the process directly.
		/// </summary>
		void quitToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
