/*
 * Edits the signalling settings of one DatSignInfo: the constructor binds three numeric boxes and
 * three check boxes straight to its properties.
 */
using System;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// DMR设置界面类: 遥控信令的时间、发射唤醒与各解码开关
    /// </summary>
    public partial class Frm_DmrSet : Form
    {
        public Frm_DmrSet(DatSignInfo data)
        {
            InitializeComponent();
            bingDingTheControls(data);
        }

        /// <summary>
        /// With OnPropertyChanged, each change is written into tdata at once, so the caller reads
        /// the edited object with no save step; formatting is off, so the values pass through
        /// unformatted.
        /// </summary>
        private void bingDingTheControls(DatSignInfo tdata)
        {
            Num_RemoteTime.DataBindings.Add("Value", tdata, "RemoteTime", false
                , DataSourceUpdateMode.OnPropertyChanged);
            Num_TxWakeup.DataBindings.Add("Value", tdata, "TxWakeup", false
                , DataSourceUpdateMode.OnPropertyChanged);
            Num_TxWakeupCnt.DataBindings.Add("Value", tdata, "TxWakeupCnt", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_KillEn.DataBindings.Add("Checked", tdata, "KillEn", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_RemoteEn.DataBindings.Add("Checked", tdata, "RemoteEn", false
                , DataSourceUpdateMode.OnPropertyChanged);
            cBox_ExgRemoteEn.DataBindings.Add("Checked", tdata, "ExgRemoteEn", false
                , DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
