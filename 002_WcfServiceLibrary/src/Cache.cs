/*
 * Keeps cloud items in one dictionary keyed by their full path and guarded by a single lock, so
 * concurrent callers see consistent reads and writes. Add stores or replaces an entry, and Remove
 * drops the matching entries or, given null, everything. Enum answers a folder listing only when
 * every child is present, and ToItems looks up each prefix along a path.
 */
using System.Collections.Generic;
using System.Linq;

namespace WcfServiceLibrary
{
    // Items by full path (service id first); shared by all sessions and the Cloud changes checker.
    public class Cache
    {
        /// <summary>
        /// Each value keeps a copy of the path array next to the item, so Remove and Enum can test
        /// path structure without splitting the string key.
        /// </summary>
        Dictionary<string, KeyValuePair<string[], Item>> items = new Dictionary<string, KeyValuePair<string[], Item>>();

        /// <summary>
        /// Joins the segments with a NUL character: ["svc", "a b"] becomes "svc\0a b". This keeps
        /// ["a", "b"] and ["a/b"] apart as long as no segment itself contains NUL.
        /// </summary>
        static string Key(string[] path)
        {
            return string.Join("\0", path);
        }

        public Item Get(string[] path)
        {
            KeyValuePair<string[], Item> entry;
            lock (items)
            {
                return items.TryGetValue(Key(path), out entry) ? entry.Value : null;
            }
        }

        public void Add(string[] path, Item item)
        {
            lock (items)
            {
                // The indexer overwrites any existing entry for the same path. path.ToArray()
                // stores a copy, so later changes to the caller's array do not alter the stored
                // path.
                items[Key(path)] = new KeyValuePair<string[], Item>(path.ToArray(), item);
            }
        }

        public void Remove(string[] path)
        {
            lock (items)
            {
                // A null path empties the whole cache.
                if (path == null)
                {
                    items.Clear();
                    return;
                }
                // ToList collects the matching keys first, because removing from a Dictionary
                // while enumerating it throws InvalidOperationException.
                foreach (var key in items.Where(a => Helper.PathContains(a.Value.Key, path)).Select(a => a.Key).ToList())
                {
                    items.Remove(key);
                }
            }
        }

        // Children of a folder, only when all of them are cached (count = the cached parent's Files + Folders), else null.
        public Item[] Enum(string[] path)
        {
            lock (items)
            {
                // Get takes the same lock again, which works because Monitor locks are re-entrant
                // for the owning thread. Holding the lock across the whole method means the parent
                // and its children come from one consistent state.
                var parent = Get(path);
                if (parent == null || !parent.Type.HasFlag(ItemType.Folder) || parent.Count == null)
                {
                    return null;
                }
                // Only direct children pass. For path [s, f], the length check keeps entries of
                // length 3, and Helper.PathContains must also accept them against [s, f].
                var children = items.Values.Where(a => a.Key.Length == path.Length + 1 && Helper.PathContains(a.Key, path)).Select(a => a.Value).ToArray();
                // Suppose parent.Count is 3 but only 2 children are cached. Then null is returned,
                // so a partial list is never handed out as the full folder.
                if (children.Length != parent.Count)
                {
                    return null;
                }
                return children.OrderBy(a => a.Index).ToArray();
            }
        }

        public Item[] ToItems(string[] path)
        {
            // Returns one element per prefix, shortest first: for [s, a, b] it looks up [s], [s,
            // a] and [s, a, b]. An uncached prefix gives a null element, and an empty path gives
            // an empty array.
            return Enumerable.Range(1, path.Length).Select(n => Get(path.Take(n).ToArray())).ToArray();
        }
    }
}
