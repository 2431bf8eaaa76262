// Stand-ins for DevExpress namespaces the parts import without using their types.
namespace DevExpress.XtraEditors.ViewInfo { public class BaseEditViewInfo { } }
namespace DevExpress.XtraEditors.Drawing { public class BaseEditPainter { } }
namespace DevExpress.XtraEditors.Filtering { public class FilterControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraLayout { public class LayoutControl : System.Windows.Forms.Panel { } }
namespace DevExpress.XtraLayout.Customization { public class CustomizationForm : System.Windows.Forms.Form { } }
