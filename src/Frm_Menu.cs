/*
 * Shows and edits a DatMenuCfgInfo object: one numeric box for HangTime and one check box for each
 * menu switch. The constructor builds the controls, then binds each control to the same-named
 * property of the object it was given. The form takes no copy, so every edit goes straight into
 * that object as it happens, and this form has no separate save step.
 */
using System;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// 菜单设置界面类: 各菜单项开关与菜单退出时间
    /// </summary>
    public partial class Frm_Menu : Form
    {
        /// <summary>
        /// The caller keeps the data object, and changes made here show up in it at once.
        /// </summary>
        public Frm_Menu(DatMenuCfgInfo data)
        {
            // Must run before the bindings, because the control fields are null until this call
            // creates them.
            InitializeComponent();
            bingDingTheControls(data);
        }

        /// <summary>
        /// Property names are given as strings, so a misspelt or removed property fails only at run
        /// time, not at compile time.
        /// </summary>
        private void bingDingTheControls(DatMenuCfgInfo tdata)
        {
            // Formatting is off, so values pass unformatted between the decimal Value and
            // HangTime. OnPropertyChanged writes each change right away rather than on validation.
            // The designer limits the box to 0–255.
            Num_HangTime.DataBindings.Add("Value", tdata, "HangTime", false
                , DataSourceUpdateMode.OnPropertyChanged);
            // Each check box writes its Checked state into the matching property as soon as it is
            // clicked, so each of those properties must accept a bool.
            cBox_MsgSw.DataBindings.Add("Checked", tdata, "MsgSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_CallnoteSw.DataBindings.Add("Checked", tdata, "CallnoteSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_PbeditSw.DataBindings.Add("Checked", tdata, "PbeditSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_DialSw.DataBindings.Add("Checked", tdata, "DialSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_CheckSw.DataBindings.Add("Checked", tdata, "CheckSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_RemoteSw.DataBindings.Add("Checked", tdata, "RemoteSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_OkeydialSw.DataBindings.Add("Checked", tdata, "OkeydialSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_EnableSw.DataBindings.Add("Checked", tdata, "EnableSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_KillSw.DataBindings.Add("Checked", tdata, "KillSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_MissedSw.DataBindings.Add("Checked", tdata, "MissedSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_ReceivedSw.DataBindings.Add("Checked", tdata, "ReceivedSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_OutgoingSw.DataBindings.Add("Checked", tdata, "OutgoingSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_OnnetSw.DataBindings.Add("Checked", tdata, "OnnetSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_ToneSw.DataBindings.Add("Checked", tdata, "ToneSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_PowSw.DataBindings.Add("Checked", tdata, "PowSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_BlightSw.DataBindings.Add("Checked", tdata, "BlightSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_FaceSw.DataBindings.Add("Checked", tdata, "FaceSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_KeyboardSw.DataBindings.Add("Checked", tdata, "KeyboardSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_LedSw.DataBindings.Add("Checked", tdata, "LedSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_SqlSw.DataBindings.Add("Checked", tdata, "SqlSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_PwordSw.DataBindings.Add("Checked", tdata, "PwordSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_VoxSw.DataBindings.Add("Checked", tdata, "VoxSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_DispSw.DataBindings.Add("Checked", tdata, "DispSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_ScanSw.DataBindings.Add("Checked", tdata, "ScanSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
            // A new switch needs a check box added to grp_Menu in the designer and a matching
            // binding line here.
            cBox_ScanEditSw.DataBindings.Add("Checked", tdata, "ScanEditSw", false
                , DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
