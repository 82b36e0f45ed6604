// Stand-in for the host of the Microsoft.LightSwitch runtime: starts the server tier and the client tier in this
// process and runs the console shell on standard input.
using System;
using System.Reflection;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Presentation;

internal static class Program
{
    private static void Main()
    {
        Tier server = Tier.StartServer(Assembly.Load("ServerGenerated"), Assembly.Load("Server"), Assembly.Load("Common"));
        Tier client = Tier.StartClient(server, Assembly.Load("ClientGenerated"), Assembly.Load("Client"), Assembly.Load("Common"));
        new ConsoleShell(client, Console.Out).Run(Console.In);
    }
}
