/*
 * Supplies the record operations that state objects call during transitions; every body is empty,
 * so each does nothing unless a subclass overrides it. FSMError is not virtual, so a subclass
 * cannot replace it, and calls to it do nothing.
 */
namespace GARVODOR.XMGL.WinForm
{
    public class ProjectContext
    {
        public void FSMError(string s, object o)
        {
        }

        public virtual void CreateRecord()
        {
        }

        public virtual void SaveRecord()
        {
        }

        public virtual void EditRecord()
        {
        }

        public virtual void DeleteRecord()
        {
        }

        public virtual void Apply()
        {
        }

        public virtual void RestoreOldRecord()
        {
        }

        public virtual void DeleteCancelRecord()
        {
        }

        public virtual void BackupRecord()
        {
        }

        public virtual void EditCancelRecord()
        {
        }

        public virtual void SaveCancelRecord()
        {
        }

        public virtual void CreateCancelRecord()
        {
        }
    }
}
