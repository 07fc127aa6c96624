// The example host: does the host program's part and no more. It composes the plug-in with MEF,
// then lists what it offers, runs one of its commands or runs one of its activities.
//   (no arguments)                 the plug-in's name, commands and activities
//   command NAME key=value ...     RunCommand(NAME, args), then its reply
//   activity TYPE Prop=value ...   the activity run with those arguments, then its result and lists
using System;
using System.Activities;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading.Tasks;
using XHE.Plugin;
using XHEPluginsCommon;

namespace Host
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            try
            {
                // MEF loads every Plgn_*.dll beside the host, and GetExportedValue throws unless
                // exactly one PluginBase is exported.
                using var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory, "Plgn_*.dll"));
                PluginBase plugin = container.GetExportedValue<PluginBase>();
                List<Activity> activities = container.GetExportedValues<Activity>().ToList();
                if (args.Length == 0)
                {
                    Console.WriteLine(plugin.GetFullName("en"));
                    Console.WriteLine("commands: " + string.Join(", ", plugin.Commands.Select(c => c.Name)));
                    foreach (Activity activity in activities)
                    {
                        Console.WriteLine($"activity {activity.GetType().Name}: {activity.DisplayName}");
                    }
                }
                else if (args[0] == "command" && args.Length > 1)
                {
                    var pairs = new NameValueCollection();
                    // Pairs skips the verb and NAME. A key given twice keeps its last value, since
                    // the indexer replaces.
                    foreach (var (key, text) in Pairs(args))
                    {
                        pairs[key] = text;
                    }
                    Console.WriteLine(await plugin.RunCommand(args[1], pairs));
                }
                else if (args[0] == "activity" && args.Length > 1)
                {
                    // Activities are matched by the short name of their type, not by DisplayName.
                    Activity activity = activities.FirstOrDefault(a => a.GetType().Name == args[1])
                        ?? throw new ArgumentException($"No activity is named '{args[1]}'.");
                    var lists = new List<(string Name, object Value)>();
                    foreach (var (key, text) in Pairs(args))
                    {
                        var property = activity.GetType().GetProperty(key)
                            ?? throw new ArgumentException($"{args[1]} has no argument '{key}'.");
                        // Every named property is taken to be InArgument<T>, and T decides the
                        // decoding, so "Index=2" on an InArgument<int> gives 2.
                        var type = property.PropertyType.GetGenericArguments()[0];
                        // T is known only at run time, so the decoder is called by reflection, and
                        // its failures arrive wrapped in TargetInvocationException.
                        var value = typeof(StringObjectConverter).GetMethod(nameof(StringObjectConverter.convert_from_string)).MakeGenericMethod(type).Invoke(null, new object[] { text });
                        property.SetValue(activity, Activator.CreateInstance(property.PropertyType, value));
                        // Lists are printed after the run because an activity may change the list
                        // it was given in place.
                        if (value is IList)
                        {
                            lists.Add((key, value));
                        }
                    }
                    object result = WorkflowInvoker.Invoke(activity);
                    Console.WriteLine("result: " + (result == null ? "(none)" : StringObjectConverter.convert_to_string(result)));
                    foreach (var (name, value) in lists)
                    {
                        Console.WriteLine($"{name}: {StringObjectConverter.convert_to_string(value)}");
                    }
                }
                else
                {
                    Console.Error.WriteLine("usage: Host [command NAME key=value ... | activity TYPE Prop=value ...]");
                    // Exit codes are 0 on success, 1 on error and 2 on bad usage.
                    return 2;
                }
                return 0;
            }
            catch (Exception exception)
            {
                // GetBaseException strips reflection and task wrappers down to the innermost
                // cause.
                Console.Error.WriteLine("error: " + exception.GetBaseException().Message);
                return 1;
            }
        }

        private static IEnumerable<(string Key, string Text)> Pairs(string[] args)
        {
            foreach (string pair in args.Skip(2))
            {
                int at = pair.IndexOf('=');
                // A missing '=' gives -1 and a leading one gives 0, so both are rejected. The
                // split is at the first '=', so "a=b=c" gives key "a" and text "b=c".
                if (at < 1)
                {
                    throw new ArgumentException($"'{pair}' is not key=value.");
                }
                yield return (pair.Substring(0, at), pair.Substring(at + 1));
            }
        }
    }
}
