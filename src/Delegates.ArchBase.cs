/*
 * Declares the delegate type that receives a Modified notification with the AcadObject it
 * concerns.
 */
namespace Autodesk.AEC.Interop.ArchBase
{
    using Autodesk.AutoCAD.Interop.Common;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IAcadObjectEvents_ModifiedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AcadObject pObject);
}
