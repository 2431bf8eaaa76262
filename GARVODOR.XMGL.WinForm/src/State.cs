/*
 * Defines the record lifecycle as fifteen State subclasses, each with a name and a distinct number
 * from 0 to 14. ProjectFSM calls the current state's handler for each event; the base class
 * answers every event with FSMError and no state change, and each subclass overrides only the
 * events legal in it. A handler first runs record hooks on the FSM, such as EditRecord then
 * SaveRecord, and then calls SetState with a target from a GetIts... accessor. The main path runs
 * NewRecord, Registering, Auditting, Passed, Used; from Used, a modification and a cancellation
 * each pass through their own audit cycle.
 */
namespace GARVODOR.XMGL.WinForm
{
    /// <summary>
    /// States hold no fields, so one instance per FSM can be reused across every transition.
    /// </summary>
    public abstract class State
    {
        protected State()
        {
        }

        public abstract string StateName();
        public abstract int StateValue();

        /// <summary>
        /// Two states are equal when their StateValue matches, so the same class from another FSM
        /// compares equal. obj is cast unchecked: a non-State argument throws InvalidCastException
        /// and null throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ((this.StateValue() == ((State)obj).StateValue()));
        }

        /// <summary>
        /// Default for every event: pass the event name and current state to FSMError and leave the
        /// state unchanged.
        /// </summary>
        public virtual void Audit(ProjectFSM name)
        {
            name.FSMError("Audit", name.GetCurrentState());
        }

        public virtual void Exit(ProjectFSM name)
        {
            name.FSMError("Exit", name.GetCurrentState());
        }

        public virtual void Refuse(ProjectFSM name)
        {
            name.FSMError("Refuse", name.GetCurrentState());
        }

        public virtual void Edit(ProjectFSM name)
        {
            name.FSMError("Edit", name.GetCurrentState());
        }

        public virtual void CancelAudit(ProjectFSM name)
        {
            name.FSMError("CancelAudit", name.GetCurrentState());
        }

        public virtual void Cancel(ProjectFSM name)
        {
            name.FSMError("Cancel", name.GetCurrentState());
        }

        public virtual void Create(ProjectFSM name)
        {
            name.FSMError("Create", name.GetCurrentState());
        }

        public virtual void CancelCancelled(ProjectFSM name)
        {
            name.FSMError("CancelCancelled", name.GetCurrentState());
        }

        public virtual void CancelModified(ProjectFSM name)
        {
            name.FSMError("CancelModified", name.GetCurrentState());
        }

        public virtual void Delete(ProjectFSM name)
        {
            name.FSMError("Delete", name.GetCurrentState());
        }

        public virtual void Success(ProjectFSM name)
        {
            name.FSMError("Success", name.GetCurrentState());
        }

