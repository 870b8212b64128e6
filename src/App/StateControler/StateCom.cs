/*
 * Holds the main form while one device request is pending. Each reply handler first switches the
 * controller through changeByResult and then passes the result to a FormMain report method or, for
 * a failed clock read, to a message box. Error lists and adjustment parameters are stored in the
 * controller's DataMan before the switch, and the report reads them back from there. Closing the
 * form is refused while this state is current.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using App.FormApp.Main;
using App.MultilingualString;
using Data;

namespace App.StateControler
{
    /// <summary>
    /// One clock or maintenance request is on its way to the device. Each reply returns to Ready
    /// (NoDevice on failure) before it is reported, since a report may open a dialog whose next
    /// request must find Ready.
    /// </summary>
    public class StateCom : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.Com;
            }
        }

        public StateCom(FormMain targetForm) : base(targetForm) { }

        public override void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Com is current the form cannot close; the reply handlers here leave Com
            // through changeByResult.
            e.Cancel = true;
        }

        /// <summary>
        /// Ready after a success, NoDevice after a failure.
        /// </summary>
        private void changeByResult(bool result)
        {
            // Any failed request moves to NoDevice; for example, midDelg_SetClockTime(false) ends
            // in NoDevice.
            Controller.Change(result ? FormMainController.IDs.Ready : FormMainController.IDs.NoDevice);
        }

        public override void midDelg_GetClockTime(bool result, DateTime? time)
        {
            changeByResult(result);
            if (result)
            {
                // The time can still be null on success; it is passed to the form unchanged.
                Target.ShowClockSetting(time);
            }
            else
            {
                // A failed clock read shows only the general connection-failure message, with no
                // report method.
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
            }
        }

        public override void midDelg_SetClockTime(bool result)
        {
            changeByResult(result);
            Target.ReportResultSetClockTime(result);
        }

        public override void midDelg_GetVersionInfo(bool result, DeviceInfo deviceInfo)
        {
            changeByResult(result);
            Target.ReportResultMantGetVersionInfo(result, deviceInfo);
        }

        public override void midDelg_GetErrorInfoList(bool result, List<ErrorInfo> errorInfoList)
        {
            if (result)
            {
                // The list is stored only on success; after a failure the report gets the list
                // that DataMan already held.
                Controller.DataMan.SetErrorInfo(errorInfoList);
            }
            changeByResult(result);
            Target.ReportResultMantGetErrorInfoList(result, Controller.DataMan.ErrorInfoList);
        }

        public override void midDelg_GetAdjustmentParam(bool result, AdjustmentParam adParam)
        {
            // The parameters are stored whether or not the request succeeded, and the report
            // passes what DataMan holds afterwards.
            Controller.DataMan.SetAdjustmentParam(adParam);
            changeByResult(result);
            Target.ReportResultMantGetAdjustmentParam(result, Controller.DataMan.AdjustmentParam);
        }

        public override void midDelg_SetAdjustmentParam(bool result)
        {
            changeByResult(result);
            Target.ReportResultMantSetAdjustmentParam(result);
        }

        public override void midDelg_ClearData(bool result)
        {
            changeByResult(result);
            Target.ReportResultMantClearData(result);
        }

        public override void midDelg_GetFactoryManagedInfo(bool result, FactoryManagedInfo factInfo)
        {
            changeByResult(result);
            Target.ReportResultMantGetFactoryManagedInfo(result, factInfo);
        }

        public override void midDelg_SetFactoryManagedInfo(bool result)
        {
            changeByResult(result);
            Target.ReportResultMantSetFactoryManagedInfo(result);
        }

        public override void midDelg_GetAccumlatedMeasurementNum(bool result, DeviceInfo devInfo)
        {
            changeByResult(result);
            Target.ReportResultMantGetAccumulatedMeasurementNums(result, devInfo);
        }

        public override void midDelg_ClearAccumlatedMeasurementNum(bool result)
        {
            changeByResult(result);
            Target.ReportResultMantClearAccumulatedMeasurementNums(result);
        }

        public override void midDelg_SetFactoryShipment(bool result)
        {
            changeByResult(result);
            Target.ReportResultSetFactoryShipment(result);
        }

        public override void midDelg_ReadEEPROM(bool result, List<byte> binaries)
        {
            changeByResult(result);
            // The bytes go to the form together with result, so the form can tell whether to use
            // them.
            Target.ReportResultReadEEPROM(result, binaries);
        }

        public override void midDelg_WriteEEPROM(bool result)
        {
            changeByResult(result);
            Target.ReportResultWriteEEPROM(result);
        }
    }
}
