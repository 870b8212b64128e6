/*
 * Idle state that defines only its Id and overrides no handlers, so every event gets whatever
 * StateBase provides.
 */
using System.Windows.Forms;

using App.FormApp.Main;
using Data;
using Mid.DeviceIF;

namespace App.StateControler
{
    public class StateIdle : StateBase
    {
        public override FormMainController.IDs Id
        {
            get
            {
                return FormMainController.IDs.Idle;
            }
        }

        public StateIdle(FormMain targetForm) : base(targetForm) { }
    }
}
