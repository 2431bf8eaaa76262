/*
 * Carries the state before and after a change for ProjectStatusChanged; SetState creates one per
 * call, and both values are read-only once constructed.
 */
namespace GARVODOR.XMGL.WinForm
{
    using System;

    public class ProjectStatusEventArgs : EventArgs
    {
        private State beforeStatus;
        private State afterStatus;

        public ProjectStatusEventArgs(State beforeStatus, State afterStatus)
        {
            this.beforeStatus = beforeStatus;
            this.afterStatus = afterStatus;
        }

        /// <summary>
        /// The state that was current before SetState replaced it.
        /// </summary>
        public State BeforeStatus
        {
            get
            {
                return this.beforeStatus;
            }
        }

        public State AfterStatus
        {
            get
            {
                return this.afterStatus;
            }
        }
    }
}
