/*
 * Checks the collections plug-in through both of its entry points, the way the host reaches them.
 * Each command is run by name with JSON or plain-text arguments and compared as text. Each
 * matching activity is bound with live objects and run by WorkflowInvoker. Commands share one
 * composed plug-in. Activities come from a fresh container on each call, so arguments bound in one
 * test never carry into another. Further tests check the exported metadata, how RunCommand handles
 * unknown names, nulls and bad input, the sort rules, edge indexes and arguments left unbound.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using XHE.Plugin;
using XHEPluginsCommon.Attributes;
using Xunit;

namespace Plgn_CollectionsArray_Object.Tests
{
    /// <summary>
    /// The plug-in reached as the host reaches it: MEF composition of its assembly, RunCommand with
    /// string arguments, and the exported activities run by WorkflowInvoker.
    /// </summary>
    public class PluginTests
    {
        /// <summary>
        /// The plug-in assembly is loaded by name, so it must be resolvable from the test's own
        /// output.
        /// </summary>
        private static readonly AssemblyCatalog Catalog = new AssemblyCatalog(Assembly.Load("Plgn_CollectionsArray_Object"));

        /// <summary>
        /// Composed once and shared by every command test; GetExportedValue throws unless the
        /// catalog holds exactly one PluginBase export.
        /// </summary>
        private static readonly PluginBase Plugin = new CompositionContainer(Catalog).GetExportedValue<PluginBase>();

        private static List<string> L(params string[] items) => items.ToList();

        /// <summary>
        /// Runs a command with the given key, value, key, value ... arguments.
        /// </summary>
        private static string Run(string command, params string[] pairs)
        {
            var args = new NameValueCollection();
            // Pairs are read two at a time as key then value, so an odd count throws on the
            // missing last value.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                args[pairs[i]] = pairs[i + 1];
            }
            return Plugin.RunCommand(command, args).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs a freshly exported activity with the given arguments bound and returns its result.
        /// </summary>
        private static T Invoke<T>(string activityName, params (string Name, object Value)[] arguments)
        {
            // A new container per call gives a new activity instance, and Single fails if no type,
            // or more than one, has this name.
            Activity activity = new CompositionContainer(Catalog).GetExportedValues<Activity>().Single(a => a.GetType().Name == activityName);
            foreach (var (name, value) in arguments)
            {
                // Property names are matched case-sensitively as the activity declares them, e.g.
                // "Valuetoadd", not the command key "valueToAdd".
                PropertyInfo property = activity.GetType().GetProperty(name);
                // The value goes to the InArgument<T> constructor as a live object, so lists are
                // shared with the caller and no JSON is involved.
                property.SetValue(activity, Activator.CreateInstance(property.PropertyType, value));
            }
            // Activities with no result return null, which is why the in-place tests call
            // Invoke<object> and then inspect their own list.
            return (T)WorkflowInvoker.Invoke(activity);
        }

        [Fact]
        public void NewListCollection()
        {
            // An empty list comes back as the JSON text "[]" from the command and as an empty
            // List<string> from the activity.
            Assert.Equal("[]", Run("new_list_collection"));
            Assert.Empty(Invoke<List<string>>("NewListCollection"));
        }

        [Fact]
        public void AddValueToList()
        {
            Assert.Equal("""["a","b","c"]""", Run("add_value_to_list", "collection", """["a","b"]""", "valueToAdd", "c"));
            Assert.Equal(L("a", "b", "c"), Invoke<List<string>>("AddValueToList", ("Collection", L("a", "b")), ("Valuetoadd", "c")));
        }

        [Fact]
        public void CopyPartList()
        {
            Assert.Equal("""["b","c"]""", Run("copy_part_list", "collection", """["a","b","c","d"]""", "startIndex", "1", "length", "2"));
            Assert.Equal(L("b", "c"), Invoke<List<string>>("CopyPartList", ("Collection", L("a", "b", "c", "d")), ("Startindex", 1), ("Length", 2)));
        }

        [Fact]
        public void InsertCollectionAtIndex()
        {
            Assert.Equal("""["a","x","y","b"]""", Run("insert_collection_at_index", "collection", """["a","b"]""", "index", "1", "insertCollection", """["x","y"]"""));
            Assert.Equal(L("a", "x", "y", "b"), Invoke<List<string>>("InsertCollectionAtIndex", ("Collection", L("a", "b")), ("Index", 1), ("Insertcollection", L("x", "y"))));
        }

        [Fact]
        public void MergeCollections()
        {
            Assert.Equal("""["a","b","c"]""", Run("merge_collections", "firstCollection", """["a","b"]""", "secondCollection", """["c"]"""));
            Assert.Equal(L("a", "b", "c"), Invoke<List<string>>("MergeCollections", ("Firstcollection", L("a", "b")), ("Secondcollection", L("c"))));
        }

        [Fact]
        public void RemoveElements()
        {
            Assert.Equal("""["b","c"]""", Run("remove_elements", "firstCollection", """["a","b","a","c"]""", "secondCollection", """["a"]"""));
            var list = L("a", "b", "a", "c");
            // RemoveElements drops every occurrence of each listed value from the list it was
            // given, in place: removing "a" and "c" from a,b,a,c leaves only b.
            Invoke<object>("RemoveElements", ("Firstcollection", list), ("Secondcollection", L("a", "c")));
            Assert.Equal(L("b"), list);
        }

        [Fact]
        public void RemoveRange()
        {
            Assert.Equal("""["a","d"]""", Run("remove_range", "collection", """["a","b","c","d"]""", "startIndex", "1", "endIndex", "3"));
            // The end index is exclusive: start 1 and end 3 remove indexes 1 and 2 ("b" and "c"),
            // leaving a and d.
            Assert.Equal(L("a", "d"), Invoke<List<string>>("RemoveRange", ("Collection", L("a", "b", "c", "d")), ("Startindex", 1), ("Endindex", 3)));
        }

        [Fact]
        public void Reverse()
        {
            Assert.Equal("""["c","b","a"]""", Run("reverse", "collection", """["a","b","c"]"""));
            var list = L("a", "b", "c");
            Invoke<object>("Reverse", ("Collection", list));
            Assert.Equal(L("c", "b", "a"), list);
        }

        [Fact]
        public void ReplaceAtIndex()
        {
            Assert.Equal("""["a","x","c"]""", Run("replace_at_index", "collection", """["a","b","c"]""", "index", "1", "newValue", "x"));
            var list = L("a", "b", "c");
            // The command edits a decoded copy and returns it, while the activity changes the
            // caller's list; index 2 replaces the last item.
            Invoke<object>("ReplaceAtIndex", ("Collection", list), ("Index", 2), ("Newvalue", "x"));
            Assert.Equal(L("a", "b", "x"), list);
        }

        [Fact]
        public void Sort()
        {
            // All items are numbers here, so they sort by value: ascending 10, 9, 2.5 gives 2.5,
            // 9, 10, not the text order 10, 2.5, 9.
            Assert.Equal("""["2.5","9","10"]""", Run("sort", "collection", """["10","9","2.5"]""", "ascendingOrder", "true"));
            Assert.Equal(L("10", "9", "2.5"), Invoke<List<string>>("Sort", ("Collection", L("9", "2.5", "10")), ("Ascendingorder", false)));
        }

        [Fact]
        public void GetLengthOfList()
        {
            Assert.Equal("3", Run("get_length_of_list", "collection", """["a","b","c"]"""));
            Assert.Equal(3, Invoke<int>("GetLengthOfList", ("Collection", L("a", "b", "c"))));
        }

        [Fact]
        public void ContainsValue()
        {
            Assert.Equal("true", Run("contains_value", "collection", """["a","b","c"]""", "valueToCheck", "b"));
            // The match is case-sensitive, so "B" is not found in a, b, c.
            Assert.False(Invoke<bool>("ContainsValue", ("Collection", L("a", "b", "c")), ("Valuetocheck", "B")));
        }

        [Fact]
        public void FindFirstIndex()
        {
            Assert.Equal("1", Run("find_first_index", "collection", """["a","b","c","b"]""", "value", "b"));
            Assert.Equal(1, Invoke<int>("FindFirstIndex", ("Collection", L("a", "b", "c", "b")), ("Value", "b")));
        }

        [Fact]
        public void FindLastIndex()
        {
            // With "b" at indexes 1 and 3, the first search gives 1 and the last search gives 3.
            Assert.Equal("3", Run("find_last_index", "collection", """["a","b","c","b"]""", "value", "b"));
            Assert.Equal(3, Invoke<int>("FindLastIndex", ("Collection", L("a", "b", "c", "b")), ("Value", "b")));
        }

        [Fact]
        public void GetValueByIndex()
        {
            Assert.Equal("c", Run("get_value_by_index", "collection", """["a","b","c"]""", "index", "2"));
            Assert.Equal("a", Invoke<string>("GetValueByIndex", ("Collection", L("a", "b", "c")), ("Index", 0)));
        }

        [Fact]
        public void ListToString()
        {
            // Every item is followed by one space, so the text keeps a trailing space.
            Assert.Equal("a b c ", Run("list_to_string", "collection", """["a","b","c"]"""));
            Assert.Equal("a b c ", Invoke<string>("ListToString", ("Collection", L("a", "b", "c"))));
        }

        [Fact]
        public void HostFindsThePluginAndItsTexts()
        {
            var container = new CompositionContainer(Catalog);
            // Exactly one PluginBase and sixteen activities must be exported.
            Assert.Single(container.GetExportedValues<PluginBase>());
            var activities = container.GetExportedValues<Activity>().ToList();
            Assert.Equal(16, activities.Count);
            foreach (var command in Plugin.Commands)
            {
                // One argument set holding every key any command reads lets each listed command
                // run in turn; the check is only that its name is recognised.
                Assert.NotEqual("command not found", Run(command.Name, "collection", """["a"]""", "firstCollection", """["a"]""", "secondCollection", """["a"]""",
                    "insertCollection", """["a"]""", "index", "0", "startIndex", "0", "length", "1", "endIndex", "-1", "ascendingOrder", "true",
                    "valueToAdd", "a", "valueToCheck", "a", "value", "a", "newValue", "a"));
            }
            foreach (var activity in activities)
            {
                Assert.Matches("^Collections:.+", activity.DisplayName);
                var type = activity.GetType();
                // The activity type and each of its InArgument properties must carry all four
                // attributes. GetCustomAttribute<CategoryAttribute> also finds
                // LocalizedCategoryAttribute, which derives from it, and the text comes from the
                // plug-in's resources.
                var members = type.GetProperties().Where(p => p.PropertyType.Name.StartsWith("InArgument")).Cast<MemberInfo>().Append(type);
                foreach (var member in members)
                {
                    Assert.NotEmpty(member.GetCustomAttribute<LocalizedPluginDisplayNameAttribute>().PluginDisplayName);
                    Assert.NotEmpty(member.GetCustomAttribute<CategoryAttribute>().Category);
                    Assert.NotEmpty(member.GetCustomAttribute<DisplayNameAttribute>().DisplayName);
                    Assert.NotEmpty(member.GetCustomAttribute<DescriptionAttribute>().Description);
                }
            }
        }

        [Fact]
        public async Task RunCommandRules()
        {
            // An unknown name is answered with this text instead of an exception, and "InitTest"
            // answers with an empty string.
            Assert.Equal("command not found", Run("no_such_command"));
            Assert.Equal("", Run("InitTest"));
            await Assert.ThrowsAsync<ArgumentNullException>(() => Plugin.RunCommand(null, null));
            // A null argument collection is rejected even for an unknown command name.
            await Assert.ThrowsAsync<ArgumentNullException>(() => Plugin.RunCommand("no_such_command", null));
            // Failures inside a command reach the caller as an AggregateException. Here the inner
            // error is an IndexOutOfRangeException for index 1 in a one-item list, or a
            // JsonException because "yes" is not a JSON boolean.
            var outOfRange = Assert.Throws<AggregateException>(() => Run("get_value_by_index", "collection", """["a"]""", "index", "1"));
            Assert.IsType<IndexOutOfRangeException>(outOfRange.InnerException);
            var notABool = Assert.Throws<AggregateException>(() => Run("sort", "collection", """["a"]""", "ascendingOrder", "yes"));
            Assert.IsType<System.Text.Json.JsonException>(notABool.InnerException);
        }

        [Fact]
        public void SortIsNumericOnlyWhenEveryItemIsANumber()
        {
            // One non-number turns the whole sort ordinal: "10" < "9" < "b" ascending, and the
            // reverse of that order descending.
            Assert.Equal("""["10","9","b"]""", Run("sort", "collection", """["b","9","10"]""", "ascendingOrder", "true"));
            Assert.Equal("""["b","9","10"]""", Run("sort", "collection", """["9","b","10"]""", "ascendingOrder", "false"));
            Assert.Equal("""["9","10"]""", Run("sort", "collection", """["10","9"]""", "ascendingOrder", "true"));
        }

        [Fact]
        public void RangesAndIndexesAtTheEdges()
        {
            const string abcd = """["a","b","c","d"]""";
            // An end index of -1 removes through the last item. An end past the count is clipped,
            // as at 594, and an end before the start removes nothing, as at 595.
            Assert.Equal("""["a"]""", Run("remove_range", "collection", abcd, "startIndex", "1", "endIndex", "-1"));
            Assert.Equal("""["a","b"]""", Run("remove_range", "collection", abcd, "startIndex", "2", "endIndex", "9"));
            Assert.Equal(abcd, Run("remove_range", "collection", abcd, "startIndex", "3", "endIndex", "1"));
            // A length running past the end copies only what is left: from index 2 that is c and
            // d.
            Assert.Equal("""["c","d"]""", Run("copy_part_list", "collection", abcd, "startIndex", "2", "length", "10"));
            // Inserting at an index equal to the count appends, while one past the count throws.
            Assert.Equal("""["a","b","c","d","x"]""", Run("insert_collection_at_index", "collection", abcd, "index", "4", "insertCollection", """["x"]"""));
            Assert.Throws<AggregateException>(() => Run("insert_collection_at_index", "collection", abcd, "index", "5", "insertCollection", """["x"]"""));
            // Replacing at an index equal to the count leaves the list unchanged without throwing.
            Assert.Equal(abcd, Run("replace_at_index", "collection", abcd, "index", "4", "newValue", "x"));
            Assert.Equal("-1", Run("find_first_index", "collection", abcd, "value", "x"));
            Assert.Equal("-1", Run("find_last_index", "collection", abcd, "value", "x"));
            Assert.Equal("", Run("list_to_string", "collection", "[]"));
        }

        [Fact]
        public void ActivityArgumentsLeftUnbound()
        {
            // Index is a required argument, so the run stops before it starts with an error that
            // names the property.
            var error = Assert.Throws<InvalidOperationException>(() => Invoke<string>("GetValueByIndex", ("Collection", L("a"))));
            Assert.Contains("Index", error.Message);
            // The optional arguments read as default values: Ascendingorder false sorts a, b
            // descending, and start and end index 0 remove nothing.
            Assert.Equal(L("b", "a"), Invoke<List<string>>("Sort", ("Collection", L("a", "b"))));
            Assert.Equal(L("a", "b"), Invoke<List<string>>("RemoveRange", ("Collection", L("a", "b"))));
        }
    }
}
