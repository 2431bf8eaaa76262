/*
 * Declares an internal interface whose only member, IsPrintTest, returns a boolean.
 */
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    interface IFPForm
    {
        bool IsPrintTest();
    }
}
