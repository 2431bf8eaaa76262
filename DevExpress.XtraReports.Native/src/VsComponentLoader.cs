/*
 * Narrows the base loader for a designer host so only types assignable to IComponent count as
 * enabled.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
namespace DevExpress.XtraReports.Native {
	public class VsComponentLoader : ComponentLoader {
		public VsComponentLoader(IDesignerHost designerHost) : base(designerHost) {
		}
		protected override bool IsEnabledType(Type type) {
			// Interfaces and abstract types derived from IComponent also pass this check.
			return typeof(IComponent).IsAssignableFrom(type);
		}
	}
}
