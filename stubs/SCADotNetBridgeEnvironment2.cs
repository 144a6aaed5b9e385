// A plain stand-in for the host's bridge environment, the object that the host hands to a
// plug-in's initLocations hook when it loads it.
public class SCADotNetBridgeEnvironment2
{
}
