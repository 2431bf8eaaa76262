// Temporary stand-in for DevExpress.XtraEditors.LabelControl (used by Declaration.cs) until stubs/DevExpress has it; delete then.
namespace DevExpress.XtraEditors { public class LabelControl : System.Windows.Forms.Label { } }
