// Stand-in for DevExpress XtraReports' designer component loader (DevExpress is not served by any registry here):
// the base of a loader for a designer host; the loader derived from it says by IsEnabledType which types it takes.
using System;
using System.ComponentModel.Design;

namespace DevExpress.XtraReports.Native
{
    public abstract class ComponentLoader
    {
        protected ComponentLoader(IDesignerHost designerHost) { DesignerHost = designerHost; }
        protected IDesignerHost DesignerHost { get; private set; }
        protected abstract bool IsEnabledType(Type type);
    }
}
