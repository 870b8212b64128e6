/*
 * State for a connected device whose date index list is loaded. Entering it binds the date index
 * list and the measured data list to the form's grids. Device operations follow one pattern:
 * switch to another state first, then send the Mid request with the form's matching callback, so
 * the reply is handled outside Ready. A data download goes to GetData, deleting all measured data
 * goes to Deleting, reconnecting goes to Connecting, and each clock, maintenance or setting
 * request from a sub form goes to Com.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using App.MultilingualString;
using Data;
using Mid.DeviceIF;

namespace App.StateControler
{
    public class StateReady : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.Ready;
            }
        }

        public StateReady(App.FormApp.Main.FormMain targetForm) : base(targetForm) { }

        /// <summary>
        /// This rebinding is what shows data again after Connecting, GetData or Deleting clear or
        /// unbind the grids.
        /// </summary>
        protected override void EnterAction(StateBase last, Object userArg)
        {
            Target.bindingSourceDateIndex.DataSource = Controller.DataMan.DateIndexList;
            Target.bindingSourceRecordData.DataSource = Controller.DataMan.MeasuredDataList;
        }

        public override void Menu_Connection_Connection_Click(object sender, EventArgs e)
        {
            List<string> comNames = Controller.Mid.GetEnableDeviceNames();

            Target.ShowConnection(comNames);
        }

        /// <summary>
        /// Switches to Com before asking for the device clock; the reply goes to the form's
        /// midDelg_GetClockTime.
        /// </summary>
        public override void Menu_Setting_Clock_Click(object sender, EventArgs e)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetClockTime(Target.midDelg_GetClockTime);
        }

        public override void Menu_Setting_Maintenance_Click(object sender, EventArgs e)
        {
            // The password dialog appears only while no password type is stored. Any result other
            // than Non is kept on the controller, so later openings skip the prompt. If the dialog
            // yields Non, maintenance is not opened.
            if( Controller.PasswordType == FormApp.PasswordType.Non )
            {
                Controller.PasswordType = Target.ShowPassword();
            }
            if( Controller.PasswordType != FormApp.PasswordType.Non )
            {
                Target.ShowMaintenance(Controller.PasswordType);
            }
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

        /// <summary>
        /// Three checks run in order: the device must have at least one date index, at least one
        /// must be checked, and the checked ones must hold measured data in total. Only then does
        /// GetData start, and its EnterAction sends the first request. An empty list and a zero
        /// total both show the no-data message.
        /// </summary>
        public override void buttonGetData_Click(object sender, EventArgs e)
        {
            if (Controller.DataMan.DateIndexList.Count > 0)
            {
                if (Controller.DataMan.GetCheckedDateIndexNum() == 0)
                {
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_NoSelectedDateIndex);
                }
                else
                {
                    if (Controller.DataMan.GetMeasuredDataTotalFromDateIndex() > 0)
                    {
                        Controller.Change(FormMainController.IDs.GetData);
                    }
                    else
                    {
                        MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_NoDataInDevice);
                    }
                }
            }
            else
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_NoDataInDevice);
            }
        }

        public override void button_DataSave_Click(object sender, EventArgs e)
        {
            // The GUI is refreshed for Ready only when SaveCsvFile reports success.
            if (SaveCsvFile() == true)
            {
                Target.UpdateGuisAfterEnter(Id);
            }
        }

        public override void buttonConfirmSavedData_Click(object sender, EventArgs e)
        {
            Target.ConfirmSavedFile(Controller.DataMan.FileSavePath);
        }

        public override void button_DeleteAllDeviceData_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes. Progress is set to 50 after switching
            // to Deleting; that state's handlers raise it to 75 and 100, and its LeaveAction
            // resets it. Only the measurement area is cleared.
            if (DialogResult.Yes == MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmDeleteAllDeviceData))
            {
                Controller.Change(FormMainController.IDs.Deleting);
                Target.ChangeProgress(50);
                Controller.Mid.ClearData(Target.midDelg_DeleteAll, DataAreaType.Measurement);
            }
        }

        public override void subForm_ConnectDevice(string deviceName)
        {
            // Reconnecting from Ready goes through Connecting, whose EnterAction discards the
            // current device's data.
            Controller.SelectedComName = deviceName;
            Controller.Change(FormMainController.IDs.Connecting);
            Controller.Mid.OpenDevice(Target.midDelg_ConnectDevice, deviceName);
        }

        public override void subForm_SetClockTime(DateTime time)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.SetClockTime(Target.midDelg_SetClockTime, time);
        }

        /// <summary>
        /// Sends the same GetDeviceInfo request used when connecting, but the reply goes to a
        /// separate version callback.
        /// </summary>
        public override void subForm_GetVersionInfo()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetDeviceInfo(Target.midDelg_GetVersionInfo);
        }

        public override void subForm_GetErrorInfoList()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetErrorInfoList(Target.midDelg_GetErrorInfoList);
        }

        public override void subForm_GetAdjustmentParam()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetAdjustmentParam(Target.midDelg_GetAdjustmentParam);
        }

        public override void subForm_SetAdjustmentParam(AdjustmentParam adParam)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.SetAdjustmentParam(Target.midDelg_SetAdjustmentParam, adParam);
        }

        public override void subForm_ClearData(DataAreaType typ)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.ClearData(Target.midDelg_ClearData, typ);
        }

        public override void subForm_GetFactoryManagedInfo()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetFactoryManagedInfo(Target.midDelg_GetFactoryManagedInfo);
        }

        public override void subForm_SetFactoryManagedInfo(FactoryManagedInfo factInfo)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.SetFactoryManagedInfo(Target.midDelg_SetFactoryManagedInfo, factInfo);
        }

        /// <summary>
        /// Also answered by GetDeviceInfo; only the callback differs from subForm_GetVersionInfo.
        /// </summary>
        public override void subForm_GetAccumlatedMeasurementNum()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.GetDeviceInfo(Target.midDelg_GetAccumlatedMeasurementNum);
        }

        public override void subForm_ClearAccumlatedMeasurementNum()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.ClearAccumlatedMeasurementNum(Target.midDelg_ClearAccumlatedMeasurementNum);
        }

        public override void subForm_SetFactoryShipment()
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.SetFactoryShipment(Target.midDelg_SetFactoryShipment);
        }

        /// <summary>
        /// The sub form supplies the area to read as an AreaInfo, the same type ParamHelper uses to
        /// build the controller's EEPROM table.
        /// </summary>
        public override void subForm_ReadEEPROM(AreaInfo area)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.ReadEEPROM(Target.midDelg_ReadEEPROM, area);
        }

        public override void subForm_WriteEEPROM(AreaInfo area, List<byte> binaries)
        {
            Controller.Change(FormMainController.IDs.Com);
            Controller.Mid.WriteEEPROM(Target.midDelg_WriteEEPROM, area, binaries);
        }
    }
}
