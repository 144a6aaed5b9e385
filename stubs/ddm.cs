// A plain stand-in for the host's ddm namespace: the tessellation change that the plug-in's
// contracts name.
namespace ddm
{
    public class NodeTessellationChange
    {
    }
}
