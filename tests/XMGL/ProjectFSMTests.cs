using GARVODOR.XMGL.WinForm;
using Xunit;

namespace Enterprise.Tests.XMGL
{
    /// <summary>060's approval state machine: the values it moves a project through are the STATE the review sync reads.</summary>
    public class ProjectFSMTests
    {
        static int Run(int start, params System.Action<ProjectFSM>[] events)
        {
            ProjectFSM fsm = start < 0 ? new ProjectFSM() : new ProjectFSM(start);
            foreach (System.Action<ProjectFSM> e in events) e(fsm);
            return fsm.GetCurrentState().StateValue();
        }

        // A new registration is saved as 登记中 and can then be submitted; refused, it is edited back to 登记中.
        [Fact]
        public void NewRegistration_IsSubmittable_AndARefusalReturnsItForEditing()
        {
            Assert.Equal(1, Run(-1, f => f.Create()));
            Assert.Equal(2, Run(-1, f => f.Create(), f => f.Audit()));
            Assert.Equal(1, Run(2, f => f.Refuse(), f => f.Edit()));
            Assert.Equal(5, Run(2, f => f.Success(), f => f.Exit()));
        }

        // A change of a project in use is reviewed as a change (7), which the sync moves to 8 or 9.
        [Fact]
        public void SubmittedChange_IsReviewedAsAChange()
        {
            Assert.Equal(6, Run(5, f => f.Modify()));
            Assert.Equal(7, Run(5, f => f.Modify(), f => f.Audit()));
            Assert.Equal(5, Run(7, f => f.Success(), f => f.Exit()));
            Assert.Equal(5, Run(7, f => f.Refuse(), f => f.CancelModified()));
        }

        // Events a state does not take leave it as it is; cancellation ends in 14 (not in use).
        [Fact]
        public void UnacceptedEvents_LeaveTheState_AndCancellationEndsTheProject()
        {
            Assert.Equal(3, Run(3, f => f.Audit(), f => f.Modify(), f => f.Delete()));
            Assert.Equal(2, Run(2, f => f.Edit(), f => f.Cancel()));
            Assert.Equal(14, Run(5, f => f.Cancel(), f => f.Audit(), f => f.Success(), f => f.Exit()));
            Assert.Equal(5, Run(11, f => f.Refuse(), f => f.CancelCancelled()));
        }

        class Saving : ProjectFSM
        {
            public int Saves;
            public Saving(int start) : base(start) { }
            public override void SaveRecord() { Saves++; }
        }

        // A change edited again after its refusal (9) is saved, as an edit of a project in use is, before it is resubmitted.
        [Fact]
        public void ChangeEditedAfterRefusal_IsSaved()
        {
            Saving fsm = new Saving(9);
            fsm.Modify();
            fsm.Audit();
            Assert.Equal(1, fsm.Saves);
            Assert.Equal(7, fsm.GetCurrentState().StateValue());
        }
    }
}
