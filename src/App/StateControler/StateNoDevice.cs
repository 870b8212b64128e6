/*
 * State with no device connected. Entering it clears the data held and unbinds both grids. From
 * here the user can open the connection dialog, view version info, select or check grid items and
 * open the saved file. A connection starts when the connection dialog reports the chosen device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using App.FormApp.Main;
using Mid.DeviceIF;
using Data;

namespace App.StateControler
{
    public class StateNoDevice : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.NoDevice;
            }
        }
        public StateNoDevice(FormMain targetForm) : base(targetForm) { }
        protected override void EnterAction(StateBase last, Object userArg)
        {
            Controller.DataMan.Clear();
            Target.bindingSourceDateIndex.DataSource = null;
            Target.bindingSourceRecordData.DataSource = null;
        }

        public override void Menu_Connection_Connection_Click(object sender, EventArgs e)
        {
            // Only the device names that the Mid layer reports as available are offered in the
            // dialog.
            List<string> comNames = Controller.Mid.GetEnableDeviceNames();

            Target.ShowConnection(comNames);
        }

        public override void Menu_Help_Version_Click(object sender, EventArgs e)
        {
            Target.ShowVersionInfo();
        }

        public override void toolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
            Target.SelectMainGridViewAllItems();
        }

        public override void toolStripMenuItem_Check_Click(object sender, EventArgs e)
        {
            Target.ChangeMainGridViewCheckBox(true);
        }

        public override void toolStripMenuItem_Cancel_Click(object sender, EventArgs e)
        {
            Target.ChangeMainGridViewCheckBox(false);
        }

        public override void buttonConfirmSavedData_Click(object sender, EventArgs e)
        {
            Target.ConfirmSavedFile(Controller.DataMan.FileSavePath);
        }

        public override void subForm_ConnectDevice(string deviceName)
        {
            // The state switches to Connecting before OpenDevice is called. StateConnecting, which
            // overrides midDelg_ConnectDevice, is therefore the current state when the open result
            // arrives, and it saves the name to settings only if the open succeeds.
            Controller.SelectedComName = deviceName;
            Controller.Change(FormMainController.IDs.Connecting);
            Controller.Mid.OpenDevice(Target.midDelg_ConnectDevice, deviceName);
        }
    }
}
