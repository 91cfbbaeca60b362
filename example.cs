/*
 * Passes the command-line arguments to UnityConfig.RegisterInstance, then prints the Greet result
 * of the IGreeter that UnityConfig resolves.
 */
#:project src
using IXSALIA.TMWeb.ConfigurationTool.UnityConfiguration;

UnityConfig.RegisterInstance(args);
Console.WriteLine(UnityConfig.Resolve<IGreeter>().Greet());

public interface IGreeter { string Greet(); }

public class Greeter(string[] names) : IGreeter
{
    public string Greet() => "Hello, " + string.Join(", ", names);
}
