using Basics;

namespace App.StateControler.Base
{
    /// <summary>
    /// One state of an ApplicationController. The controller sets ParentController when the state
    /// is registered, calls Leave on the old state and then Enter on the new one.
    /// </summary>
    public abstract class ApplicationState<ID, F> : DisposableBase
    {
        /// <summary>
        /// The form this state works on.
        /// </summary>
        public F Target { get; protected set; }

        /// <summary>
        /// The key of this state in the controller.
        /// </summary>
        public abstract ID Id { get; }

        /// <summary>
        /// Set by the controller that holds this state.
        /// </summary>
        public ApplicationController<ID, F> ParentController { get; set; }

        /// <summary>
        /// False: a change to the state that is already current is refused.
        /// </summary>
        public virtual bool EnabledReEnter
        {
            get { return false; }
        }

        /// <summary>
        /// True once Leave has run since the last Enter.
        /// </summary>
        public bool IsLeaved { get; protected set; }

        public ApplicationState(F target)
        {
            this.Target = target;
        }

        /// <summary>
        /// Asked before the switch from now to this state; false refuses it.
        /// </summary>
        public virtual bool BeforeFilter(ApplicationState<ID, F> now, ref object userArg)
        {
            return true;
        }

        public void Enter(ApplicationState<ID, F> last, object userArg)
        {
            this.IsLeaved = false;
            this.DoEnterAction(last, userArg);
        }

        public void Leave(ApplicationState<ID, F> next)
        {
            this.DoLeaveAction(next);
            this.IsLeaved = true;
        }

        protected virtual void DoEnterAction(ApplicationState<ID, F> last, object userArg)
        {
        }

        protected virtual void DoLeaveAction(ApplicationState<ID, F> next)
        {
        }
    }
}
