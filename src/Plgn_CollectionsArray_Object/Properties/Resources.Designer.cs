#pragma warning disable 1591

namespace Plgn_CollectionsArray_Object.Properties {
    using System;
    
    
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Plgn_CollectionsArray_Object.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ActivityCategory_Collections {
            get {
                return ResourceManager.GetString("ActivityCategory_Collections", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_AddValueToList {
            get {
                return ResourceManager.GetString("ActivityDescription_AddValueToList", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_ContainsValue {
            get {
                return ResourceManager.GetString("ActivityDescription_ContainsValue", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_CopyPartList {
            get {
                return ResourceManager.GetString("ActivityDescription_CopyPartList", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_FindFirstIndex {
            get {
                return ResourceManager.GetString("ActivityDescription_FindFirstIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_FindLastIndex {
            get {
                return ResourceManager.GetString("ActivityDescription_FindLastIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_GetLengthOfList {
            get {
                return ResourceManager.GetString("ActivityDescription_GetLengthOfList", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_GetValueByIndex {
            get {
                return ResourceManager.GetString("ActivityDescription_GetValueByIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_InsertCollectionAtIndex {
            get {
                return ResourceManager.GetString("ActivityDescription_InsertCollectionAtIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_ListToString {
            get {
                return ResourceManager.GetString("ActivityDescription_ListToString", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_MergeCollections {
            get {
                return ResourceManager.GetString("ActivityDescription_MergeCollections", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_NewListCollection {
            get {
                return ResourceManager.GetString("ActivityDescription_NewListCollection", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_RemoveElements {
            get {
                return ResourceManager.GetString("ActivityDescription_RemoveElements", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_RemoveRange {
            get {
                return ResourceManager.GetString("ActivityDescription_RemoveRange", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_ReplaceAtIndex {
            get {
                return ResourceManager.GetString("ActivityDescription_ReplaceAtIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_Reverse {
            get {
                return ResourceManager.GetString("ActivityDescription_Reverse", resourceCulture);
            }
        }
        
        internal static string ActivityDescription_Sort {
            get {
                return ResourceManager.GetString("ActivityDescription_Sort", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_AddValueToList {
            get {
                return ResourceManager.GetString("ActivityDisplayName_AddValueToList", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_ContainsValue {
            get {
                return ResourceManager.GetString("ActivityDisplayName_ContainsValue", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_CopyPartList {
            get {
                return ResourceManager.GetString("ActivityDisplayName_CopyPartList", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_FindFirstIndex {
            get {
                return ResourceManager.GetString("ActivityDisplayName_FindFirstIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_FindLastIndex {
            get {
                return ResourceManager.GetString("ActivityDisplayName_FindLastIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_GetLengthOfList {
            get {
                return ResourceManager.GetString("ActivityDisplayName_GetLengthOfList", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_GetValueByIndex {
            get {
                return ResourceManager.GetString("ActivityDisplayName_GetValueByIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_InsertCollectionAtIndex {
            get {
                return ResourceManager.GetString("ActivityDisplayName_InsertCollectionAtIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_ListToString {
            get {
                return ResourceManager.GetString("ActivityDisplayName_ListToString", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_MergeCollections {
            get {
                return ResourceManager.GetString("ActivityDisplayName_MergeCollections", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_NewListCollection {
            get {
                return ResourceManager.GetString("ActivityDisplayName_NewListCollection", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_RemoveElements {
            get {
                return ResourceManager.GetString("ActivityDisplayName_RemoveElements", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_RemoveRange {
            get {
                return ResourceManager.GetString("ActivityDisplayName_RemoveRange", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_ReplaceAtIndex {
            get {
                return ResourceManager.GetString("ActivityDisplayName_ReplaceAtIndex", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_Reverse {
            get {
                return ResourceManager.GetString("ActivityDisplayName_Reverse", resourceCulture);
            }
        }
        
        internal static string ActivityDisplayName_Sort {
            get {
                return ResourceManager.GetString("ActivityDisplayName_Sort", resourceCulture);
            }
        }
        
        internal static string Ascendingorder {
            get {
                return ResourceManager.GetString("Ascendingorder", resourceCulture);
            }
        }
        
        internal static string Collection {
            get {
                return ResourceManager.GetString("Collection", resourceCulture);
            }
        }
        
        internal static string Description_Ascendingorder {
            get {
                return ResourceManager.GetString("Description_Ascendingorder", resourceCulture);
            }
        }
        
        internal static string Description_Collection {
            get {
                return ResourceManager.GetString("Description_Collection", resourceCulture);
            }
        }
        
        internal static string Description_Endindex {
            get {
                return ResourceManager.GetString("Description_Endindex", resourceCulture);
            }
        }
        
        internal static string Description_Firstcollection {
            get {
                return ResourceManager.GetString("Description_Firstcollection", resourceCulture);
            }
        }
        
        internal static string Description_Index {
            get {
                return ResourceManager.GetString("Description_Index", resourceCulture);
            }
        }
        
        internal static string Description_Insertcollection {
            get {
                return ResourceManager.GetString("Description_Insertcollection", resourceCulture);
            }
        }
        
        internal static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        internal static string Description_Newvalue {
            get {
                return ResourceManager.GetString("Description_Newvalue", resourceCulture);
            }
        }
        
        internal static string Description_Secondcollection {
            get {
                return ResourceManager.GetString("Description_Secondcollection", resourceCulture);
            }
        }
        
        internal static string Description_Startindex {
            get {
                return ResourceManager.GetString("Description_Startindex", resourceCulture);
            }
        }
        
        internal static string Description_Value {
            get {
                return ResourceManager.GetString("Description_Value", resourceCulture);
            }
        }
        
        internal static string Description_Valuetoadd {
            get {
                return ResourceManager.GetString("Description_Valuetoadd", resourceCulture);
            }
        }
        
        internal static string Description_Valuetocheck {
            get {
                return ResourceManager.GetString("Description_Valuetocheck", resourceCulture);
            }
        }
        
        internal static string Endindex {
            get {
                return ResourceManager.GetString("Endindex", resourceCulture);
            }
        }
        
        internal static string Firstcollection {
            get {
                return ResourceManager.GetString("Firstcollection", resourceCulture);
            }
        }
        
        internal static string Index {
            get {
                return ResourceManager.GetString("Index", resourceCulture);
            }
        }
        
        internal static string Insertcollection {
            get {
                return ResourceManager.GetString("Insertcollection", resourceCulture);
            }
        }
        
        internal static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }
        
        internal static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        internal static string Newvalue {
            get {
                return ResourceManager.GetString("Newvalue", resourceCulture);
            }
        }
        
        internal static string plugin_category {
            get {
                return ResourceManager.GetString("plugin_category", resourceCulture);
            }
        }
        
        internal static string plugin_description {
            get {
                return ResourceManager.GetString("plugin_description", resourceCulture);
            }
        }
        
        internal static string plugin_display_name {
            get {
                return ResourceManager.GetString("plugin_display_name", resourceCulture);
            }
        }
        
        internal static string plugin_release_date {
            get {
                return ResourceManager.GetString("plugin_release_date", resourceCulture);
            }
        }
        
        internal static string plugin_subcategory {
            get {
                return ResourceManager.GetString("plugin_subcategory", resourceCulture);
            }
        }
        
        internal static string plugin_version {
            get {
                return ResourceManager.GetString("plugin_version", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_AddValueToList {
            get {
                return ResourceManager.GetString("ReturnDescription_AddValueToList", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_ContainsValue {
            get {
                return ResourceManager.GetString("ReturnDescription_ContainsValue", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_CopyPartList {
            get {
                return ResourceManager.GetString("ReturnDescription_CopyPartList", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_FindFirstIndex {
            get {
                return ResourceManager.GetString("ReturnDescription_FindFirstIndex", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_FindLastIndex {
            get {
                return ResourceManager.GetString("ReturnDescription_FindLastIndex", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_GetLengthOfList {
            get {
                return ResourceManager.GetString("ReturnDescription_GetLengthOfList", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_GetValueByIndex {
            get {
                return ResourceManager.GetString("ReturnDescription_GetValueByIndex", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_InsertCollectionAtIndex {
            get {
                return ResourceManager.GetString("ReturnDescription_InsertCollectionAtIndex", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_ListToString {
            get {
                return ResourceManager.GetString("ReturnDescription_ListToString", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_MergeCollections {
            get {
                return ResourceManager.GetString("ReturnDescription_MergeCollections", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_NewListCollection {
            get {
                return ResourceManager.GetString("ReturnDescription_NewListCollection", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_RemoveElements {
            get {
                return ResourceManager.GetString("ReturnDescription_RemoveElements", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_RemoveRange {
            get {
                return ResourceManager.GetString("ReturnDescription_RemoveRange", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_ReplaceAtIndex {
            get {
                return ResourceManager.GetString("ReturnDescription_ReplaceAtIndex", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_Reverse {
            get {
                return ResourceManager.GetString("ReturnDescription_Reverse", resourceCulture);
            }
        }
        
        internal static string ReturnDescription_Sort {
            get {
                return ResourceManager.GetString("ReturnDescription_Sort", resourceCulture);
            }
        }
        
        internal static string Secondcollection {
            get {
                return ResourceManager.GetString("Secondcollection", resourceCulture);
            }
        }
        
        internal static string Startindex {
            get {
                return ResourceManager.GetString("Startindex", resourceCulture);
            }
        }
        
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        internal static string Valuetoadd {
            get {
                return ResourceManager.GetString("Valuetoadd", resourceCulture);
            }
        }
        
        internal static string Valuetocheck {
            get {
                return ResourceManager.GetString("Valuetocheck", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
