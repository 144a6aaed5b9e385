// Does the host's part: loads the plug-in, prints a sequence that a service hands back, and
// reports an exception that the plug-in throws. Usage: example TEXT NUMBER...
using System;
using System.Linq;
using SCA;
using fenlevel.apex.plugin.baseplugin;

IDLTypesDotNetbase_pluginSetup.initLocations(new SCADotNetBridgeEnvironment2());

var centroid = new EntitiesCentroidType();
centroid.AddRange(args.Skip(1).Select(double.Parse));
Console.WriteLine(centroid);

try
{
    throw args.Length > 0 ? new BaseCommandsException(args[0]) : new BaseCommandsException();
}
catch (SCAUserException e)
{
    Console.WriteLine(e.getType() + ": " + e.Message);
}
