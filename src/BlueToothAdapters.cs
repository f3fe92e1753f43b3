namespace RENTERO
{
    /// <summary>
    /// A struct for Bluetooth adapter address and device names
    /// </summary>
    public struct BlueToothAdapters
    {
        /// <summary>
        /// The adapter name
        /// </summary>
        public string name;
        /// <summary>
        /// The adapter address
        /// </summary>
        public byte[] address;

        public BlueToothAdapters(string dname, byte[] daddress)
        {
            this.name = dname;
            // The array is stored as a reference, not copied, so a later change by the caller
            // shows up here.
            this.address = daddress;
        }
    }
}
