/*
 * Workflow activities that put the list operations into a designer. Each class is exported to MEF
 * as an Activity. At run time it reads its bound arguments from the CodeActivityContext, calls the
 * matching Plgn_CollectionsArray method and returns that value as the activity's result. The
 * localization attributes tie the activity, its category and each argument's label and description
 * to resource keys, looked up against the activity's own type. Each constructor builds the default
 * display name from two resource strings joined by a colon.
 */
using System;
using System.Activities;
using System.ComponentModel.Composition;
using Plgn_CollectionsArray_Object.Work;
using XHEPluginsCommon.Attributes;
using XHEPluginsCommon;
using Plgn_CollectionsArray_Object;

namespace XHEActivity.Plgn.CollectionsArrayPlugin.CollectionsCategory
{
    /// <summary>
    /// Typed CodeActivity&lt;int&gt;, so a workflow can bind the returned index directly to an int
    /// variable.
    /// </summary>
    [LocalizedPluginDisplayName("plugin_display_name", typeof(FindFirstIndex))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(FindFirstIndex))]
    [LocalizedDisplayName("ActivityDisplayName_FindFirstIndex", typeof(FindFirstIndex))]
    [LocalizedDescription("ActivityDescription_FindFirstIndex", typeof(FindFirstIndex))]
    [Export(typeof(Activity))]
    public sealed class FindFirstIndex : CodeActivity<int>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(FindFirstIndex))]
        [LocalizedCategory("Main", typeof(FindFirstIndex))]
        [LocalizedDisplayName("Collection", typeof(FindFirstIndex))]
        [LocalizedDescription("Description_Collection", typeof(FindFirstIndex))]
        [RequiredArgument]
        public InArgument<System.Collections.Generic.List<string>> Collection { get; set; }

        [LocalizedPluginDisplayName("plugin_display_name", typeof(FindFirstIndex))]
        [LocalizedCategory("Main", typeof(FindFirstIndex))]
        [LocalizedDisplayName("Value", typeof(FindFirstIndex))]
        [LocalizedDescription("Description_Value", typeof(FindFirstIndex))]
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public FindFirstIndex()
        {
            // The resources are read at construction, so the name follows the UI culture current
            // at that moment. A designer can still overwrite DisplayName afterwards.
            this.DisplayName = Plgn_CollectionsArray_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsArray_Object.Properties.Resources.ActivityDisplayName_FindFirstIndex;
        }

        protected override int Execute(CodeActivityContext context)
        {
            // Get reads this run's argument values from the context and keeps nothing on the
            // instance, so one activity definition can serve several workflow instances.
            return Plgn_CollectionsArray.find_first_index(Collection.Get(context), Value.Get(context));
        }
    }
    /// <summary>
    /// Built the same way as FindFirstIndex, with its own resource keys and the last-index call.
    /// </summary>
    [LocalizedPluginDisplayName("plugin_display_name", typeof(FindLastIndex))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(FindLastIndex))]
    [LocalizedDisplayName("ActivityDisplayName_FindLastIndex", typeof(FindLastIndex))]
    [LocalizedDescription("ActivityDescription_FindLastIndex", typeof(FindLastIndex))]
    [Export(typeof(Activity))]
    public sealed class FindLastIndex : CodeActivity<int>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(FindLastIndex))]
        [LocalizedCategory("Main", typeof(FindLastIndex))]
        [LocalizedDisplayName("Collection", typeof(FindLastIndex))]
        [LocalizedDescription("Description_Collection", typeof(FindLastIndex))]
        [RequiredArgument]
        public InArgument<System.Collections.Generic.List<string>> Collection { get; set; }

        [LocalizedPluginDisplayName("plugin_display_name", typeof(FindLastIndex))]
        [LocalizedCategory("Main", typeof(FindLastIndex))]
        [LocalizedDisplayName("Value", typeof(FindLastIndex))]
        [LocalizedDescription("Description_Value", typeof(FindLastIndex))]
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public FindLastIndex()
        {
            this.DisplayName = Plgn_CollectionsArray_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsArray_Object.Properties.Resources.ActivityDisplayName_FindLastIndex;
        }

        protected override int Execute(CodeActivityContext context)
        {
            // Execute runs synchronously, and whatever the call returns becomes the activity's int
            // result.
            return Plgn_CollectionsArray.find_last_index(Collection.Get(context), Value.Get(context));
        }
    }

    /// <summary>
    /// Returns the element as a string, which a workflow can bind to a string variable.
    /// </summary>
    [LocalizedPluginDisplayName("plugin_display_name", typeof(GetValueByIndex))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(GetValueByIndex))]
    [LocalizedDisplayName("ActivityDisplayName_GetValueByIndex", typeof(GetValueByIndex))]
    [LocalizedDescription("ActivityDescription_GetValueByIndex", typeof(GetValueByIndex))]
    [Export(typeof(Activity))]
    public sealed class GetValueByIndex : CodeActivity<string>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(GetValueByIndex))]
        [LocalizedCategory("Main", typeof(GetValueByIndex))]
        [LocalizedDisplayName("Collection", typeof(GetValueByIndex))]
        [LocalizedDescription("Description_Collection", typeof(GetValueByIndex))]
        [RequiredArgument]
        public InArgument<System.Collections.Generic.List<string>> Collection { get; set; }

        [LocalizedPluginDisplayName("plugin_display_name", typeof(GetValueByIndex))]
        [LocalizedCategory("Main", typeof(GetValueByIndex))]
        [LocalizedDisplayName("Index", typeof(GetValueByIndex))]
        [LocalizedDescription("Description_Index", typeof(GetValueByIndex))]
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public GetValueByIndex()
        {
            this.DisplayName = Plgn_CollectionsArray_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsArray_Object.Properties.Resources.ActivityDisplayName_GetValueByIndex;
        }

        protected override string Execute(CodeActivityContext context)
        {
            // An exception from the call is not caught here, so it faults this activity in the
            // running workflow.
            return Plgn_CollectionsArray.get_value_by_index(Collection.Get(context), Index.Get(context));
        }
    }
    /// <summary>
    /// Takes only a collection, with no value or index argument, and returns a single string.
    /// </summary>
    [LocalizedPluginDisplayName("plugin_display_name", typeof(ListToString))]
    [LocalizedCategory("ActivityCategory_Collections", typeof(ListToString))]
    [LocalizedDisplayName("ActivityDisplayName_ListToString", typeof(ListToString))]
    [LocalizedDescription("ActivityDescription_ListToString", typeof(ListToString))]

    [Export(typeof(Activity))]
    public sealed class ListToString : CodeActivity<string>
    {
        [LocalizedPluginDisplayName("plugin_display_name", typeof(ListToString))]
        [LocalizedCategory("Main", typeof(ListToString))]
        [LocalizedDisplayName("Collection", typeof(ListToString))]
        [LocalizedDescription("Description_Collection", typeof(ListToString))]
        [RequiredArgument]
        public InArgument<System.Collections.Generic.List<string>> Collection { get; set; }

        public ListToString()
        {
            this.DisplayName = Plgn_CollectionsArray_Object.Properties.Resources.plugin_display_name + ":" + Plgn_CollectionsArray_Object.Properties.Resources.ActivityDisplayName_ListToString;
        }

        protected override string Execute(CodeActivityContext context)
        {
            // The collection is read from the context for this run only and passed on unchanged.
            return Plgn_CollectionsArray.list_to_string(Collection.Get(context));
        }
    }
}
