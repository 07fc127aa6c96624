/*
 * Wraps list operations of the collections plugin as workflow activities over List<string>, so a
 * workflow designer can place them and bind their inputs. Every class has the same shape. MEF
 * exports it as an Activity, and attributes attach localized names and descriptions by resource
 * key. The constructor sets a combined display name, and Execute reads the bound InArguments from
 * the CodeActivityContext and hands them directly to the matching static method behind the Work
 * alias. Classes deriving from CodeActivity<T> return that method's value as their Result, while
 * those deriving from plain CodeActivity give the workflow no value; no class keeps fields between
 * runs.
 */
using System;
using System.Activities;
using System.Collections.Generic;

using System.ComponentModel.Composition;

using XHEPluginsCommon.Attributes;
using Properties = Plgn_CollectionsArray_Object.Properties;
using Work = Plgn_CollectionsArray_Object.Work;

namespace XHEActivity.Plgn.CollectionsArrayPlugin.CollectionsCategory
{
    /// <summary>
    /// Export(typeof(Activity)) publishes the class to a MEF container under the Activity contract,
    /// which is how a host that imports activities finds it without a direct reference; the same
    /// attribute block repeats on every class below, each naming its own type.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(NewListCollection))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(NewListCollection))]
    [LocalizedDisplayName("ActivityDisplayName_NewListCollection", typeof(NewListCollection))]
    [LocalizedDescription("ActivityDescription_NewListCollection", typeof(NewListCollection))]
    public sealed class NewListCollection : CodeActivity<List<string>>
    {
        /// <summary>
        /// Each activity below has a constructor of this same form, differing only in which
        /// resource supplies the second half of the name.
        /// </summary>
        public NewListCollection()
        {
            // Joins the plugin name, a colon and the activity name, so a plugin name P and
            // activity name N give "P:N"; it is built once when the instance is constructed, not
            // on each execution.
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_NewListCollection;
        }
        /// <summary>
        /// Takes no inputs, so nothing has to be bound before it runs.
        /// </summary>
        protected override List<string> Execute(CodeActivityContext context)
        {
            // The returned list becomes this activity's Result; the activity holds no list of its
            // own, so each execution hands out whatever new_list_collection produces.
            return Work.Plgn_CollectionsArray.new_list_collection();
        }

    }

    /// <summary>
    /// Appends one string by delegating to add_value_to_list and returns that method's list as the
    /// Result, so a workflow reads the outcome by binding Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(AddValueToList))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(AddValueToList))]
    [LocalizedDisplayName("ActivityDisplayName_AddValueToList", typeof(AddValueToList))]
    [LocalizedDescription("ActivityDescription_AddValueToList", typeof(AddValueToList))]
    public sealed class AddValueToList : CodeActivity<List<string>>
    {
        /// <summary>
        /// RequiredArgument makes workflow validation report an error while this input is unbound,
        /// so the property is expected to be set before Execute calls Get on it.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(AddValueToList))]
        [LocalizedCategory("Main", typeof(AddValueToList))]
        [LocalizedDisplayName("Collection", typeof(AddValueToList))]
        [LocalizedDescription("Description_Collection", typeof(AddValueToList))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// The string type allows null, and whatever value the workflow supplies is forwarded
        /// without any check here.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(AddValueToList))]
        [LocalizedCategory("Main", typeof(AddValueToList))]
        [LocalizedDisplayName("Valuetoadd", typeof(AddValueToList))]
        [LocalizedDescription("Description_Valuetoadd", typeof(AddValueToList))]
        [RequiredArgument]
        public InArgument<string> Valuetoadd { get; set; }
        public AddValueToList()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_AddValueToList;
        }
        /// <summary>
        /// Get reads each argument's value for the current execution from the context; the activity
        /// instance itself stores no values between runs.
        /// </summary>
        protected override List<string> Execute(CodeActivityContext context)
        {
            // Arguments go in declaration order, list first and value second.
            return Work.Plgn_CollectionsArray.add_value_to_list(Collection.Get(context), Valuetoadd.Get(context));
        }

    }

