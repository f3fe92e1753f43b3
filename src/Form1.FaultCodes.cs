using System.Windows.Forms;
using System.Security.Permissions;

using DevExpress.XtraCharts;



namespace RENTERO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills code_array with the fault-code table for codes of code_length characters, from
        /// fault_codes.txt beside the program (one code and its description a line). Every slot
        /// past the table holds an empty string.
        /// </summary>
        private void fill_code_array(int code_length)
        {
            int slot = 0;
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "fault_codes.txt");
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                int space = line.IndexOf(' ');
                if (space == code_length && slot < code_array.Length)
                    code_array[slot++] = line;
            }
            while (slot < code_array.Length)
                code_array[slot++] = "";
        }
    }
}
