/*
 * Runs the connection sequence as a chain of device callbacks. A successful open leads to a device
 * info request, successful device info leads to a date index list request, and a successful list
 * moves the state to Ready. Any failed step switches to NoDevice and reports false to the form.
 * Closing the form is refused while the chain runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.FormApp.Main;

using Data;
using Mid.DeviceIF;

namespace App.StateControler
{
    public class StateConnecting : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.Connecting;
            }
        }

        public StateConnecting(FormMain targetForm) : base(targetForm) { }

        /// <summary>
        /// Drops data from any earlier connection and unbinds both grids, so nothing stale is shown
        /// while connecting.
        /// </summary>
        protected override void EnterAction(StateBase last, Object userArg)
        {
            Controller.DataMan.Clear();
            Target.bindingSourceDateIndex.DataSource = null;
            Target.bindingSourceRecordData.DataSource = null;
        }

        public override void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        public override void midDelg_ConnectDevice(bool result)
        {
            if (result == true)
            {
                // The COM port name is saved to settings only after the port has opened
                // successfully.
                Controller.ParamHelper.SaveSelectedComName();
                Controller.Mid.GetDeviceInfo(Target.midDelg_GetDeviceInfo);
            }
            else
            {
                Controller.Change(FormMainController.IDs.NoDevice);
                Target.ReportResultConnectDevice(result);
            }
        }

        public override void midDelg_GetDeviceInfo(bool result, DeviceInfo deviceInfo)
        {
            if (result == true)
            {
                Controller.DataMan.SetDeviceInfo(deviceInfo);
                Controller.Mid.GetDateIndexList(Target.midDelg_GetDateIndexList);
            }
            else
            {
                Controller.Change(FormMainController.IDs.NoDevice);
                Target.ReportResultConnectDevice(result);
            }
        }

        public override void midDelg_GetDateIndexList(bool result, List<DateIndex> dateIndexes)
        {
            if (result == true)
            {
                Controller.DataMan.SetDateIndexList(dateIndexes);
                Controller.Change(FormMainController.IDs.Ready);
            }
            else
            {
                Controller.Change(FormMainController.IDs.NoDevice);
            }
            // Unlike the earlier steps, this step reports the result in both branches, so success
            // is reported once, at the end of the chain.
            Target.ReportResultConnectDevice(result);
        }

    }
}
