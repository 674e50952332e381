/*
 * Edits the general settings held in a DataApp by binding the form's controls two-way to its
 * DatGenSetInfo record, so each change is written into that record at once. The constructor first
 * shows or hides the AES group and the recording controls from static flags, then fills the
 * work-zone list, then binds. Three master check boxes (key tone, VOX and key lock) enable or
 * disable their dependent controls, both right after binding and on each later toggle. On Load the
 * UI culture is chosen from FormMain.lang, resources are reapplied, and the first items of several
 * combo boxes are replaced with localized text. The zone picker writes its selection into the
 * shared static DatZoneInfo.Cur_Zone_Idx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// 通用设置界面类
    /// </summary>
    public partial class Frm_GenralSet : Form
    {
        /// <summary>
        /// RefreshWorkZone reads ZoneTotal and zone names from this object, so it must be assigned
        /// before that method runs.
        /// </summary>
        private DataApp dataApp = null;
        public Frm_GenralSet(DataApp data)
        {
            dataApp = data;
            InitializeComponent();
            // The AES group shows only when NodeEn is exactly 1; any other value hides it.
            if (DatRoamingInfo.NodeEn==1)
            {
                grp_Aes.Visible = true;
            }
            else
                grp_Aes.Visible = false;

            // The recording label and its combo box are shown or hidden together, following
            // FormMain.FlgRecord.
            if (FormMain.FlgRecord)
            {
                lbl13.Visible = true;
                coBox_Record.Visible = true;
            }
            else
            {
                lbl13.Visible = false;
                coBox_Record.Visible=false;
            }

            // This call sets SelectedIndex, which fires Cobox_WorkZone_SelectedIndexChanged and
            // writes the shared DatZoneInfo.Cur_Zone_Idx. When the stored index is out of range,
            // the value written back is 0; with no zones, nothing is written.
            RefreshWorkZone();
            // Binding happens here rather than in Load, so the controls already hold the stored
            // values before the form is shown.
            bingDingTheControls(data.dataGenSetInfor);
        }


        private void Frm_GenralSet_Load(object sender, EventArgs e)
        {
            int i;
            string[] TextArray = new string[6];
            string text = "";
            // The culture must be set before LoadLanguage so that it applies the matching
            // resources; any language other than Chinese or Korean falls back to en-US.
            if (FormMain.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            LanguageSel.LoadLanguage(this, typeof(Frm_GenralSet));
            // Slot i is read from key i.ToString(), so TextArray[4] comes from key "4".
            for (i = 0; i < 6; i++)
            {
                LanguageSel.GenCoBox.TryGetValue(i.ToString(), out text);
                TextArray[i] = text;
            }
            // Only these leading items are replaced, and the remaining items keep their designer
            // texts. Entry 0 is reused as the first item of four combo boxes, entry 1 as the
            // second item of VoiSw and Record, entries 2 and 3 fill VoiSel, and entries 4 and 5
            // fill Sql.
            coBox_Tot.Items[0] = TextArray[0];
            Cobox_Save.Items[0] = TextArray[0];
            coBox_VoiSw.Items[0] = TextArray[0];
            coBox_VoiSw.Items[1] = TextArray[1];
            coBox_VoiSel.Items[0] = TextArray[2];
            coBox_VoiSel.Items[1] = TextArray[3];
            coBox_Record.Items[0] = TextArray[0];
            coBox_Record.Items[1] = TextArray[1];
            coBox_Sql.Items[0] = TextArray[4];     /*常规静噪*/
            coBox_Sql.Items[1] = TextArray[5];     /*快速静噪*/
        }

        /// <summary>
        /// Out-of-range stored values are clamped before binding so the controls can accept them.
        /// coBox_Sql has only indexes 0 and 1, so a stored Sqlv of 3 becomes 1. Num_KeyTime has a
        /// Minimum of 5, and a NumericUpDown rejects a Value below its Minimum, so an AutoLockTime
        /// of 0 becomes 5.
        /// </summary>
        private void bingDingTheControls(DatGenSetInfo tdata)
        {
            if (tdata.Sqlv > 1)
            {
                tdata.Sqlv = 1;
            }
            if (tdata.AutoLockTime < 5)
            {
                tdata.AutoLockTime = 5;
            }
           
            // OnPropertyChanged writes each edit back to tdata as soon as the control property
            // changes, not when focus leaves the control.
            tBox_RadioName.DataBindings.Add("Text", tdata, "Radioname"
                , false, DataSourceUpdateMode.OnPropertyChanged);

            // Unlike the other bindings, this one has formatting enabled, so the binding converts
            // between the text and the RadioID property.
            tBox_RadioID.DataBindings.Add("Text", tdata, "RadioID", true 
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_Tot.DataBindings.Add("SelectedIndex", tdata, "Tot", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_Sql.DataBindings.Add("SelectedIndex", tdata, "Sqlv", false
                , DataSourceUpdateMode.OnPropertyChanged);

            Cobox_Save.DataBindings.Add("SelectedIndex", tdata, "Save", false
                , DataSourceUpdateMode.OnPropertyChanged);

            checkBox_StandbyLED.DataBindings.Add("Checked", tdata, "StandbyLED", false
                , DataSourceUpdateMode.OnPropertyChanged);

            checkBox_CallEncry.DataBindings.Add("Checked", tdata, "Callencrypt", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_Tone.DataBindings.Add("Checked", tdata, "KeyTone", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_DcallOut.DataBindings.Add("Checked", tdata, "TdigOut", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_DcallVoi.DataBindings.Add("Checked", tdata, "TdigVoi", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_DcallEnd.DataBindings.Add("Checked", tdata, "TdigEnd", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_AcallOut.DataBindings.Add("Checked", tdata, "TanaOut", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_AcallVoi.DataBindings.Add("Checked", tdata, "TanaVoi", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_MsgTone.DataBindings.Add("Checked", tdata, "Tmsg", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_VoiSw.DataBindings.Add("SelectedIndex", tdata, "Voice", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_VoiSel.DataBindings.Add("SelectedIndex", tdata, "Lange", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_Tail.DataBindings.Add("SelectedIndex", tdata, "TailFreq", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_Record.DataBindings.Add("SelectedIndex", tdata, "RecSwStas", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_AesMode.DataBindings.Add("Checked", tdata, "AesMode", false
               , DataSourceUpdateMode.OnPropertyChanged);
            cBox_AesAuthiner.DataBindings.Add("Checked", tdata, "AesAuthiner", false
               , DataSourceUpdateMode.OnPropertyChanged);           
            cBox_MicAllow.DataBindings.Add("Checked", tdata, "MicConfirmed", false
               , DataSourceUpdateMode.OnPropertyChanged);

            cBox_Vox.DataBindings.Add("Checked", tdata, "VoxSwitch", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_Voxlv.DataBindings.Add("SelectedIndex", tdata, "VoxLv", false
                , DataSourceUpdateMode.OnPropertyChanged);

            coBox_VoxDly.DataBindings.Add("SelectedIndex", tdata, "Voxdettime", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_Lock.DataBindings.Add("Checked", tdata, "KeyLock", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_LockPTT.DataBindings.Add("Checked", tdata, "Lockptt", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_LockS1.DataBindings.Add("Checked", tdata, "Locks1", false
                , DataSourceUpdateMode.OnPropertyChanged);

            cBox_LockS2.DataBindings.Add("Checked", tdata, "Locks2", false
                , DataSourceUpdateMode.OnPropertyChanged);

            Num_KeyTime.DataBindings.Add("Value", tdata, "AutoLockTime", false
               , DataSourceUpdateMode.OnPropertyChanged);

            // These run after binding so the enabled states match the loaded Checked values.
            ControlToneDisp();
            ControlVoxDisp();
            ControlKeyLockDisp();

            
        }

        /// <summary>
        /// Disabling the six tone options leaves their Checked values, and so the bound flags,
        /// unchanged.
        /// </summary>
        private void ControlToneDisp()
        {
            if (cBox_Tone.Checked)
            {
                cBox_DcallOut.Enabled = true;
                cBox_DcallVoi.Enabled = true;
                cBox_DcallEnd.Enabled = true;
                cBox_AcallOut.Enabled = true;
                cBox_AcallVoi.Enabled = true;
                cBox_MsgTone.Enabled = true;
            }
            else
            {
                cBox_DcallOut.Enabled = false;
                cBox_DcallVoi.Enabled = false;
                cBox_DcallEnd.Enabled = false;
                cBox_AcallOut.Enabled = false;
                cBox_AcallVoi.Enabled = false;
                cBox_MsgTone.Enabled = false;
            }
        }

        /// <summary>
        /// While VOX is off, the level and delay pickers and their labels are greyed out, but their
        /// bound values are kept.
        /// </summary>
        private void ControlVoxDisp()
        {
            if (cBox_Vox.Checked)
            {
                coBox_Voxlv.Enabled = true;
                coBox_VoxDly.Enabled = true;
                lbl_VoxLv.Enabled = true;
                lbl_VoxDly.Enabled = true;
            }
            else
            {
                coBox_Voxlv.Enabled = false;
                coBox_VoxDly.Enabled = false;
                lbl_VoxLv.Enabled = false;
                lbl_VoxDly.Enabled = false;
            }
        }

        /// <summary>
        /// While key lock is off, the PTT, S1 and S2 lock boxes and the lock-time input are
        /// disabled without changing their values.
        /// </summary>
        private void ControlKeyLockDisp()
        {
            if (cBox_Lock.Checked)
            {
                cBox_LockPTT.Enabled = true;
                cBox_LockS1.Enabled = true;
                cBox_LockS2.Enabled = true;
                lbl_keylockTim.Enabled = true;
                Num_KeyTime.Enabled = true;
            }
            else
            {
                cBox_LockPTT.Enabled= false;
                cBox_LockS1.Enabled = false;
                cBox_LockS2.Enabled = false;
                lbl_keylockTim.Enabled = false;
                Num_KeyTime.Enabled = false;
            }

        }
        /// <summary>
        /// The password box has no data binding here; this only toggles whether it can be edited.
        /// </summary>
        private void cBox_Pwd_CheckedChanged(object sender, EventArgs e)
        {
            if (cBox_Pwd.Checked)
            {
                tBox_Pwd.Enabled = true;
            }
            else
            {
                tBox_Pwd.Enabled = false;
            }
        }

        /// <summary>
        /// The length comes from DataApp.GetLength and is compared with 16, the same limit as
        /// MaxByteLength. Longer text is cut with StrFormat, and any exception is ignored, leaving
        /// the text as it was.
        /// </summary>
        private void tBox_RadioName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (DataApp.GetLength(tBox_RadioName.Text) > 16)
                {
                    tBox_RadioName.Text = DataApp.StrFormat(tBox_RadioName.Text, 16);
                }

            }
            catch { }
        }

        /// <summary>
        /// Accepts digits and backspace (char 8) and blocks every other key. Both the radio ID box
        /// and the password box use this handler. Pasted text does not raise KeyPress, which is why
        /// the ID box's TextChanged handler checks the value too.
        /// </summary>
        private void tB_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != (char)8))
                e.Handled = true;
        }
        
        /// <summary>
        /// Passes only characters up to code 127, plus backspace.
        /// </summary>
        private void tB_PcWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > (char)127) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        
        /// <summary>
        /// Values above 16776415 are replaced by that number, so typing 16777215 leaves 16776415.
        /// Empty or non-numeric text, or a number too large for an int, makes Convert.ToInt32
        /// throw; that exception is ignored and the text stays as typed.
        /// </summary>
        private void tBox_RadioID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int radioId = Convert.ToInt32(((TextBox)sender).Text);
                if (radioId > 16776415)
                {
                    ((TextBox)sender).Text = "16776415";
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Each toggle of the master box re-applies the enabled state of its dependent controls.
        /// </summary>
        private void cBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            ControlToneDisp();
        }

        private void cBox_Vox_CheckedChanged(object sender, EventArgs e)
        {
            ControlVoxDisp();
        }

 
        
        private void cBox_Lock_CheckedChanged_1(object sender, EventArgs e)
        {
            ControlKeyLockDisp();
        }

        private void Cobox_WorkZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear in RefreshWorkZone sets SelectedIndex to -1. Returning here keeps that
            // reset from overwriting the stored zone index, which is read again right after to
            // reselect a zone.
            if (Cobox_WorkZone.SelectedIndex < 0)
                return;
            DatZoneInfo.Cur_Zone_Idx = (ushort)Cobox_WorkZone.SelectedIndex;      
        }

        private void Frm_GenralSet_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Public so the list can be rebuilt after zones change. It lists the names of the first
        /// ZoneTotal entries of dataZoneInfor in order, so each list index is also the zone's
        /// index.
        /// </summary>
        public void RefreshWorkZone()
        {
            Cobox_WorkZone.Items.Clear();
            List<string> zoneList = new List<string>(); 
            for (int i = 0; i < dataApp.ZoneTotal; i++)
            {
                zoneList.Add(dataApp.dataZoneInfor[i].ZoneName);
            }
            Cobox_WorkZone.Items.AddRange(zoneList.ToArray());
            
            // A stored index beyond the rebuilt list falls back to the first zone, if there is one.
            if (DatZoneInfo.Cur_Zone_Idx < Cobox_WorkZone.Items.Count)
            {
                // With 5 zones and a stored index of 2, the third zone is selected.
                Cobox_WorkZone.SelectedIndex = DatZoneInfo.Cur_Zone_Idx;
            }
            else if (Cobox_WorkZone.Items.Count > 0)
            {
                Cobox_WorkZone.SelectedIndex = 0;
            }

        }
    }
}
