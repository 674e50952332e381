/*
 * Stores one push-talk entry: a 16-bit contact index plus call type, message and mode bytes, each
 * behind a plain property.
 */
using System;

namespace CPS_A6.Data
{
    public class DatPushTalk
    {
        /// <summary>
        /// These statics are shared by every instance and stay zero until assigned.
        /// </summary>
        static public int Push_Talk_List_Size = 0;
        static public int Max_Push_Talk_Num = 0;
        static public int Data_Get_Offset =  0;

        private UInt16 contactsIdx = 0;
        private Byte callType = 0;
        private Byte message = 0;
        private Byte mode = 0;

        public UInt16 ContactsIdx { get => this.contactsIdx; set => this.contactsIdx = value; }
        public Byte CallType { get => this.callType; set => this.callType = value; }
        public Byte Message { get => this.message; set => this.message = value; }
        public Byte Mode { get => this.mode; set => this.mode = value; }
    }
}