        public virtual void Modify(ProjectFSM name)
        {
            name.FSMError("Modify", name.GetCurrentState());
        }
    }

    /// <summary>
    /// A modification audit was refused; the record can be changed again or the change undone.
    /// </summary>
    public class ModifiedRefused : State
    {
        public override string StateName()
        {
            return "ModifiedRefused";
        }

        public override int StateValue()
        {
            return 9;
        }

        /// <summary>
        /// Hooks run before SetState, so if EditRecord or SaveRecord throws, the state stays
        /// ModifiedRefused.
        /// </summary>
        public override void Modify(ProjectFSM name)
        {
            name.EditRecord();
            name.SaveRecord();
            name.SetState(name.GetItsModifiedState());
        }

        /// <summary>
        /// RestoreOldRecord brings back the record as it was before the change, then the state
        /// returns to Used.
        /// </summary>
        public override void CancelModified(ProjectFSM name)
        {
            name.RestoreOldRecord();
            name.SetState(name.GetItsUsedState());
        }
    }

    /// <summary>
    /// Reached when Auditting succeeds; Exit is its only accepted event and leads to Used.
    /// </summary>
    public class Passed : State
    {
        public override string StateName()
        {
            return "Passed";
        }

        public override int StateValue()
        {
            return 3;
        }

        public override void Exit(ProjectFSM name)
        {
            name.SetState(name.GetItsUsedState());
        }
    }

    /// <summary>
    /// A cancellation record has been saved; Audit submits it and CancelAudit withdraws it.
    /// </summary>
    public class Cancelled : State
    {
        public override string StateName()
        {
            return "Cancelled";
        }

        public override int StateValue()
        {
            return 10;
        }

        /// <summary>
        /// Deletes the cancellation record before returning to Used.
        /// </summary>
        public override void CancelAudit(ProjectFSM name)
        {
            name.DeleteCancelRecord();
            name.SetState(name.GetItsUsedState());
        }

        public override void Audit(ProjectFSM name)
        {
            name.Apply();
            name.SetState(name.GetItsCancellingState());
        }
    }

    public class ModifiedAuditting : State
    {
        public override string StateName()
        {
            return "ModifiedAuditting";
        }

        public override int StateValue()
        {
            return 7;
        }

        /// <summary>
        /// Backs up the record before entering ModifiedPassed.
        /// </summary>
        public override void Success(ProjectFSM name)
        {
            name.BackupRecord();
            name.SetState(name.GetItsModifiedPassedState());
        }

        public override void Refuse(ProjectFSM name)
        {
            name.SetState(name.GetItsModifiedRefusedState());
        }
    }

    /// <summary>
    /// Awaits the cancellation audit result; neither outcome runs a record hook.
    /// </summary>
    public class Cancelling : State
    {
        public override string StateName()
        {
            return "Cancelling";
        }

        public override int StateValue()
        {
            return 11;
        }

        public override void Success(ProjectFSM name)
        {
            name.SetState(name.GetItsCancelledPassedState());
        }

        public override void Refuse(ProjectFSM name)
        {
            name.SetState(name.GetItsCancelledRefusedState());
        }
    }

    public class Modified : State
    {
        public override string StateName()
        {
            return "Modified";
        }

        public override int StateValue()
        {
            return 6;
        }

        /// <summary>
        /// Edits and saves again while staying in Modified; there is no SetState call, so
        /// ProjectStatusChanged does not fire.
        /// </summary>
        public override void Modify(ProjectFSM name)
        {
            name.EditRecord();
            name.SaveRecord();
        }

        public override void CancelModified(ProjectFSM name)
        {
            name.RestoreOldRecord();
            name.SetState(name.GetItsUsedState());
        }

        /// <summary>
        /// Apply runs before the state moves to ModifiedAuditting.
        /// </summary>
        public override void Audit(ProjectFSM name)
        {
            name.Apply();
            name.SetState(name.GetItsModifiedAudittingState());
        }
    }

    /// <summary>
    /// The active state that most cycles return to; a passed cancellation leads instead to Nonuse
    /// by way of CancelledPassed.
    /// </summary>
    public class Used : State
    {
        public override string StateName()
        {
            return "Used";
        }

        public override int StateValue()
        {
            return 5;
        }

        public override void Modify(ProjectFSM name)
        {
            name.EditRecord();
            name.SaveRecord();
            name.SetState(name.GetItsModifiedState());
        }

        /// <summary>
        /// Creates and saves a cancellation record, then moves to Cancelled.
        /// </summary>
        public override void Cancel(ProjectFSM name)
        {
            name.CreateCancelRecord();
            name.SaveCancelRecord();
            name.SetState(name.GetItsCancelledState());
        }
    }

    /// <summary>
    /// The record exists but is not yet approved; Edit and Delete act on it without a state change,
    /// and Audit submits it.
    /// </summary>
    public class Registering : State
    {
        public override string StateName()
        {
            return "Registering";
        }

        public override int StateValue()
        {
            return 1;
        }

        public override void Edit(ProjectFSM name)
        {
            name.EditRecord();
            name.SaveRecord();
        }

        /// <summary>
        /// Deletes the record but keeps the FSM in Registering, and no event fires.
        /// </summary>
        public override void Delete(ProjectFSM name)
        {
            name.DeleteRecord();
        }

        public override void Audit(ProjectFSM name)
        {
            name.Apply();
            name.SetState(name.GetItsAudittingState());
        }
    }

    /// <summary>
    /// Overrides no event, so every event goes to FSMError, and only a direct SetState call can
    /// leave this state.
    /// </summary>
    public class Nonuse : State
    {
        public override string StateName()
        {
            return "Nonuse";
        }

        public override int StateValue()
        {
            return 14;
        }
    }

    /// <summary>
    /// Start state of the default constructor.
    /// </summary>
    public class NewRecord : State
    {
        public override string StateName()
        {
            return "NewRecord";
        }

        public override int StateValue()
        {
            return 0;
        }

        /// <summary>
        /// Creates and saves the record, then moves to Registering; this is the only handler that
        /// calls CreateRecord.
        /// </summary>
        public override void Create(ProjectFSM name)
        {
            name.CreateRecord();
            name.SaveRecord();
            name.SetState(name.GetItsRegisteringState());
        }
    }

    /// <summary>
    /// A cancellation passed its audit; Exit moves to Nonuse.
    /// </summary>
    public class CancelledPassed : State
    {
        public override string StateName()
        {
            return "CancelledPassed";
        }

        public override int StateValue()
        {
            return 12;
        }

        public override void Exit(ProjectFSM name)
        {
            name.SetState(name.GetItsNonuseState());
        }
    }

    /// <summary>
    /// A modification passed its audit; Exit returns to Used and ends that cycle.
    /// </summary>
    public class ModifiedPassed : State
    {
        public override string StateName()
        {
            return "ModifiedPassed";
        }

        public override int StateValue()
        {
            return 8;
        }

        public override void Exit(ProjectFSM name)
        {
            name.SetState(name.GetItsUsedState());
        }
    }

    /// <summary>
    /// The first audit was refused; Edit resubmits by returning to Registering, while Delete
    /// removes the record and stays here.
    /// </summary>
    public class Refused : State
    {
        public override string StateName()
        {
            return "Refused";
        }

        public override int StateValue()
        {
            return 4;
        }

        public override void Delete(ProjectFSM name)
        {
            name.DeleteRecord();
        }

        public override void Edit(ProjectFSM name)
        {
            name.EditRecord();
            name.SaveRecord();
            name.SetState(name.GetItsRegisteringState());
        }
    }

    /// <summary>
    /// Waits for the first audit; Refuse moves to Refused without running any hook.
    /// </summary>
    public class Auditting : State
    {
        public override string StateName()
        {
            return "Auditting";
        }

        public override int StateValue()
        {
            return 2;
        }

        public override void Refuse(ProjectFSM name)
        {
            name.SetState(name.GetItsRefusedState());
        }

        public override void Success(ProjectFSM name)
        {
            name.BackupRecord();
            name.SetState(name.GetItsPassedState());
        }
    }

    /// <summary>
    /// A cancellation audit was refused; Cancel edits and saves the existing cancellation record,
    /// where Used.Cancel creates one, and CancelCancelled deletes it and returns to Used.
    /// </summary>
    public class CancelledRefused : State
    {
        public override string StateName()
        {
            return "CancelledRefused";
        }

        public override int StateValue()
        {
            return 13;
        }

        public override void CancelCancelled(ProjectFSM name)
        {
            name.DeleteCancelRecord();
            name.SetState(name.GetItsUsedState());
        }

        public override void Cancel(ProjectFSM name)
        {
            name.EditCancelRecord();
            name.SaveCancelRecord();
            name.SetState(name.GetItsCancelledState());
        }
    }
}
