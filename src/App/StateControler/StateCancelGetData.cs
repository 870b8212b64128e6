/*
 * State that takes over when a measured-data download is abandoned; it refuses to let the form
 * close while it waits for the reply still outstanding.
 */
using System.Windows.Forms;

using App.FormApp.Main;
using App.MultilingualString;

using Mid.DeviceIF;
using Data;

namespace App.StateControler
{
    /// <summary>
    /// 計測データ取得要求キャンセル状態クラス。
    /// </summary>

    public class StateCancelGetData : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.CancelGetData;
            }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public StateCancelGetData(FormMain targetForm) : base(targetForm) { }

        /// <summary>
        /// Clears any measured data collected so far and resets the progress bar, which
        /// StateGetData leaves as it is when switching here.
        /// </summary>
        protected override void LeaveAction(StateBase next)
        {
            Controller.DataMan.ClearMeasuredData();
            Target.ChangeProgress(0);
        }

        public override void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The reply is ignored whatever its result; the user is told the processing was cancelled,
        /// and the state returns to Ready.
        /// </summary>
        public override void midDelg_GetMeasuredData(bool result, MeasuredData mData)
        {
            MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_CancelProcessing);
            Controller.Change(FormMainController.IDs.Ready);
        }
    }
}
