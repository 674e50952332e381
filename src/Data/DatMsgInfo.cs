namespace CPS_A6.Data
{
    /// <summary>
    /// One preset text message: its number, its length in bytes and its text.
    /// </summary>
    public class DatMsgInfo
    {
        public static int Max_ShortMsg_List_Len = 32;

        private byte index = 0;
        private byte len = 0;
        private string msgCont = "";

        public byte Index { get => this.index; set => this.index = value; }
        public byte Len { get => this.len; set => this.len = value; }
        public string MsgCont { get => this.msgCont; set => this.msgCont = value; }
    }
}
