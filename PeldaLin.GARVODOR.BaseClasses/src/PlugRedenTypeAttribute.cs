using System;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// Get pop type from class's attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PlugRedenTypeAttribute : Attribute
    {
        private PlugRedenType plugRedenType;

        /// <summary>
        /// Inherited is false, so a subclass does not pick up this display type and must declare
        /// its own.
        /// </summary>
        public PlugRedenTypeAttribute(PlugRedenType plugRedenType)
        {
            this.plugRedenType = plugRedenType;
        }

        public PlugRedenType PlugRedenType
        {
            get { return this.plugRedenType; }
        }
    }

    /// <summary>
    /// Pop Type
    /// </summary>
    public enum PlugRedenType
    {
        /// <summary>
        /// Tells the host how to show the marked plug-in class.
        /// </summary>
        Embed, PopUp, MDI, Plug, MainForm, Normal, PlugIn, Dialog, OnlyShowBizStatus
    }
}