    /// <summary>
    /// Forwards a list, a start index and a length to copy_part_list and returns its list as the
    /// Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(CopyPartList))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(CopyPartList))]
    [LocalizedDisplayName("ActivityDisplayName_CopyPartList", typeof(CopyPartList))]
    [LocalizedDescription("ActivityDescription_CopyPartList", typeof(CopyPartList))]
    public sealed class CopyPartList : CodeActivity<List<string>>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(CopyPartList))]
        [LocalizedCategory("Main", typeof(CopyPartList))]
        [LocalizedDisplayName("Collection", typeof(CopyPartList))]
        [LocalizedDescription("Description_Collection", typeof(CopyPartList))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// Validation only checks that this int is bound, not its value, so a negative or too large
        /// number reaches copy_part_list unchanged.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(CopyPartList))]
        [LocalizedCategory("Main", typeof(CopyPartList))]
        [LocalizedDisplayName("Startindex", typeof(CopyPartList))]
        [LocalizedDescription("Description_Startindex", typeof(CopyPartList))]
        [RequiredArgument]
        public InArgument<int> Startindex { get; set; }

        /// <summary>
        /// Passed as the third argument, after Startindex; this activity does no range check of its
        /// own on the pair.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(CopyPartList))]
        [LocalizedCategory("Main", typeof(CopyPartList))]
        [LocalizedDisplayName("Length", typeof(CopyPartList))]
        [LocalizedDescription("Description_Length", typeof(CopyPartList))]
        [RequiredArgument]
        public InArgument<int> Length { get; set; }
        public CopyPartList()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_CopyPartList;
        }
        protected override List<string> Execute(CodeActivityContext context)
        {
            // Both ints come from separate arguments, so binding them the wrong way round still
            // compiles and validates; only the call's behaviour would differ.
            return Work.Plgn_CollectionsArray.copy_part_list(Collection.Get(context), Startindex.Get(context), Length.Get(context));
        }

    }

    /// <summary>
    /// Takes a target list, a position and a second list to insert, and returns whatever
    /// insert_collection_at_index produces as the Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(InsertCollectionAtIndex))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(InsertCollectionAtIndex))]
    [LocalizedDisplayName("ActivityDisplayName_InsertCollectionAtIndex", typeof(InsertCollectionAtIndex))]
    [LocalizedDescription("ActivityDescription_InsertCollectionAtIndex", typeof(InsertCollectionAtIndex))]
    public sealed class InsertCollectionAtIndex : CodeActivity<List<string>>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(InsertCollectionAtIndex))]
        [LocalizedCategory("Main", typeof(InsertCollectionAtIndex))]
        [LocalizedDisplayName("Collection", typeof(InsertCollectionAtIndex))]
        [LocalizedDescription("Description_Collection", typeof(InsertCollectionAtIndex))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// An int position forwarded unchanged; nothing here compares it with the size of
        /// Collection.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(InsertCollectionAtIndex))]
        [LocalizedCategory("Main", typeof(InsertCollectionAtIndex))]
        [LocalizedDisplayName("Index", typeof(InsertCollectionAtIndex))]
        [LocalizedDescription("Description_Index", typeof(InsertCollectionAtIndex))]
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// The list whose items are inserted; it has the same type as Collection, so the two can be
        /// bound in swapped places without any designer error.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(InsertCollectionAtIndex))]
        [LocalizedCategory("Main", typeof(InsertCollectionAtIndex))]
        [LocalizedDisplayName("Insertcollection", typeof(InsertCollectionAtIndex))]
        [LocalizedDescription("Description_Insertcollection", typeof(InsertCollectionAtIndex))]
        [RequiredArgument]
        public InArgument<List<string>> Insertcollection { get; set; }
        public InsertCollectionAtIndex()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_InsertCollectionAtIndex;
        }
        protected override List<string> Execute(CodeActivityContext context)
        {
            // The position sits between the two lists in the call, matching the parameter order of
            // insert_collection_at_index; swapping Collection and Insertcollection here would
            // still compile, since both are List<string>.
            return Work.Plgn_CollectionsArray.insert_collection_at_index(Collection.Get(context), Index.Get(context), Insertcollection.Get(context));
        }

    }

    /// <summary>
    /// Combines two lists through merge_collections and returns its list as the Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(MergeCollections))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(MergeCollections))]
    [LocalizedDisplayName("ActivityDisplayName_MergeCollections", typeof(MergeCollections))]
    [LocalizedDescription("ActivityDescription_MergeCollections", typeof(MergeCollections))]
    public sealed class MergeCollections : CodeActivity<List<string>>
    {
        /// <summary>
        /// First input of the merge; its place in the call is the only thing separating it from
        /// Secondcollection.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(MergeCollections))]
        [LocalizedCategory("Main", typeof(MergeCollections))]
        [LocalizedDisplayName("Firstcollection", typeof(MergeCollections))]
        [LocalizedDescription("Description_Firstcollection", typeof(MergeCollections))]
        [RequiredArgument]
        public InArgument<List<string>> Firstcollection { get; set; }

        /// <summary>
        /// Second input of the merge, passed after Firstcollection.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(MergeCollections))]
        [LocalizedCategory("Main", typeof(MergeCollections))]
        [LocalizedDisplayName("Secondcollection", typeof(MergeCollections))]
        [LocalizedDescription("Description_Secondcollection", typeof(MergeCollections))]
        [RequiredArgument]
        public InArgument<List<string>> Secondcollection { get; set; }
        public MergeCollections()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_MergeCollections;
        }
        protected override List<string> Execute(CodeActivityContext context)
        {
            // The order of the two lists in this call decides which one merge_collections sees
            // first.
            return Work.Plgn_CollectionsArray.merge_collections(Firstcollection.Get(context), Secondcollection.Get(context));
        }

    }

    /// <summary>
    /// Derives from plain CodeActivity, so it has no Result and the workflow receives no value from
    /// remove_elements.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveElements))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(RemoveElements))]
    [LocalizedDisplayName("ActivityDisplayName_RemoveElements", typeof(RemoveElements))]
    [LocalizedDescription("ActivityDescription_RemoveElements", typeof(RemoveElements))]
    public sealed class RemoveElements : CodeActivity
    {
        /// <summary>
        /// The list passed first to remove_elements.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveElements))]
        [LocalizedCategory("Main", typeof(RemoveElements))]
        [LocalizedDisplayName("Firstcollection", typeof(RemoveElements))]
        [LocalizedDescription("Description_Firstcollection", typeof(RemoveElements))]
        [RequiredArgument]
        public InArgument<List<string>> Firstcollection { get; set; }

        /// <summary>
        /// The list passed second to remove_elements; both share one type, so keeping the call
        /// order intact matters.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveElements))]
        [LocalizedCategory("Main", typeof(RemoveElements))]
        [LocalizedDisplayName("Secondcollection", typeof(RemoveElements))]
        [LocalizedDescription("Description_Secondcollection", typeof(RemoveElements))]
        [RequiredArgument]
        public InArgument<List<string>> Secondcollection { get; set; }
        public RemoveElements()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_RemoveElements;
        }
        /// <summary>
        /// Returns void, as the non-generic base requires.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // Any value remove_elements might return is not used here.
            Work.Plgn_CollectionsArray.remove_elements(Firstcollection.Get(context), Secondcollection.Get(context));
        }

    }

    /// <summary>
    /// Delegates to remove_range and returns its list as the Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveRange))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(RemoveRange))]
    [LocalizedDisplayName("ActivityDisplayName_RemoveRange", typeof(RemoveRange))]
    [LocalizedDescription("ActivityDescription_RemoveRange", typeof(RemoveRange))]
    public sealed class RemoveRange : CodeActivity<List<string>>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveRange))]
        [LocalizedCategory("Main", typeof(RemoveRange))]
        [LocalizedDisplayName("Collection", typeof(RemoveRange))]
        [LocalizedDescription("Description_Collection", typeof(RemoveRange))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// Unlike most inputs in this file, the two index arguments carry no RequiredArgument, so
        /// validation accepts the activity while they are unbound.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveRange))]
        [LocalizedCategory("Main", typeof(RemoveRange))]
        [LocalizedDisplayName("Startindex", typeof(RemoveRange))]
        [LocalizedDescription("Description_Startindex", typeof(RemoveRange))]
        public InArgument<int> Startindex { get; set; }

        /// <summary>
        /// Named Endindex, whereas CopyPartList takes a Length; the two are forwarded in the order
        /// start, then end.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(RemoveRange))]
        [LocalizedCategory("Main", typeof(RemoveRange))]
        [LocalizedDisplayName("Endindex", typeof(RemoveRange))]
        [LocalizedDescription("Description_Endindex", typeof(RemoveRange))]
        public InArgument<int> Endindex { get; set; }
        public RemoveRange()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_RemoveRange;
        }
        protected override List<string> Execute(CodeActivityContext context)
        {
            return Work.Plgn_CollectionsArray.remove_range(Collection.Get(context), Startindex.Get(context), Endindex.Get(context));
        }

    }

    /// <summary>
    /// Has no Result; only the one required list is handed to reverse, and the workflow gets no
    /// value back.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(Reverse))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(Reverse))]
    [LocalizedDisplayName("ActivityDisplayName_Reverse", typeof(Reverse))]
    [LocalizedDescription("ActivityDescription_Reverse", typeof(Reverse))]
    public sealed class Reverse : CodeActivity
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(Reverse))]
        [LocalizedCategory("Main", typeof(Reverse))]
        [LocalizedDisplayName("Collection", typeof(Reverse))]
        [LocalizedDescription("Description_Collection", typeof(Reverse))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }
        public Reverse()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_Reverse;
        }
        /// <summary>
        /// Void, like RemoveElements, so nothing from the call reaches an output.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            Work.Plgn_CollectionsArray.reverse(Collection.Get(context));
        }

    }

    /// <summary>
    /// Passes a list, an index and a replacement string to replace_at_index and gives the workflow
    /// no Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(ReplaceAtIndex))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(ReplaceAtIndex))]
    [LocalizedDisplayName("ActivityDisplayName_ReplaceAtIndex", typeof(ReplaceAtIndex))]
    [LocalizedDescription("ActivityDescription_ReplaceAtIndex", typeof(ReplaceAtIndex))]
    public sealed class ReplaceAtIndex : CodeActivity
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ReplaceAtIndex))]
        [LocalizedCategory("Main", typeof(ReplaceAtIndex))]
        [LocalizedDisplayName("Collection", typeof(ReplaceAtIndex))]
        [LocalizedDescription("Description_Collection", typeof(ReplaceAtIndex))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// Forwarded as given; any bounds check is left to replace_at_index.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ReplaceAtIndex))]
        [LocalizedCategory("Main", typeof(ReplaceAtIndex))]
        [LocalizedDisplayName("Index", typeof(ReplaceAtIndex))]
        [LocalizedDescription("Description_Index", typeof(ReplaceAtIndex))]
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        /// <summary>
        /// The replacement string; null is passed along without a check here.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ReplaceAtIndex))]
        [LocalizedCategory("Main", typeof(ReplaceAtIndex))]
        [LocalizedDisplayName("Newvalue", typeof(ReplaceAtIndex))]
        [LocalizedDescription("Description_Newvalue", typeof(ReplaceAtIndex))]
        [RequiredArgument]
        public InArgument<string> Newvalue { get; set; }
        public ReplaceAtIndex()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_ReplaceAtIndex;
        }
        protected override void Execute(CodeActivityContext context)
        {
            // Call order is list, index, value, matching the declaration order of the three
            // arguments.
            Work.Plgn_CollectionsArray.replace_at_index(Collection.Get(context), Index.Get(context), Newvalue.Get(context));
        }

    }

    /// <summary>
    /// Returns the list from sort as the Result; the direction comes from Ascendingorder.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(Sort))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(Sort))]
    [LocalizedDisplayName("ActivityDisplayName_Sort", typeof(Sort))]
    [LocalizedDescription("ActivityDescription_Sort", typeof(Sort))]
    public sealed class Sort : CodeActivity<List<string>>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(Sort))]
        [LocalizedCategory("Main", typeof(Sort))]
        [LocalizedDisplayName("Collection", typeof(Sort))]
        [LocalizedDescription("Description_Collection", typeof(Sort))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// Optional, having no RequiredArgument; its bool is passed straight to sort as the second
        /// argument.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(Sort))]
        [LocalizedCategory("Main", typeof(Sort))]
        [LocalizedDisplayName("Ascendingorder", typeof(Sort))]
        [LocalizedDescription("Description_Ascendingorder", typeof(Sort))]
        public InArgument<bool> Ascendingorder { get; set; }
        public Sort()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_Sort;
        }
        protected override List<string> Execute(CodeActivityContext context)
        {
            return Work.Plgn_CollectionsArray.sort(Collection.Get(context), Ascendingorder.Get(context));
        }

    }

    /// <summary>
    /// Derives from CodeActivity&lt;int&gt;, so the count returned by get_length_of_list is the
    /// activity's int Result.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(GetLengthOfList))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(GetLengthOfList))]
    [LocalizedDisplayName("ActivityDisplayName_GetLengthOfList", typeof(GetLengthOfList))]
    [LocalizedDescription("ActivityDescription_GetLengthOfList", typeof(GetLengthOfList))]
    public sealed class GetLengthOfList : CodeActivity<int>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(GetLengthOfList))]
        [LocalizedCategory("Main", typeof(GetLengthOfList))]
        [LocalizedDisplayName("Collection", typeof(GetLengthOfList))]
        [LocalizedDescription("Description_Collection", typeof(GetLengthOfList))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }
        public GetLengthOfList()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_GetLengthOfList;
        }
        /// <summary>
        /// The int return type here has to match the generic base CodeActivity&lt;int&gt;.
        /// </summary>
        protected override int Execute(CodeActivityContext context)
        {
            return Work.Plgn_CollectionsArray.get_length_of_list(Collection.Get(context));
        }

    }

    /// <summary>
    /// Derives from CodeActivity&lt;bool&gt;, so the workflow receives true or false from
    /// contains_value as the Result; how strings are compared is up to that method.
    /// </summary>
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(ContainsValue))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(ContainsValue))]
    [LocalizedDisplayName("ActivityDisplayName_ContainsValue", typeof(ContainsValue))]
    [LocalizedDescription("ActivityDescription_ContainsValue", typeof(ContainsValue))]
    public sealed class ContainsValue : CodeActivity<bool>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ContainsValue))]
        [LocalizedCategory("Main", typeof(ContainsValue))]
        [LocalizedDisplayName("Collection", typeof(ContainsValue))]
        [LocalizedDescription("Description_Collection", typeof(ContainsValue))]
        [RequiredArgument]
        public InArgument<List<string>> Collection { get; set; }

        /// <summary>
        /// The string to look for, forwarded as given with null allowed by its type.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ContainsValue))]
        [LocalizedCategory("Main", typeof(ContainsValue))]
        [LocalizedDisplayName("Valuetocheck", typeof(ContainsValue))]
        [LocalizedDescription("Description_Valuetocheck", typeof(ContainsValue))]
        [RequiredArgument]
        public InArgument<string> Valuetocheck { get; set; }
        public ContainsValue()
        {
            DisplayName = Properties.Resources.plugin_display_name + ":" + Properties.Resources.ActivityDisplayName_ContainsValue;
        }
        protected override bool Execute(CodeActivityContext context)
        {
            // List first, then value, matching the argument order of contains_value.
            return Work.Plgn_CollectionsArray.contains_value(Collection.Get(context), Valuetocheck.Get(context));
        }

    }
}
