/*
 * Holds one key's index and its short-press and long-press values as bytes. It also holds static
 * sizing values that every instance shares rather than storing them per key.
 */
namespace CPS_A6.Data
{
    //按键设置信息类
    public class DatKeySetInfo
    {
        // 设置的按键序号，0对应P1, 1对应P2,...
        private byte nKeyIndex = 0;
        public byte KeyIndex
        {
            get { return this.nKeyIndex; }
            set { this.nKeyIndex = value; }
        }

        //设置短按
        private byte nShortPress = 0;

        /// <summary>
        /// Byte properties hold 0 to 255. An int must be cast before it can be assigned, and an
        /// unchecked cast wraps, so (byte)257 gives 1.
        /// </summary>
        public byte ShortPress
        {
            get { return this.nShortPress; }
            set { this.nShortPress = value; }
        }

        //设置长按
        private byte nLongPress = 0;

        public byte LongPress
        {
            get { return this.nLongPress; }
            set { this.nLongPress = value; }
        }

        //DATA_GET（）读出来的第一个地址相对于基地址的偏移量
        public static int Data_Get_Offset = 0;

        //读出来的按键序列最大长度
        public static int Max_Keyfunc_List_Len = 0;

        //按键信息所占一个字节的大小
        public static int Keyfunc_Size = 4;

        //支持的按键功能的数量
        public static int Max_Support_Func = 96;

    }
}
