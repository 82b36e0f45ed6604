// Stand-in for the Microsoft.LightSwitch shell (the runtime's user interface): a console that lists the model's
// screens, opens one and works it with typed commands.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Hosting;

namespace Microsoft.LightSwitch.Framework.Client
{
    /// <summary>
    /// Declares only the members the console shell uses (SelectedItem, AddNew, DeleteSelected) and
    /// is internal, while LightSwitch's public IVisualCollection also has members such as Refresh.
    /// </summary>
    internal interface IVisualCollection : IEnumerable
    {
        object SelectedItem { get; set; }
        object AddNew();
        void DeleteSelected();
    }
}

namespace Microsoft.LightSwitch.Presentation
{
    public sealed class ConsoleShell
    {
        private const string Help = @"Commands:
  screens                          list the screens
  open <screen>                    open a screen
  show                             show the open screen
  select <collection> <id>         select a row
  add <collection>                 add a row and select it
  set <collection>.<field> <value> set a field of the selected row (an entity by its id)
  set <property> <value>           set a property of the screen (an entity by its id)
  delete <collection>              delete the selected row
  run <command>                    run a command of the screen
  save | refresh | close | quit";

        private readonly Tier client;
        private readonly TextWriter output;

        public ConsoleShell(Tier client, TextWriter output)
        {
            this.client = client;
            this.output = output;
        }

        public IScreenObject Screen { get; private set; }

        public void Run(TextReader input)
        {
            output.WriteLine("Type help for the commands.");
            string line;
            while ((line = input.ReadLine()) != null && Execute(line))
            {
            }
        }

        /// <summary>Carries out one command; an error is printed. False after quit.</summary>
        public bool Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return true;
            try
            {
                using (client.Enter())
                    switch (words[0])
                    {
                        case "quit":
                            return false;
                        case "help":
                            output.WriteLine(Help);
                            break;
                        case "screens":
                            foreach (string screen in client.Definition.Modules.SelectMany(m => m.Screens))
                                output.WriteLine(screen);
                            break;
                        case "open":
                            string module = client.Definition.Modules.FirstOrDefault(m => m.Screens.Contains(words[1]))?.Name
                                ?? throw new ArgumentException("There is no screen " + words[1] + ".");
                            Type type = client.Assemblies.Select(a => a.GetType(module + "." + words[1])).First(t => t != null);
                            Screen = (IScreenObject)type.GetMethod("CreateInstance").Invoke(null, null);
                            Show();
                            break;
                        case "close":
                            if (OpenScreen.Close())
                                Screen = null;
                            else
                                output.WriteLine("The screen stays open.");
                            break;
                        case "show":
                            Show();
                            break;
                        default:
                            Change(words);
                            Show();
                            break;
                    }
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                output.WriteLine("Error: " + e.Message);
            }
            return true;
        }

        private IScreenObject OpenScreen => Screen ?? throw new InvalidOperationException("No screen is open.");

        private void Change(string[] words)
        {
            switch (words[0])
            {
                case "select":
                    IVisualCollection rows = Collection(words[1]);
                    rows.SelectedItem = rows.Cast<object>().FirstOrDefault(r => Id(r) == words[2]) ?? throw new ArgumentException("No row has the id " + words[2] + ".");
                    break;
                case "add":
                    Collection(words[1]).AddNew();
                    break;
                case "delete":
                    Collection(words[1]).DeleteSelected();
                    break;
                case "set":
                    string[] target = words[1].Split('.');
                    object owner = target.Length == 2 ? Collection(target[0]).SelectedItem ?? throw new InvalidOperationException("No row of " + target[0] + " is selected.") : OpenScreen;
                    PropertyInfo property = owner.GetType().GetProperty(target[target.Length - 1]) ?? throw new ArgumentException("There is no " + words[1] + ".");
                    property.SetValue(owner, Parse(property.PropertyType, words.Length > 2 ? words[2] : null));
                    break;
                case "run":
                    object details = OpenScreen.GetType().GetProperty("Details").GetValue(OpenScreen);
                    object commands = details.GetType().GetProperty("Commands").GetValue(details);
                    object command = commands.GetType().GetProperty(words[1])?.GetValue(commands) ?? throw new ArgumentException("The screen has no command " + words[1] + ".");
                    command.GetType().GetMethod("Execute").Invoke(command, null);
                    break;
                case "save":
                    OpenScreen.Save();
                    output.WriteLine("Saved.");
                    break;
                case "refresh":
                    OpenScreen.Refresh();
                    break;
                default:
                    throw new ArgumentException("Unknown command " + words[0] + "; type help.");
            }
        }

        private IVisualCollection Collection(string name)
        {
            return OpenScreen.GetType().GetProperty(name)?.GetValue(OpenScreen) as IVisualCollection ?? throw new ArgumentException("The screen has no collection " + name + ".");
        }

        /// <summary>A value typed in for a property: a number, a text, or an entity found by its id with the workspace's _SingleOrDefault query.</summary>
        private object Parse(Type type, string text)
        {
            if (text == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (!typeof(IEntityObject).IsAssignableFrom(type))
                return Convert.ChangeType(text, type);
            IDataWorkspace workspace = ((IScreenDetails)OpenScreen.GetType().GetProperty("Details").GetValue(OpenScreen)).DataWorkspace;
            foreach (PropertyInfo p in workspace.GetType().GetProperties().Where(p => typeof(IDataService).IsAssignableFrom(p.PropertyType)))
            {
                object dataService = p.GetValue(workspace);
                PropertyInfo set = dataService.GetType().GetProperties().FirstOrDefault(s => s.PropertyType == typeof(Framework.EntitySet<>).MakeGenericType(type));
                if (set != null)
                    return dataService.GetType().GetMethod(set.Name + "_SingleOrDefault").Invoke(dataService, new object[] { int.Parse(text) })
                        ?? throw new ArgumentException("There is no " + type.Name + " with the id " + text + ".");
            }
            throw new ArgumentException("No data service has " + type.Name + ".");
        }

        private void Show()
        {
            if (Screen == null)
            {
                output.WriteLine("No screen is open.");
                return;
            }
            output.WriteLine("== " + Screen.Name + " ==");
            foreach (PropertyInfo p in Screen.GetType().GetProperties().Where(p => p.DeclaringType == Screen.GetType()))
            {
                object value = p.GetValue(Screen);
                var rows = value as IVisualCollection;
                if (rows == null)
                {
                    output.WriteLine(p.Name + " = " + Describe(value));
                    continue;
                }
                output.WriteLine(p.Name + ":");
                foreach (object row in rows)
                    output.WriteLine((row == rows.SelectedItem ? " * " : "   ") + Row(row));
            }
        }

        private static string Id(object entity) => Convert.ToString(entity.GetType().GetProperty("Id").GetValue(entity));

        private static string Row(object entity)
        {
            return "[" + Id(entity) + "] " + string.Join(" ", entity.GetType().GetProperties()
                .Where(p => p.DeclaringType == entity.GetType() && p.Name != "Id" && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)))
                .Select(p => p.Name + "=" + Describe(p.GetValue(entity))));
        }

        /// <summary>A value as shown: an entity by its id and its first text.</summary>
        private static string Describe(object value)
        {
            if (!(value is IEntityObject))
                return value == null ? "(none)" : value.ToString();
            PropertyInfo text = value.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == typeof(string));
            return Id(value) + (text == null ? "" : ":" + text.GetValue(value));
        }
    }
}
