/*
 * Base class for the main form's states. It supplies empty virtual handlers for form events, menu
 * clicks, device-result callbacks and sub-form requests, so each concrete state overrides only the
 * ones it handles. Entering a state follows a fixed order: refresh the form's GUI for the state's
 * ID, record the controller and form in static fields, run EnterAction, then run the post-entry
 * GUI update. Helpers cover state changes that can skip the form refresh, message boxes, and
 * saving the grid as a CSV file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using App.FormApp.Main;
using App.MultilingualString;
using App.StateControler.Base;
using Data;

namespace App.StateControler
{
    public abstract class StateBase : ApplicationState<FormMainController.IDs, FormMain>
    {
        /// <summary>
        /// Shared by all states: the controller is recorded on the first entry, and the form on
        /// every entry that has a target.
        /// </summary>
        public static FormMainController s_Controller;

        public static FormMain s_TargetForm;

        /// <summary>
        /// Casts the back-reference assigned by ApplicationController, so it is valid only for
        /// states held by a FormMainController.
        /// </summary>
        protected FormMainController Controller => (FormMainController)base.ParentController;

        /// <summary>
        /// One-shot flag: when false, the next UpdateGUIs skips Target.Refresh and then sets it
        /// back to true.
        /// </summary>
        protected bool UseFormRefresh
        {
            get;
            set;
        }

        public StateBase(FormMain targetForm)
            : base(targetForm)
        {
            UseFormRefresh = true;
        }

        protected bool Change(FormMainController.IDs id)
        {
            return Change(id, true);
        }

        /// <summary>
        /// Passing false clears the flag on the target state before switching, so that state's
        /// entry skips the full Refresh. If the change is refused, the flag stays false until that
        /// state is next entered.
        /// </summary>
        protected bool Change(FormMainController.IDs id, bool useFormReflesh)
        {
            if (!useFormReflesh)
            {
                ((StateBase)Controller.Find(id)).UseFormRefresh = false;
            }
            return Controller.Change(id);
        }

        /// <summary>
        /// The GUI is updated for the new ID before EnterAction runs, and UpdateGuiAfterEnter runs
        /// only once EnterAction has finished.
        /// </summary>
        protected override void DoEnterAction(ApplicationState<FormMainController.IDs, FormMain> last, object userArg)
        {
            UpdateGUIs();
            UpdateFormParts();
            // last is null when this is the first state entered, because the controller passes
            // null when no state was current.
            EnterAction((StateBase)last, userArg);
            UpdateGuiAfterEnter();
        }

        protected virtual void EnterAction(StateBase last, object userArg)
        {
        }

        protected override void DoLeaveAction(ApplicationState<FormMainController.IDs, FormMain> next)
        {
            LeaveAction((StateBase)next);
        }

        protected virtual void LeaveAction(StateBase next)
        {
        }

        public virtual void UpdateGUIs()
        {
            if (Target != null)
            {
                Target.UpdateGuis(Id);
                if (UseFormRefresh)
                {
                    Target.Refresh();
                }
                UseFormRefresh = true;
            }
        }

        protected virtual void UpdateFormParts()
        {
            if (s_Controller == null)
            {
                s_Controller = Controller;
            }
            if (Target != null)
            {
                s_TargetForm = Target;
            }
        }

        /// <summary>
        /// Requires a non-null Target, since Target is not checked here.
        /// </summary>
        protected virtual void UpdateGuiAfterEnter()
        {
            Target.UpdateGuisAfterEnter(Id);
        }

        /// <summary>
        /// Shows the splash, waits for it and closes it, then restores the window state from
        /// settings and moves to the NoDevice state with the default refresh.
        /// </summary>
        public virtual void OnForm_Load(object sender, EventArgs e)
        {
            if (Target != null)
            {
                Target.ShowSplash();
                Target.WaitSplash();
                Target.CloseSplash();
                Controller.ParamHelper.Load_WindowState();
                Controller.Change(FormMainController.IDs.NoDevice);
            }
        }

        public virtual void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        public virtual void Menu_Connection_Connection_Click(object sender, EventArgs e)
        {
        }

        public virtual void Menu_Setting_Clock_Click(object sender, EventArgs e)
        {
        }

        public virtual void Menu_Setting_Maintenance_Click(object sender, EventArgs e)
        {
        }

        public virtual void Menu_Help_Version_Click(object sender, EventArgs e)
        {
        }

        public virtual void toolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
        }

        public virtual void toolStripMenuItem_Check_Click(object sender, EventArgs e)
        {
        }

        public virtual void toolStripMenuItem_Cancel_Click(object sender, EventArgs e)
        {
        }

        public virtual void buttonGetData_Click(object sender, EventArgs e)
        {
        }

        public virtual void buttonCancelGetData_Click(object sender, EventArgs e)
        {
        }

        public virtual void button_DataSave_Click(object sender, EventArgs e)
        {
        }

        public virtual void buttonConfirmSavedData_Click(object sender, EventArgs e)
        {
        }

        public virtual void button_DeleteAllDeviceData_Click(object sender, EventArgs e)
        {
        }

        public virtual void midDelg_ConnectDevice(bool result)
        {
        }

        public virtual void midDelg_GetDeviceInfo(bool result, DeviceInfo deviceInfo)
        {
        }

        public virtual void midDelg_GetDateIndexList(bool result, List<DateIndex> dateIndexes)
        {
        }

        public virtual void midDelg_GetMeasuredData(bool result, MeasuredData mData)
        {
        }

        public virtual void midDelg_DeleteAll(bool result)
        {
        }

        public virtual void midDelg_GetClockTime(bool result, DateTime? time)
        {
        }

        public virtual void midDelg_SetClockTime(bool result)
        {
        }

        public virtual void midDelg_GetVersionInfo(bool result, DeviceInfo deviceInfo)
        {
        }

        public virtual void midDelg_GetErrorInfoList(bool result, List<ErrorInfo> errorInfoList)
        {
        }

        public virtual void midDelg_GetAdjustmentParam(bool result, AdjustmentParam adParam)
        {
        }

        public virtual void midDelg_SetAdjustmentParam(bool result)
        {
        }

        public virtual void midDelg_ClearData(bool result)
        {
        }

        public virtual void midDelg_GetFactoryManagedInfo(bool result, FactoryManagedInfo factInfo)
        {
        }

        public virtual void midDelg_SetFactoryManagedInfo(bool result)
        {
        }

        public virtual void midDelg_GetAccumlatedMeasurementNum(bool result, DeviceInfo devInfo)
        {
        }

        public virtual void midDelg_ClearAccumlatedMeasurementNum(bool result)
        {
        }

        public virtual void midDelg_SetFactoryShipment(bool result)
        {
        }

        public virtual void midDelg_ReadEEPROM(bool result, List<byte> binaries)
        {
        }

        public virtual void midDelg_WriteEEPROM(bool result)
        {
        }

        public virtual void OnForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        public virtual void subForm_ConnectDevice(string deviceName)
        {
        }

        public virtual void subForm_SetClockTime(DateTime time)
        {
        }

        public virtual void subForm_GetVersionInfo()
        {
        }

        public virtual void subForm_GetErrorInfoList()
        {
        }

        public virtual void subForm_GetAdjustmentParam()
        {
        }

        public virtual void subForm_SetAdjustmentParam(AdjustmentParam adParam)
        {
        }

        public virtual void subForm_ClearData(DataAreaType typ)
        {
        }

        public virtual void subForm_GetFactoryManagedInfo()
        {
        }

        public virtual void subForm_SetFactoryManagedInfo(FactoryManagedInfo factInfo)
        {
        }

        public virtual void subForm_GetAccumlatedMeasurementNum()
        {
        }

        public virtual void subForm_ClearAccumlatedMeasurementNum()
        {
        }

        public virtual void subForm_SetFactoryShipment()
        {
        }

        public virtual void subForm_ReadEEPROM(AreaInfo area)
        {
        }

        public virtual void subForm_WriteEEPROM(AreaInfo area, List<byte> binaries)
        {
        }

        protected DialogResult ShowMessageBox(MultilingualMessageBoxResource.ID id)
        {
            return Target.ShowMessageBox(id);
        }

        public DialogResult ShowMessageBox(MultilingualMessageBoxResource.ID id, string[] args)
        {
            return Target.ShowMessageBox(id, args);
        }

        protected bool IsShowMessageBox => Target.IsActiveMessageBox;

        /// <summary>
        /// Does nothing when the dialog returns an empty or null path. On a successful grid save it
        /// records the file path, its folder and the persisted folder name, then shows the saved
        /// message; otherwise it shows the failure message. It returns true in every case.
        /// </summary>
        public bool SaveCsvFile()
        {
            string filePath = Target.ShowCsvFileSaveDialog();
            if (!string.IsNullOrEmpty(filePath))
            {
                if (Target.SaveCsvFileFromDataGridView())
                {
                    Controller.DataMan.FileSavePath = filePath;
                    Controller.CsvFileSaveFolder = Path.GetDirectoryName(filePath);
                    Controller.ParamHelper.SaveFolderName();
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FileSaved);
                    return true;
                }
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailSave);
            }
            return true;
        }
    }
}
