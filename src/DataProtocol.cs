using System.IO.Ports;

namespace CPS_A6
{
    // STUB: replaced by the real protocol.
    public partial class DataProtocol
    {
        private static byte[] bufFullData = new byte[0x20000];
        public DataProtocol(SerialPort port, DataApp data, OPT_DIR dir) { }
        public static void InitbufFullData() { bufFullData = new byte[0x20000]; }
        public static byte[] GetBufFullData() { return bufFullData; }
        public DataApp SetbufFullData(byte[] buf, int len) { throw new System.IO.InvalidDataException(); }
    }
}
