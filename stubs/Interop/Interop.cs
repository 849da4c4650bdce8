// Stand-in for the CAD host's own interop assemblies, which are not available here: only the
// types that src/ names, with only the members that src/ calls.
namespace Autodesk.AutoCAD.Interop.Common
{
    using System.Runtime.InteropServices;

    public interface AcadObject
    {
    }

    public interface AcadDatabase
    {
    }

    public interface AcadDictionary
    {
    }

    /// <summary>
    /// The host's object event interface. Its Guid is the IID whose connection point the event
    /// provider looks up.
    /// </summary>
    [Guid("B671685D-0E31-484B-91E6-1E573C49BD96")]
    public interface IAcadObjectEvents
    {
        void Modified(AcadObject pObject);
    }
}

namespace Autodesk.AEC.Interop.Base
{
    public interface IAecDictionary
    {
    }
}
