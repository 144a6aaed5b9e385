// A plain stand-in for the host's SCA.PersistenceFW.CAEData namespace, the persistence types that
// the plug-in's contracts name.
namespace SCA.PersistenceFW.CAEData
{
    public class EntityReference
    {
    }

    public interface IEntityReferenceConstList
    {
    }

    public interface IEntityReferenceList
    {
    }

    public interface IPersistentObject
    {
    }

    public interface IPersistenceSession
    {
    }
}
