/*
 * Exposes operations on lists of strings as public static methods with lower-case,
 * underscore-separated names, each passing its arguments unchanged, and in the same order, to the
 * matching CollectionsArray method and returning that method's result. The class declares no
 * fields, so calls share no state here and can be made in any order. Every method carries the same
 * CodeGeneration attribute with "Collections" as its first argument.
 */
using System.Collections.Generic;
using XHEPluginsCommon.Attributes;

namespace Plgn_CollectionsArray_Object.Work
{
    [WorkClass]
    public sealed class Plgn_CollectionsArray
    {
        /// <summary>
        /// Takes no input, so the returned list comes entirely from
        /// CollectionsArray.NewListCollection.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> new_list_collection()
            => CollectionsArray.NewListCollection();

        /// <summary>
        /// Returns whatever list AddValueToList gives back; whether that is the same instance as
        /// collection is decided inside CollectionsArray.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> add_value_to_list(
            List<string> collection,
            string valueToAdd)
            => CollectionsArray.AddValueToList(collection, valueToAdd);

        /// <summary>
        /// The wrapper name differs from its target here: it forwards to CopyPartOfTheList, with
        /// startIndex before length.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> copy_part_list(
            List<string> collection,
            int startIndex,
            int length)
                => CollectionsArray.CopyPartOfTheList(collection, startIndex, length);

        /// <summary>
        /// The insertion point comes before the inserted list in both this signature and the
        /// forwarded call.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> insert_collection_at_index(
            List<string> collection,
            int index,
            List<string> insertCollection)
                => CollectionsArray.InsertCollectionAtIndex(collection, index, insertCollection);

        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> merge_collections(
            List<string> firstCollection,
            List<string> secondCollection)
                => CollectionsArray.MergeCollections(firstCollection, secondCollection);

        /// <summary>
        /// Returns nothing, so any effect of the call can reach the caller only through the two
        /// lists passed in.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static void remove_elements(
            List<string> firstCollection,
            List<string> secondCollection)
                => CollectionsArray.RemoveElements(firstCollection, secondCollection);

        /// <summary>
        /// The defaults of 0 and -1 let callers omit both bounds; how -1 is read is left entirely
        /// to CollectionsArray.RemoveRange.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> remove_range(
            List<string> collection,
            int startIndex = 0,
            int endIndex = -1)
                => CollectionsArray.RemoveRange(collection, startIndex, endIndex);

        /// <summary>
        /// Returns nothing, so the caller sees any reversal only through the list it passed in.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static void reverse(
            List<string> collection)
                => CollectionsArray.Reverse(collection);

        /// <summary>
        /// Returns nothing; any replacement shows up only in the passed list, and index is
        /// forwarded without any check here.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static void replace_at_index(
            List<string> collection,
            int index,
            string newValue)
                => CollectionsArray.ReplaceAtIndex(collection, index, newValue);

        /// <summary>
        /// Calling with only a collection passes ascendingOrder as true.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static List<string> sort(
            List<string> collection,
            bool ascendingOrder = true)
                => CollectionsArray.Sort(collection, ascendingOrder);


        [CodeGeneration("Collections", null, "", false, false)]
        public static int get_length_of_list(
            List<string> collection)
                => CollectionsArray.GetLengthOfList(collection);


        [CodeGeneration("Collections", null, "", false, false)]
        public static bool contains_value(
            List<string> collection,
            string valueToCheck)
                => CollectionsArray.ContainsValue(collection, valueToCheck);


        /// <summary>
        /// The index returned by FindFirstIndex is passed back unchanged, including whatever it
        /// returns when value is absent.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static int find_first_index(
            List<string> collection,
            string value)
                => CollectionsArray.FindFirstIndex(collection, value);


        /// <summary>
        /// Mirrors find_first_index but forwards to FindLastIndex.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static int find_last_index(
            List<string> collection,
            string value)
                => CollectionsArray.FindLastIndex(collection, value);


        /// <summary>
        /// No bounds check happens here; index reaches GetValueByIndex exactly as given.
        /// </summary>
        [CodeGeneration("Collections", null, "", false, false)]
        public static string get_value_by_index(
            List<string> collection,
            int index)
                => CollectionsArray.GetValueByIndex(collection, index);


        [CodeGeneration("Collections", null, "", false, false)]
        public static string list_to_string(
            List<string> collection)
                => CollectionsArray.ListToString(collection);
    }
}
