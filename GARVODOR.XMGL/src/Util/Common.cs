/*
 * Declares an empty public class, common, with only a parameterless constructor.
 */
using System.IO.Compression;
using System.Security.Cryptography;
using GARVODOR.XMGL.Models;
using GARVODOR.XMGL.Util;
using System.Windows.Forms;

namespace GARVODOR.XMGL.Util
{
    public class common
    {
        public common() { }
    }
}
