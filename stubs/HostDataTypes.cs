// Stand-in for the host application's own data assemblies (Welletec.Pilot.DataClasses and
// Welletec.Pilot.DataModifier), which no registry serves. The library names these types only, so
// they are empty; the host's real assemblies replace this project.

namespace Welletec.Pilot.DataModifier
{
    /// <summary>
    /// Stand-in for the host's object store backend that reports modify data through.
    /// </summary>
    public interface IModifierBackend
    {
    }
}

namespace Welletec.Pilot.DataClasses
{
    /// <summary>
    /// Stand-in for the host's organisation unit.
    /// </summary>
    public class INOrganisationUnit
    {
    }

    /// <summary>
    /// Stand-in for the host's stored file.
    /// </summary>
    public class INFile
    {
    }

    /// <summary>
    /// Stand-in for the host's chat description.
    /// </summary>
    public class INChatInfo
    {
    }

    /// <summary>
    /// Stand-in for the host's chat message.
    /// </summary>
    public class INMessage
    {
    }
}
