/*
 * Tracks one record's lifecycle with the State pattern: each public event method forwards to the
 * current State object, which runs record hooks inherited from ProjectContext and then calls
 * SetState to move on. Every FSM builds its own fifteen state instances and switches among them by
 * reference, and the GetIts... accessors let state classes name their target. SetState is where
 * handled events change the current state, and it raises ProjectStatusChanged with the old and new
 * state. Events the current state does not handle fall to State's defaults, which report through
 * FSMError and leave the state as it was.
 */
namespace GARVODOR.XMGL.WinForm
{
    using System;
    using System.Runtime.CompilerServices;

    public class ProjectFSM : ProjectContext
    {
        /// <summary>
        /// Current state; every event method dispatches through it, and only the constructors and
        /// SetState assign it.
        /// </summary>
        private State itsState;
        /// <summary>
        /// One instance per state class, created by each constructor and never replaced, so a given
        /// state keeps the same reference for the life of the FSM.
        /// </summary>
        private NewRecord itsNewRecordState;
        private ModifiedRefused itsModifiedRefusedState;
        private Passed itsPassedState;
        private Cancelled itsCancelledState;
        private ModifiedAuditting itsModifiedAudittingState;
        private Cancelling itsCancellingState;
        private Modified itsModifiedState;
        private Used itsUsedState;
        private Registering itsRegisteringState;
        private Nonuse itsNonuseState;
        private CancelledPassed itsCancelledPassedState;
        private ModifiedPassed itsModifiedPassedState;
        private Refused itsRefusedState;
        private Auditting itsAudittingState;
        private CancelledRefused itsCancelledRefusedState;
        /// <summary>
        /// Shared by all instances and only read by GetVersion.
        /// </summary>
        private static string itsVersion = "version 1.0";
        /// <summary>
        /// Backing delegate for ProjectStatusChanged; null while no handler is attached.
        /// </summary>
        private EventHandler<ProjectStatusEventArgs> projectStatusChanged;

        /// <summary>
        /// Both accessors are Synchronized, so adding and removing handlers lock on this instance
        /// and concurrent Combine or Remove calls cannot overwrite each other.
        /// </summary>
        public event EventHandler<ProjectStatusEventArgs> ProjectStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.projectStatusChanged = (EventHandler<ProjectStatusEventArgs>) Delegate.Combine(this.projectStatusChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.projectStatusChanged = (EventHandler<ProjectStatusEventArgs>) Delegate.Remove(this.projectStatusChanged, value);
            }
        }

        /// <summary>
        /// Starts a fresh record in NewRecord, the only state that accepts Create.
        /// </summary>
        public ProjectFSM()
        {
            this.itsNewRecordState = new NewRecord();
            this.itsModifiedRefusedState = new ModifiedRefused();
            this.itsPassedState = new Passed();
            this.itsCancelledState = new Cancelled();
            this.itsModifiedAudittingState = new ModifiedAuditting();
            this.itsCancellingState = new Cancelling();
            this.itsModifiedState = new Modified();
            this.itsUsedState = new Used();
            this.itsRegisteringState = new Registering();
            this.itsNonuseState = new Nonuse();
            this.itsCancelledPassedState = new CancelledPassed();
            this.itsModifiedPassedState = new ModifiedPassed();
            this.itsRefusedState = new Refused();
            this.itsAudittingState = new Auditting();
            this.itsCancelledRefusedState = new CancelledRefused();
            // Assigned directly rather than through SetState, so no ProjectStatusChanged event
            // fires for the starting state.
            this.itsState = this.itsNewRecordState;
        }

        /// <summary>
        /// Resumes an FSM at a saved state given by its numeric StateValue; for example 5 selects
        /// Used and 13 selects CancelledRefused.
        /// </summary>
        public ProjectFSM(int iStateValue)
        {
            this.itsNewRecordState = new NewRecord();
            this.itsModifiedRefusedState = new ModifiedRefused();
            this.itsPassedState = new Passed();
            this.itsCancelledState = new Cancelled();
            this.itsModifiedAudittingState = new ModifiedAuditting();
            this.itsCancellingState = new Cancelling();
            this.itsModifiedState = new Modified();
            this.itsUsedState = new Used();
            this.itsRegisteringState = new Registering();
            this.itsNonuseState = new Nonuse();
            this.itsCancelledPassedState = new CancelledPassed();
            this.itsModifiedPassedState = new ModifiedPassed();
            this.itsRefusedState = new Refused();
            this.itsAudittingState = new Auditting();
            this.itsCancelledRefusedState = new CancelledRefused();
            this.SetInitialState(iStateValue);
        }

