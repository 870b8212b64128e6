/*
 * Handles deleting all measured data on the device. StateReady switches here, sets progress to 50
 * and sends the clear request. A successful clear raises progress to 75 and reads the device info
 * again; when that succeeds, progress goes to 100, the info is stored, a completion message is
 * shown and the state returns to Ready. Either failure shows a connection error and switches to
 * NoDevice.
 */
using System;
using System.Windows.Forms;

using App.FormApp.Main;
using App.MultilingualString;

using Mid.DeviceIF;
using Data;

namespace App.StateControler
{
    public class StateDeleting : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.Deleting;
            }
        }
        public StateDeleting(FormMain targetForm) : base(targetForm) { }
        /// <summary>
        /// Clears the data held locally and unbinds both grids before the delete runs.
        /// </summary>
        protected override void EnterAction(StateBase last, Object userArg)
        {
            Controller.DataMan.Clear();
            Target.bindingSourceDateIndex.DataSource = null;
            Target.bindingSourceRecordData.DataSource = null;
        }

        /// <summary>
        /// Progress is reset on every exit, whether to Ready or to NoDevice.
        /// </summary>
        protected override void LeaveAction(StateBase next)
        {
            Target.ChangeProgress(0);
        }

        public override void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        public override void midDelg_DeleteAll(bool result)
        {
            if (result == true)
            {
                Target.ChangeProgress(75);
                Controller.Mid.GetDeviceInfo(Target.midDelg_GetDeviceInfo);
            }
            else
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);

                Controller.Change(FormMainController.IDs.NoDevice);
            }
        }

        public override void midDelg_GetDeviceInfo(bool result, DeviceInfo deviceInfo)
        {
            if (result == true)
            {
                Target.ChangeProgress(100);
                Controller.DataMan.SetDeviceInfo(deviceInfo);
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);

                Controller.Change(FormMainController.IDs.Ready);
            }
            else
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);

                Controller.Change(FormMainController.IDs.NoDevice);
            }
        }
    }
}
