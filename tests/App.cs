using System;
using System.IO;
using System.Reflection;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Presentation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Both tiers started as the start program starts them, on a new database unless told to keep it.</summary>
    internal sealed class App
    {
        public App(bool newDatabase = true)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (newDatabase)
                File.Delete("tests.db");
            Server = Tier.StartServer(Assembly.Load("ServerGenerated"), Assembly.Load("Server"), Assembly.Load("Common"));
            Client = Tier.StartClient(Server, Assembly.Load("ClientGenerated"), Assembly.Load("Client"), Assembly.Load("Common"));
        }

        public Tier Server { get; private set; }
        public Tier Client { get; private set; }

        /// <summary>Runs the lines in the shell and gives what it printed.</summary>
        public string Shell(params string[] lines)
        {
            var output = new StringWriter();
            var shell = new ConsoleShell(Client, output);
            foreach (string line in lines)
                shell.Execute(line);
            return output.ToString();
        }
    }
}
