/*
 * Exposes list operations to a plugin host as named text commands. The host calls RunCommand with
 * a command name and a NameValueCollection of text arguments, and gets a text reply. Each case
 * decodes its arguments with StringObjectConverter, runs the Plgn_CollectionsArray call on the
 * thread pool, and encodes the result back to text. Lists therefore travel between commands only
 * as strings, and the plugin keeps nothing between calls. The Commands list advertises names that
 * the switch must also handle, and the two are kept in step by hand.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Plgn_CollectionsArray_Object.Work;
using XHE.Plugin;
using XHEPluginsCommon;
using XHEPluginsCommon.Attributes;

namespace Plgn_CollectionsArray_Object
{
    /// <summary>
    /// Exported under PluginBase so that a MEF container importing PluginBase can find this class.
    /// </summary>
    [Plugin]
    [Export(typeof(PluginBase))]
    public sealed class Plgn_CollectionsArray_Object : PluginBase
    {
        /// <summary>
        /// Every name here has a matching case in RunCommand, and the switch has only one extra
        /// case, InitTest. A name added here without a case gets the "command not found" reply, not
        /// an error.
        /// </summary>
        public override ICollection<PluginCommandInfo> Commands { get; } = new PluginCommandInfo[]
        {
            new PluginCommandInfo("new_list_collection"),
            new PluginCommandInfo("add_value_to_list"),
            new PluginCommandInfo("copy_part_list"),
            new PluginCommandInfo("insert_collection_at_index"),
            new PluginCommandInfo("merge_collections"),
            new PluginCommandInfo("remove_elements"),
            new PluginCommandInfo("remove_range"),
            new PluginCommandInfo("reverse"),
            new PluginCommandInfo("replace_at_index"),
            new PluginCommandInfo("sort"),
            new PluginCommandInfo("get_length_of_list"),
            new PluginCommandInfo("contains_value"),
            new PluginCommandInfo("find_first_index"),
            new PluginCommandInfo("find_last_index"),
            new PluginCommandInfo("get_value_by_index"),
            new PluginCommandInfo("list_to_string"),
        };

        public Plgn_CollectionsArray_Object() : base(Properties.Resources.ResourceManager)
        {
        }

        public override string GetFullName(string language)
        {
            // Returns the same name for every language, because the argument is not used.
            return "Plgn_CollectionsArray";
        }

        public override int PluginContentFlags
        {
            get { return 9; }
        }
        /// <summary>
        /// A key missing from args reads as null through the NameValueCollection indexer, and that
        /// null is handed on to the converter as it is.
        /// </summary>
        public override async Task<string> RunCommand(string command, NameValueCollection args)
        {
            // These checks come first, so a null command or argument set fails with
            // ArgumentNullException before any dispatch happens.
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (args == null)
            {
                throw new ArgumentNullException("args");
            }
            // Matching is exact and case-sensitive, as with any switch on a string.
            switch (command)
            {
                // InitTest is handled here but not listed in Commands, and it replies with an
                // empty string.
                case "InitTest":
                    await this.InitTest();
                    return "";

                case "new_list_collection":
                    // The returning cases share one shape: decode inside Task.Run, make the call,
                    // then encode x.Result in ContinueWith. ContinueWith runs even when the task
                    // faults, and reading Result then throws an AggregateException that wraps the
                    // original error. Decode or call failures therefore reach the host wrapped.
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.new_list_collection()).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "add_value_to_list":
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.add_value_to_list(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<string>(args["valueToAdd"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "copy_part_list":
                    // startIndex and length arrive as text and are decoded to int before the call.
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.copy_part_list(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<int>(args["startIndex"]), StringObjectConverter.convert_from_string<int>(args["length"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "insert_collection_at_index":
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.insert_collection_at_index(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<int>(args["index"]), StringObjectConverter.convert_from_string<List<string>>(args["insertCollection"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "merge_collections":
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.merge_collections(StringObjectConverter.convert_from_string<List<string>>(args["firstCollection"]), StringObjectConverter.convert_from_string<List<string>>(args["secondCollection"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "remove_elements":
                    // The call changes the decoded list in place, and the caller holds only its text,
                    // so the changed list is the reply.
                    var firstCollection = StringObjectConverter.convert_from_string<List<string>>(args["firstCollection"]);
                    // The list is decoded outside the lambda so that the instance the call
                    // received is the one encoded next. Decoding args again would give a fresh
                    // list.
                    await Task.Run(async () => Plgn_CollectionsArray.remove_elements(firstCollection, StringObjectConverter.convert_from_string<List<string>>(args["secondCollection"])));
                    return StringObjectConverter.convert_to_string(firstCollection);

                case "remove_range":
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.remove_range(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<int>(args["startIndex"]), StringObjectConverter.convert_from_string<int>(args["endIndex"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "reverse":
                    // Reverse changes the decoded list and returns nothing, so the reply is that list.
                    var reversedCollection = StringObjectConverter.convert_from_string<List<string>>(args["collection"]);
                    // reversedCollection is captured by the lambda, so the await finishes before
                    // that same instance is encoded.
                    await Task.Run(async () => Plgn_CollectionsArray.reverse(reversedCollection));
                    return StringObjectConverter.convert_to_string(reversedCollection);

                case "replace_at_index":
                    // As with reverse, the reply is the list, unchanged when the index was out of
                    // range.
                    var changedCollection = StringObjectConverter.convert_from_string<List<string>>(args["collection"]);
                    // index is decoded to int and newValue to string, both from their text.
                    await Task.Run(async () => Plgn_CollectionsArray.replace_at_index(changedCollection, StringObjectConverter.convert_from_string<int>(args["index"]), StringObjectConverter.convert_from_string<string>(args["newValue"])));
                    return StringObjectConverter.convert_to_string(changedCollection);

                case "sort":
                    // ascendingOrder arrives as text and is decoded to bool.
                    return await Task.Run<List<string>>(async () => Plgn_CollectionsArray.sort(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<bool>(args["ascendingOrder"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "get_length_of_list":
                    // Int and bool results pass through the same encoder as lists before they are
                    // returned.
                    return await Task.Run<int>(async () => Plgn_CollectionsArray.get_length_of_list(StringObjectConverter.convert_from_string<List<string>>(args["collection"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "contains_value":
                    return await Task.Run<bool>(async () => Plgn_CollectionsArray.contains_value(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<string>(args["valueToCheck"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "find_first_index":
                    return await Task.Run<int>(async () => Plgn_CollectionsArray.find_first_index(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<string>(args["value"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "find_last_index":
                    return await Task.Run<int>(async () => Plgn_CollectionsArray.find_last_index(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<string>(args["value"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "get_value_by_index":
                    // The Result read in the continuation means any exception from the lookup
                    // surfaces here wrapped in an AggregateException.
                    return await Task.Run<string>(async () => Plgn_CollectionsArray.get_value_by_index(StringObjectConverter.convert_from_string<List<string>>(args["collection"]), StringObjectConverter.convert_from_string<int>(args["index"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));

                case "list_to_string":
                    return await Task.Run<string>(async () => Plgn_CollectionsArray.list_to_string(StringObjectConverter.convert_from_string<List<string>>(args["collection"]))).ContinueWith<string>(x => StringObjectConverter.convert_to_string(x.Result));
                default:
                    // Unknown names get this text reply instead of an exception, so a host has to
                    // compare the reply to tell it apart from a result.
                    return "command not found";
            }
        }
    }
}
