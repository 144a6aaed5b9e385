// A plain stand-in for the host's SCA.EOM namespace, the engineering object model's instance and
// change types that the plug-in's contracts name.
namespace SCA.EOM
{
    public interface IEOMInstance
    {
    }

    public interface IEOMInstanceSequence
    {
    }

    public interface IEOMChangeEntry
    {
    }

    public interface IEOMObject
    {
    }
}
