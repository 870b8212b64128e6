/*
 * Keeps the current state of a state machine over a fixed list of states, identified by ID and
 * tied to one target form. The constructor gives each state a back-reference to this controller,
 * and disposing the controller disposes every state. A change finds the requested state, lets the
 * current state refuse re-entry and the new state veto through BeforeFilter, then leaves the old
 * state and enters the new one.
 */
using System;
using System.Collections.Generic;
using Basics;

namespace App.StateControler.Base
{
    public class ApplicationController<ID, F> : DisposableBase
    {
        public ApplicationState<ID, F> Now { get; protected set; }

        protected List<ApplicationState<ID, F>> States { get; set; }

        public F TargetForm { get; protected set; }

        public ApplicationController(F targetForm, List<ApplicationState<ID, F>> states)
        {
            TargetForm = targetForm;
            States = states;
            foreach (var state in States)
            {
                state.ParentController = this;
            }
        }

        protected override void DisposeManagedResource()
        {
            foreach (var state in States)
            {
                state.Dispose();
            }
        }

        public bool Change(ID id)
        {
            return Change(id, null);
        }

        public bool Change(ID id, object userArg)
        {
            return ChangeInner(id, userArg);
        }

        /// <summary>
        /// Throws if the id is not registered. On the first call Now is null, so the checks and
        /// Leave are skipped and the state is entered with a null previous state. The method
        /// returns false without touching Now on a refused re-entry or a BeforeFilter veto;
        /// BeforeFilter may replace userArg by ref before Enter receives it.
        /// </summary>
        private bool ChangeInner(ID id, object userArg)
        {
            var last = Now;
            var now = Find(id);
            if (now == null)
            {
                throw new Exception("状態リストに指定のstateの登録がありません");
            }
            if (last != null)
            {
                if (!last.EnabledReEnter && last.Id.Equals(now.Id))
                {
                    return false;
                }
                if (!now.BeforeFilter(Now, ref userArg))
                {
                    return false;
                }
                last.Leave(now);
                // last and Now are the same object here, so Leave is repeated only when the first
                // call left IsLeaved false.
                if (!Now.IsLeaved)
                {
                    Now.Leave(now);
                }
            }
            var previous = Now;
            Now = now;
            now.Enter(previous, userArg);
            return true;
        }

        /// <summary>
        /// First state whose Id equals id, or null if none does.
        /// </summary>
        public ApplicationState<ID, F> Find(ID id)
        {
            return States.Find(delegate (ApplicationState<ID, F> s)
            {
                return s.Id.Equals(id);
            });
        }
    }

}
