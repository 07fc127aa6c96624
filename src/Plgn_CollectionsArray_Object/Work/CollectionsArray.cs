/*
 * Static helpers for List<string>, with no state shared between calls. Copy, insert, merge and
 * non-empty sort build a new list and leave their input as it was. Add, element removal, range
 * removal, reverse and replace change the given list in place, and add and range removal also
 * return that same instance. Index arguments are handled three ways: GetValueByIndex and
 * InsertCollectionAtIndex throw, ReplaceAtIndex and RemoveRange quietly leave the list alone, and
 * CopyPartOfTheList clips at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plgn_CollectionsArray_Object.Work
{
    public static class CollectionsArray
    {
        public static List<string> NewListCollection()
        {
            return new List<string>();
        }
        public static int GetLengthOfList(List<string> collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// The result and the argument are one object, so the caller's list grows as well.
        /// </summary>
        public static List<string> AddValueToList(List<string> collection, string valueToAdd)
        {
            collection.Add(valueToAdd);
            return collection;
        }

        /// <summary>
        /// Copies at most length items from startIndex, stopping early at the end of the list. For
        /// [a,b,c] with startIndex 1 and length 5, the loop runs for i = 1 and 2 and returns [b,c].
        /// A length of zero or less gives an empty list. startIndex must not be negative, because
        /// it indexes the list directly.
        /// </summary>
        public static List<string> CopyPartOfTheList(List<string> collection, int startIndex, int length)
        {
            List<string> copiedCollection = new List<string>();
            for (int i = startIndex; i < startIndex + length && i < collection.Count; i++)
            {
                copiedCollection.Add(collection[i]);
            }
            return copiedCollection;
        }

        public static bool ContainsValue(List<string> collection, string valueToCheck)
        {
            return collection.Contains(valueToCheck);
        }

        /// <summary>
        /// Compares with the string == operator, which is ordinal and case-sensitive and treats two
        /// nulls as equal.
        /// </summary>
        public static int FindFirstIndex(List<string> collection, string value)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                if (collection[i] == value)
                {
                    return i;
                }
            }
            return -1; // Value not found
        }
        /// <summary>
        /// Scans from the end, so the first hit is the highest matching index. For [x,y,x] and x it
        /// returns 2, where FindFirstIndex returns 0.
        /// </summary>
        public static int FindLastIndex(List<string> collection, string value)
        {
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                if (collection[i] == value)
                {
                    return i;
                }
            }
            return -1; // Value not found
        }

        public static string GetValueByIndex(List<string> collection, int index)
        {
            // Valid indexes run from 0 to Count-1; anything else raises IndexOutOfRangeException
            // here, before the list indexer is reached.
            if (index < 0 || index >= collection.Count)
            {
                throw new IndexOutOfRangeException("Index is out of range.");
            }
            return collection[index];
        }
        public static List<string> InsertCollectionAtIndex(List<string> collection, int index, List<string> insertCollection)
        {
            // Count itself is allowed and appends. For [a,b] with index 2 and [c], the result is
            // [a,b,c].
            if (index < 0 || index > collection.Count)
            {
                throw new IndexOutOfRangeException("Index is out of range.");
            }
            // Works on a copy, so the caller's list stays as it was.
            List<string> resultCollection = new List<string>(collection);
            resultCollection.InsertRange(index, insertCollection);
            return resultCollection;
        }

        public static List<string> MergeCollections(List<string> firstCollection, List<string> secondCollection)
        {
            // Concat yields the first list and then the second, and ToList makes a new list.
            // Duplicates are kept and neither input changes.
            return firstCollection.Concat(secondCollection).ToList();
        }

        public static void RemoveElements(List<string> mainList, List<string> elementsToRemove)
        {
            // Walks backwards so that RemoveAt only shifts items already visited; going forwards
            // would skip the item after each removal. Every occurrence of a listed value is
            // removed. Each check scans elementsToRemove, so the cost grows with the product of
            // both lengths.
            for (int i = mainList.Count - 1; i >= 0; i--)
            {
                if (elementsToRemove.Contains(mainList[i]))
                {
                    mainList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Removes, in place, the items from startIndex up to but not including endIndex. An
        /// endIndex of -1 or one past Count means the end. For [a,b,c,d] with startIndex 1 and
        /// endIndex 3, indexes 2 and then 1 are removed, leaving [a,d].
        /// </summary>
        public static List<string> RemoveRange(List<string> collection, int startIndex = 0, int endIndex = -1)
        {
            if (endIndex == -1)
            {
                endIndex = collection.Count;
            }
            else if (endIndex > collection.Count)
            {
                endIndex = collection.Count;
            }

            // A negative start, or a start at or past the end index, leaves the list as it was.
            // This also covers any negative endIndex other than -1.
            if (startIndex < 0 || startIndex >= endIndex)
            {
                return collection;
            }

            // Removing from the top down keeps the lower indexes that are still to be removed in
            // place.
            for (int i = endIndex - 1; i >= startIndex; i--)
            {
                collection.RemoveAt(i);
            }
            return collection;
        }

        public static void Reverse(List<string> collection)
        {
            // This is List<T>.Reverse, which reverses the list in place, not the LINQ Reverse that
            // returns a new sequence.
            collection.Reverse();
        }

        public static void ReplaceAtIndex(List<string> collection, int index, string newValue)
        {
            // An out-of-range index is ignored, and the caller gets no signal.
            if (index < 0 || index >= collection.Count)
            {
                return;
            }
            collection[index] = newValue;
        }
        public static List<string> Sort(List<string> collection, bool ascendingOrder = true)
        {
            // Null or empty input comes back as the same object, not a copy.
            if (collection == null || collection.Count == 0)
            {
                return collection;
            }

            List<string> sortedCollection;

            // Attempt to parse all strings to doubles
            bool canParseAll = true;
            foreach (var item in collection)
            {
                // Parsing follows the current culture's number format. A single text that fails to
                // parse switches the whole list to text ordering.
                if (!double.TryParse(item, out _))
                {
                    canParseAll = false;
                    break;
                }
            }

            if (canParseAll)
            {
                var numbers = collection.Select(x => double.Parse(x)).ToList();
                if (ascendingOrder)
                {
                    numbers.Sort();
                }
                else
                {
                    numbers.Sort((a, b) => b.CompareTo(a));
                }
                // Numbers go back through double.ToString, so the output text can differ from the
                // input: "007" comes back as "7". For ["10","9","2"] ascending, this branch gives
                // ["2","9","10"], where text order would give ["10","2","9"].
                sortedCollection = numbers.Select(x => x.ToString()).ToList();
            }
            else
            {
                if (ascendingOrder)
                {
                    // OrderBy uses the default string comparer, which follows the current culture.
                    // It is stable, so equal texts keep their order.
                    sortedCollection = collection.OrderBy(x => x).ToList();
                }
                else
                {
                    sortedCollection = collection.OrderByDescending(x => x).ToList();
                }
            }

            return sortedCollection;
        }

        public static string ListToString(List<string> collection)
        {
            // Each item is followed by one space, so the result ends with a space: [a,b] gives "a
            // b ", and an empty list gives an empty string.
            string results = "";
            foreach (var item in collection)
            {
                results += item;
                results += " ";
            }
            return results;
        }
    }
}
