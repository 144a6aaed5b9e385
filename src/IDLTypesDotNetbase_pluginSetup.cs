/// <summary>
/// Provides an initLocations hook that returns at once without touching env.
/// </summary>
public class IDLTypesDotNetbase_pluginSetup
{
	public static void initLocations(SCADotNetBridgeEnvironment2 env)
	{
		return;
	}
}
