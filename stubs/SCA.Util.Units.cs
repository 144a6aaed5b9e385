// A plain stand-in for the host's SCA.Util.Units namespace: the unit system data that the
// plug-in's contracts name.
namespace SCA.Util.Units
{
    public class UnitSystemData
    {
    }
}
