/*
 * Downloads measured data from the device block by block and saves it as CSV. EnterAction asks
 * DataMan for the first block not yet added and requests it. Each successful reply is added,
 * progress is updated, and the next block is requested until DataMan returns null; the list is
 * then saved and the state returns to Ready. Closing the form or pressing the cancel button
 * switches to CancelGetData, and a failed reply switches to NoDevice.
 */
using System;
using System.Windows.Forms;
using App.FormApp.Main;
using App.MultilingualString;

using Mid.DeviceIF;
using Data;

namespace App.StateControler
{
    public class StateGetData : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.GetData;
            }
        }

        public StateGetData(FormMain targetForm) : base(targetForm) { }


        protected override void EnterAction(StateBase last, Object userArg)
        {
            Target.ChangeProgress(0);

            Controller.DataMan.ClearMeasuredData();
            Target.bindingSourceRecordData.DataSource = null;

            // Gives the index and count of the first block still to fetch; StateReady switches
            // here only when GetMeasuredDataTotalFromDateIndex is above zero.
            App.DataManager.DataMan.TopOfUnsavedMDat topOfUnsavedMDat = Controller.DataMan.GetTopOfUnAddedMeasuredData();
            Controller.Mid.GetMeasuredData(Target.midDelg_GetMeasuredData, topOfUnsavedMDat.index, topOfUnsavedMDat.num);
        }

        protected override void LeaveAction(StateBase next)
        {
            // Progress is kept when cancelling, so the bar stays until StateCancelGetData resets
            // it after the pending reply arrives.
            if( next.Id != FormMainController.IDs.CancelGetData )
            {
                Target.ChangeProgress(0);
            }
        }

        public override void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused and turned into a cancel request instead.
            e.Cancel = true;
            Controller.Change(FormMainController.IDs.CancelGetData);
        }

        public override void buttonCancelGetData_Click(object sender, EventArgs e)
        {
            Controller.Change(FormMainController.IDs.CancelGetData);
        }

        public override void midDelg_GetMeasuredData(bool result, MeasuredData mData)
        {
            if(result == true)
            {
                Controller.DataMan.AddMeasuredDataList(mData);
                App.DataManager.DataMan.TopOfUnsavedMDat topOfUnsavedMDat =  Controller.DataMan.GetTopOfUnAddedMeasuredData();
                Target.ChangeProgress(Controller.DataMan.ProgressOfMeasuredData);

                // A null result means every block has been added, which ends the request loop.
                if( topOfUnsavedMDat != null )
                {
                    Controller.Mid.GetMeasuredData(Target.midDelg_GetMeasuredData, topOfUnsavedMDat.index, topOfUnsavedMDat.num);
                }
                else
                {
                    if( Controller.CsvFormatInTheNewer == false )
                    {
                        Controller.DataMan.ReverseMeasuredDataList();   // CSVフォーマット旧バージョンの場合であれば、測定日時順でないので、編集する。
                    }
                    // The list is bound to the record grid only while SaveCsvFile runs and is
                    // unbound afterwards; Ready binds it again when it is entered.
                    Target.bindingSourceRecordData.DataSource = Controller.DataMan.MeasuredDataList;

                    SaveCsvFile();
                    Target.bindingSourceRecordData.DataSource = null;
                    Controller.Change(FormMainController.IDs.Ready);
                }
            }
            else
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                Controller.Change(FormMainController.IDs.NoDevice);
            }
        }
    }
}
