/*
 * Edits the key settings held in tdata: the short and long press function codes of five keys, and
 * five push-to-talk entries (contact, call type, message, mode). ProgramKeyDataDisp fills every
 * combo box from tdata while dispFlg is raised, so the SelectedIndexChanged handlers store nothing
 * back during display. After that, each user selection is written straight into tdata, and
 * PushTalkEnable recomputes which push-to-talk boxes can be edited. A box finds its key or entry
 * index 0..4 by its position in one of the six combo arrays. The form redisplays on Load and on
 * every Activated unless nodeFlg was set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using CPS_A6;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// 按键设置界面类: P1..P5 的短按/长按功能, 以及一键通1..5 的联系人/短信
    /// </summary>
    public partial class Frm_KeySet : Form
    {
        /// <summary>
        /// When set, the next activation skips its redisplay once; ProgramKeyDataDisp clears it.
        /// </summary>
        public static bool nodeFlg = false;      //node节点点击触发标志

        /// <summary>
        /// Shared data object; every handler writes into it directly.
        /// </summary>
        private DataApp tdata = null;
        /// <summary>
        /// Setting SelectedIndex or clearing Items during display fires SelectedIndexChanged; this
        /// flag makes the handlers return without storing.
        /// </summary>
        private bool dispFlg = false;            //显示数据时不回写
        /// <summary>
        /// Contact item n (n &gt;= 1) stands for contact slot pbSlot[n-1]; item 0 is none. Example:
        /// if slots 0 and 3 are used, pbSlot = {0,3}, and item 2 means slot 3.
        /// </summary>
        private List<int> pbSlot = new List<int>();     //联系人下拉框各项对应的联系人下标(0起)

        private ComboBox[] coBox_Short;
        private ComboBox[] coBox_Long;
        private ComboBox[] coBox_Contact;
        private ComboBox[] coBox_CallType;
        private ComboBox[] coBox_Msg;
        private ComboBox[] coBox_Mode;

        public Frm_KeySet(DataApp data)
        {
            InitializeComponent();
            tdata = data;
            // Each array is in order 1..5, so an array index equals the key or entry index used in
            // tdata.
            coBox_Short = new ComboBox[] { coBox_Short1, coBox_Short2, coBox_Short3, coBox_Short4, coBox_Short5 };
            coBox_Long = new ComboBox[] { coBox_Long1, coBox_Long2, coBox_Long3, coBox_Long4, coBox_Long5 };
            coBox_Contact = new ComboBox[] { coBox_Contact1, coBox_Contact2, coBox_Contact3, coBox_Contact4, coBox_Contact5 };
            coBox_CallType = new ComboBox[] { coBox_CallType1, coBox_CallType2, coBox_CallType3, coBox_CallType4, coBox_CallType5 };
            coBox_Msg = new ComboBox[] { coBox_Msg1, coBox_Msg2, coBox_Msg3, coBox_Msg4, coBox_Msg5 };
            coBox_Mode = new ComboBox[] { coBox_Mode1, coBox_Mode2, coBox_Mode3, coBox_Mode4, coBox_Mode5 };
        }

        //载入子窗口
        private void Frm_KeySet_Load(object sender, EventArgs e)
        {
            //从资源文件中读取对应语言文字
            /**********根据多国语言修改***********/
            if (FormMain.lang == "Chinese")
            {
                // The UI culture must be set before LoadLanguage reads the resource texts.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            /**************************************/
            LanguageSel.LoadLanguage(this, typeof(Frm_KeySet));
            ProgramKeyDataDisp();
        }

        //static方法创建子窗口
        public static Frm_KeySet getInstance(FormMain father, DataApp tdata)
        {
            // Creates the form and sets its MDI parent; showing it is left to the caller.
            Frm_KeySet frm_keyset = new Frm_KeySet(tdata);
            frm_keyset.MdiParent = father;
            return frm_keyset;
        }

        //当前语言的按键功能文字, 下标为功能码
        private static string[] KeyFuncText()
        {
            // LangType 0 gives Chinese, 1 gives English, and any other value gives Korean. The
            // array index of a text is its function code.
            if (LanguageSel.LangType == 0)
            {
                return ProKeyEnum.KeyFunc_CN;
            }
            else if (LanguageSel.LangType == 1)
            {
                return ProKeyEnum.KeyFunc_EN;
            }
            return ProKeyEnum.KeyFunc_KN;
        }

        //功能码在下拉框中的位置, 不在列表中为-1
        private static int FuncItemIdx(ComboBox box, string[] func, int code)
        {
            // Turns the code into its text and finds that text in this box's own item list. The
            // result is -1 if the code is past the text array or that function is not offered by
            // this box, which leaves nothing selected.
            return code < func.Length ? box.Items.IndexOf(func[code]) : -1;
        }

        /// <summary>
        /// Shows the key functions and the push-to-talk entries of tdata; the contact and message
        /// lists are filled again, so edits made on those screens show here.
        /// </summary>
        public void ProgramKeyDataDisp()
        {
            int i;
            int j;
            string str = string.Empty;
            string[] func = KeyFuncText();
            List<string>[] shortItems = { ProKeyEnum.Short1Pkey, ProKeyEnum.Short2Pkey, ProKeyEnum.Short3Pkey, ProKeyEnum.Short4Pkey, ProKeyEnum.Short5Pkey };
            List<string>[] longItems = { ProKeyEnum.Long1Pkey, ProKeyEnum.Long2Pkey, ProKeyEnum.Long3Pkey, ProKeyEnum.Long4Pkey, ProKeyEnum.Long5Pkey };

            // Raised before the first Items.Clear, because clearing also changes the selection.
            dispFlg = true;

            //联系人列表: 无 + 已用的联系人
            List<string> pbNames = new List<string>();
            // Entry "0" is the none text, which becomes item 0 of both the contact list and the
            // message list.
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            pbNames.Add(str);
            pbSlot.Clear();
            // Only slots with UseFlg 1 are listed, in slot order, so list positions can differ
            // from slot numbers.
            for (j = 0; j < DatPbookInfo.Max_Dig_Contacts_Cnt; j++)
            {
                if (tdata.dataPbookInfor[j].UseFlg == 1)
                {
                    pbNames.Add(tdata.dataPbookInfor[j].PbName);
                    pbSlot.Add(j);
                }
            }

            //短信列表: 无 + 各条短信(Message为1起的行号)
            List<string> msgNames = new List<string>();
            msgNames.Add(str);
            // Message j becomes item j+1, so an item index equals the 1-based Message value.
            for (j = 0; j < tdata.MsgTotal; j++)
            {
                msgNames.Add(tdata.dataMsgInfo[j].MsgCont);
            }

            for (i = 0; i < 5; i++)
            {
                coBox_Short[i].Items.Clear();
                coBox_Short[i].Items.AddRange(shortItems[i].ToArray());
                coBox_Short[i].SelectedIndex = FuncItemIdx(coBox_Short[i], func, tdata.dataKeySetInfor[i].ShortPress);
                coBox_Long[i].Items.Clear();
                coBox_Long[i].Items.AddRange(longItems[i].ToArray());
                coBox_Long[i].SelectedIndex = FuncItemIdx(coBox_Long[i], func, tdata.dataKeySetInfor[i].LongPress);

                DatPushTalk push = tdata.dataPushTalk[i];
                coBox_Contact[i].Items.Clear();
                coBox_Contact[i].Items.AddRange(pbNames.ToArray());
                // ContactsIdx is the 1-based contact slot, 0 for none.
                coBox_Contact[i].SelectedIndex = pbSlot.IndexOf(push.ContactsIdx - 1) + 1;
                // An out-of-range CallType or Mode leaves no selection, while an out-of-range
                // Message falls back to item 0.
                coBox_CallType[i].SelectedIndex = push.CallType < coBox_CallType[i].Items.Count ? push.CallType : -1;
                coBox_Msg[i].Items.Clear();
                coBox_Msg[i].Items.AddRange(msgNames.ToArray());
                coBox_Msg[i].SelectedIndex = push.Message < coBox_Msg[i].Items.Count ? push.Message : 0;
                coBox_Mode[i].SelectedIndex = push.Mode < coBox_Mode[i].Items.Count ? push.Mode : -1;
            }

            // Lowered once all values are shown, so later user changes are stored again.
            dispFlg = false;
            PushTalkEnable();
            nodeFlg = false;
        }

        /// <summary>
        /// A push-to-talk entry can be edited while a key short or long press uses it; its message
        /// while it sends a message (CallType 1).
        /// </summary>
        private void PushTalkEnable()
        {
            // Entry i is in use when any of the five keys has KEY_FUNC_PUSHTOTALK_1 + i as its
            // short or long press function. This relies on the entry codes following one another.
            for (int i = 0; i < 5; i++)
            {
                bool used = false;
                for (int k = 0; k < 5; k++)
                {
                    if (tdata.dataKeySetInfor[k].ShortPress == ProKeyEnum.KEY_FUNC_PUSHTOTALK_1 + i
                        || tdata.dataKeySetInfor[k].LongPress == ProKeyEnum.KEY_FUNC_PUSHTOTALK_1 + i)
                    {
                        used = true;
                    }
                }
                coBox_Contact[i].Enabled = used;
                coBox_CallType[i].Enabled = used;
                coBox_Mode[i].Enabled = used;
                // The message box is only enabled for CallType 1.
                coBox_Msg[i].Enabled = used && tdata.dataPushTalk[i].CallType == 1;
            }
        }

        //按键功能选择: 存功能码
        private void coBox_Key_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            // Maps the shown text back to its function code; text that is not in the current
            // language array gives -1 and is ignored.
            int code = Array.IndexOf(KeyFuncText(), box.Text);

            if (dispFlg || code < 0)
            {
                return;
            }
            // A box that is not among the short boxes is treated as a long box.
            int i = Array.IndexOf(coBox_Short, box);
            if (i >= 0)
            {
                tdata.dataKeySetInfor[i].ShortPress = (byte)code;
            }
            else
            {
                tdata.dataKeySetInfor[Array.IndexOf(coBox_Long, box)].LongPress = (byte)code;
            }
            // A changed key function can start or stop using a push-to-talk entry, so the enabled
            // states are recomputed.
            PushTalkEnable();
        }

        //一键通联系人
        private void coBox_Contact_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (dispFlg || box.SelectedIndex < 0)
            {
                return;
            }
            // Reverses the display mapping: item 0 stores 0, and item n stores pbSlot[n-1] + 1.
            tdata.dataPushTalk[Array.IndexOf(coBox_Contact, box)].ContactsIdx =
                (ushort)(box.SelectedIndex == 0 ? 0 : pbSlot[box.SelectedIndex - 1] + 1);
        }

        //一键通呼叫/短信
        private void coBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (dispFlg || box.SelectedIndex < 0)
            {
                return;
            }
            // The item index is stored as CallType. The enabled states are then recomputed because
            // only CallType 1 enables the message box.
            tdata.dataPushTalk[Array.IndexOf(coBox_CallType, box)].CallType = (byte)box.SelectedIndex;
            PushTalkEnable();
        }

        //一键通短信序号
        private void coBox_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (dispFlg || box.SelectedIndex < 0)
            {
                return;
            }
            // Item 0 stores none, and item n stores the 1-based number of a message.
            tdata.dataPushTalk[Array.IndexOf(coBox_Msg, box)].Message = (byte)box.SelectedIndex;
        }

        //一键通模式
        private void coBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (dispFlg || box.SelectedIndex < 0)
            {
                return;
            }
            // The item index is stored as Mode.
            tdata.dataPushTalk[Array.IndexOf(coBox_Mode, box)].Mode = (byte)box.SelectedIndex;
        }

        /**激活窗口根据节点号判断是否触发load***/
        private void Frm_KeySet_Activated(object sender, EventArgs e)
        {
            // A set flag skips this one redisplay and is cleared. Otherwise the redisplay reloads
            // tdata, including contact and message changes made on other screens.
            if (nodeFlg)
            {
                nodeFlg = false;
            }
            else
            {
                ProgramKeyDataDisp();
            }
        }
    }
}
