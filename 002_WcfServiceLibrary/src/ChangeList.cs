/*
 * Keeps a bounded, time-limited log of path changes, each numbered in increasing order under a
 * lock on the internal list. Add assigns the next number, appends the change and trims the oldest
 * entries by count and age. It then evicts the changed path and its parent from the attached
 * cache, or passes null to Cache.Remove for UnknownAll. GetChanges walks back from the newest
 * entry to collect changes at or above a number under a path, and Remove drops entries under a
 * path.
 */
using System;
using System.Collections.Generic;

namespace WcfServiceLibrary
{
	public class ChangeList
	{
		LinkedList<Change> changes = new LinkedList<Change>();
		long number = 0;
		public int MaxCount = 10000;
		public long MaxAge = TimeSpan.FromMinutes(5).Ticks;
		public Cache Cache { get; set; }

		public int Count { get { return changes.Count; } }
		public long Number { get { return number; } }

		public void Add(Change item)
		{
			Helper.Lock(changes, () => 
			{
				item.Number = ++number;
				changes.AddLast(item);

				// remove old
				long now = DateTime.Now.Ticks;
				// Trims from the oldest end while the list is over MaxCount or its head is older
				// than MaxAge by InsertTime; for example, with MaxCount 10000 the 10001st add
				// drops one entry.
				while (changes.Count > 0 && (changes.Count > MaxCount || now - (changes.First.Value.InsertTime) > MaxAge))
				{
					changes.RemoveFirst();
				}
			});

			if (Cache != null)
			{
				if (item.ChangeType == ChangeType.UnknownAll)
				{
					Cache.Remove(null);
				}
				else
				{
					Cache.Remove(item.Path);
					// PathParent returns null for a one-segment path, so this second call then
					// passes null as well.
					Cache.Remove(Helper.PathParent(item.Path));
				}
			}
		}

		public void Add(string[] path, ItemType itemType, ChangeType changeType, DateTime? dateTime = null)
		{
			Add(new Change()
			{
				Path = path,
				ChangeType = changeType,
				ItemType = itemType,
				ChangeTime = (dateTime ?? DateTime.Now).Ticks,
				InsertTime = DateTime.Now.Ticks,
			});
		}

		public void Remove(string[] path)
		{
			Helper.Lock(changes, () =>
			{
				var node = changes.First;
				while (node != null)
				{
					if (Helper.PathContains(node.Value.Path, path))
					{
						var tmp = node;
						node = node.Next;
						changes.Remove(tmp);
					}
					else
					{
						node = node.Next;
					}
				}
			});
		}

		public Change[] GetChanges(string[] path, long number, ItemType filter = ItemType.All)
		{
			var result = new Change[] { };
			if (changes.Count > 0)
			{
				Helper.Lock(changes, () =>
				{
					var tmp = new List<Change>();
					for (var node = changes.Last; node != null; node = node.Previous)
					{
						var item = node.Value;
						// Numbers only grow from head to tail, so the backward walk stops at the
						// first entry below the requested number; an entry equal to it is
						// included.
						if (item.Number < number) break;
						// UnknownAll entries are reported to every caller whatever the filter,
						// rewritten as Unknown on the caller's own path.
						if (item.ChangeType == ChangeType.UnknownAll)
						{
							tmp.Add(new Change()
							{
								ChangeTime = item.ChangeTime,
								ChangeType = ChangeType.Unknown,
								InsertTime = item.InsertTime,
								ItemType = item.ItemType,
								Number = item.Number,
								Path = path
							});
						}
						else if (Helper.PathContains(item.Path, path) && (item.ItemType & filter) > 0)
						{
							// Kept when the entry's path starts with the requested path and its
							// ItemType shares a bit with filter.
							tmp.Add(item);
						}
					}
					// The walk ran newest first, so reversing gives the caller oldest first.
					tmp.Reverse();
					result = tmp.ToArray();
				});
			}
			return result;
		}

	}
}