        /// <summary>
        /// Compares iStateValue with each state's StateValue in turn; the values 0 through 14 are
        /// distinct, so at most one test matches. A value outside that range matches none and
        /// leaves itsState null, and any later event call or GetCurrentStateName then throws
        /// NullReferenceException. No event is raised here either.
        /// </summary>
        private void SetInitialState(int iStateValue)
        {
            if (this.itsNewRecordState.StateValue() == iStateValue)
            {
                this.itsState = this.itsNewRecordState;
            }
            if (this.itsModifiedRefusedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsModifiedRefusedState;
            }
            if (this.itsPassedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsPassedState;
            }
            if (this.itsCancelledState.StateValue() == iStateValue)
            {
                this.itsState = this.itsCancelledState;
            }
            if (this.itsModifiedAudittingState.StateValue() == iStateValue)
            {
                this.itsState = this.itsModifiedAudittingState;
            }
            if (this.itsCancellingState.StateValue() == iStateValue)
            {
                this.itsState = this.itsCancellingState;
            }
            if (this.itsModifiedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsModifiedState;
            }
            if (this.itsUsedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsUsedState;
            }
            if (this.itsRegisteringState.StateValue() == iStateValue)
            {
                this.itsState = this.itsRegisteringState;
            }
            if (this.itsNonuseState.StateValue() == iStateValue)
            {
                this.itsState = this.itsNonuseState;
            }
            if (this.itsCancelledPassedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsCancelledPassedState;
            }
            if (this.itsModifiedPassedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsModifiedPassedState;
            }
            if (this.itsRefusedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsRefusedState;
            }
            if (this.itsAudittingState.StateValue() == iStateValue)
            {
                this.itsState = this.itsAudittingState;
            }
            if (this.itsCancelledRefusedState.StateValue() == iStateValue)
            {
                this.itsState = this.itsCancelledRefusedState;
            }
        }

        public string GetVersion()
        {
            return itsVersion;
        }

        public string GetCurrentStateName()
        {
            return this.itsState.StateName();
        }

        public State GetCurrentState()
        {
            return this.itsState;
        }

        /// <summary>
        /// These accessors let state classes pick a transition target on the FSM passed to them;
        /// NewRecord has no accessor, and no transition leads back to it.
        /// </summary>
        public State GetItsModifiedRefusedState()
        {
            return this.itsModifiedRefusedState;
        }

        public State GetItsPassedState()
        {
            return this.itsPassedState;
        }

        public State GetItsCancelledState()
        {
            return this.itsCancelledState;
        }

        public State GetItsModifiedAudittingState()
        {
            return this.itsModifiedAudittingState;
        }

        public State GetItsCancellingState()
        {
            return this.itsCancellingState;
        }

        public State GetItsModifiedState()
        {
            return this.itsModifiedState;
        }

        public State GetItsUsedState()
        {
            return this.itsUsedState;
        }

        public State GetItsRegisteringState()
        {
            return this.itsRegisteringState;
        }

        public State GetItsNonuseState()
        {
            return this.itsNonuseState;
        }

        public State GetItsCancelledPassedState()
        {
            return this.itsCancelledPassedState;
        }

        public State GetItsModifiedPassedState()
        {
            return this.itsModifiedPassedState;
        }

        public State GetItsRefusedState()
        {
            return this.itsRefusedState;
        }

        public State GetItsAudittingState()
        {
            return this.itsAudittingState;
        }

        public State GetItsCancelledRefusedState()
        {
            return this.itsCancelledRefusedState;
        }

        /// <summary>
        /// Performs no transition check, so any caller can force any state; the state classes call
        /// it as the last step of a handled event.
        /// </summary>
        public void SetState(State value)
        {
            // The old state is captured before the overwrite so listeners receive both; for Create
            // from NewRecord the args carry NewRecord, then Registering.
            State itsState = this.itsState;
            this.itsState = value;
            // Skipped when no handler is attached; otherwise the event fires even if value is the
            // state already current.
            if (this.projectStatusChanged != null)
            {
                this.projectStatusChanged(this, new ProjectStatusEventArgs(itsState, this.itsState));
            }
        }

        /// <summary>
        /// Each event method below forwards to the current state with this FSM, so the outcome
        /// depends only on which state is current: Audit in Registering calls Apply and moves to
        /// Auditting, while Audit in Used goes to FSMError and changes nothing.
        /// </summary>
        public void Audit()
        {
            this.itsState.Audit(this);
        }

        public void Exit()
        {
            this.itsState.Exit(this);
        }

        public void Refuse()
        {
            this.itsState.Refuse(this);
        }

        public void Edit()
        {
            this.itsState.Edit(this);
        }

        public void CancelAudit()
        {
            this.itsState.CancelAudit(this);
        }

        public void Cancel()
        {
            this.itsState.Cancel(this);
        }

        public void Create()
        {
            this.itsState.Create(this);
        }

        public void CancelCancelled()
        {
            this.itsState.CancelCancelled(this);
        }

        public void CancelModified()
        {
            this.itsState.CancelModified(this);
        }

        public void Delete()
        {
            this.itsState.Delete(this);
        }

        /// <summary>
        /// Success ends a pending audit: Auditting moves to Passed and ModifiedAuditting to
        /// ModifiedPassed, both after BackupRecord, while Cancelling moves to CancelledPassed.
        /// </summary>
        public void Success()
        {
            this.itsState.Success(this);
        }

        /// <summary>
        /// From Used or ModifiedRefused this moves to Modified; in Modified it edits and saves
        /// again without a state change or event.
        /// </summary>
        public void Modify()
        {
            this.itsState.Modify(this);
        }
    }
}
