// A plain stand-in for the host's application framework, fenlevel.apex.appfw: the entity,
// command and presentation types that the plug-in's contracts name.
namespace fenlevel.apex.appfw
{
    public interface IEntity
    {
        void enterEditMode();

        void exitEditMode();
    }

    public interface IEntities
    {
    }

    public interface IEntityManager
    {
    }

    public interface ICmdProcessor
    {
    }

    public interface ICmdCommand
    {
    }

    public class CmdParameters
    {
    }

    public interface IURCommand
    {
    }

    public interface IPresentationModel
    {
    }

    public class ApplicationPersistenceVersion
    {
    }

    public class ModelSpecificationSequence
    {
    }

    public class TupleAttributeDataSequence
    {
    }

    public class CoordSystemType
    {
    }

    public class Transformation
    {
    }
}
