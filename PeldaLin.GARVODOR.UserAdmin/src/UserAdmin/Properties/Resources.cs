/*
 * Typed access to the assembly's embedded resources: a ResourceManager created on first use, and
 * four icon properties that look up entries by name with the optional culture override.
 */
namespace UserAdmin.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        /// <summary>
        /// Null until Culture is set; with null, ResourceManager looks resources up for the current
        /// UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        /// A missing key gives null, and an entry that is not an Icon makes the cast throw; the
        /// other three icon getters work the same way.
        /// </summary>
        internal static Icon ico3410 {
            get {
                return (Icon) ResourceManager.GetObject( "ico3410", resourceCulture );
            }
        }

        internal static Icon ico3411 {
            get {
                return (Icon) ResourceManager.GetObject( "ico3411", resourceCulture );
            }
        }

        internal static Icon ico3424 {
            get {
                return (Icon) ResourceManager.GetObject( "ico3424", resourceCulture );
            }
        }

        internal static Icon ico3490 {
            get {
                return (Icon) ResourceManager.GetObject( "ico3490", resourceCulture );
            }
        }

        [EditorBrowsable( EditorBrowsableState.Advanced )]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        [EditorBrowsable( EditorBrowsableState.Advanced )]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first access without locking, so two threads could each build a
                // manager, and the last one assigned is kept.
                if ( ReferenceEquals( resourceMan, null ) ) {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager( "UserAdmin.Properties.Resources", typeof( Resources ).Assembly );
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
