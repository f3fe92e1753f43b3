using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace RENTERO
{
    /// <summary>
    /// Keeps Form1's port box current: once a second it compares the serial port names with the
    /// last list it saw and, when a port has appeared or gone, hands the new list to
    /// Form1.updateCOMPorts. Its timer ticks on the UI thread, so the form is updated there.
    /// </summary>
    public class SerialPortWatcher
    {
        private Form1 form;
        private string[] ports = new string[0];
        private Timer timer = new Timer();

        public void setForm1(Form1 f)
        {
            form = f;
            ports = SerialPort.GetPortNames();
            timer.Interval = 1000;
            timer.Tick += (sender, e) => check();
            timer.Start();
            f.Disposed += (sender, e) => timer.Dispose();
        }

        private void check()
        {
            string[] now = SerialPort.GetPortNames();
            if (now.OrderBy(p => p).SequenceEqual(ports.OrderBy(p => p))) return;
            ports = now;
            form.updateCOMPorts(now);
        }
    }
}
