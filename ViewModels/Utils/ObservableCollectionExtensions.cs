using System.Collections.ObjectModel;

namespace ViewModels.Utils;

public static class ObservableCollectionExtensions
{
	public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
	{
		foreach (var item in items)
		{
			collection.Add(item);
		}
	}

	/// <summary>
	/// Makes the collection hold the given items, keeping (by Equals) the items it already holds
	/// so that bindings keep their instances: missing ones are removed, new ones appended.
	/// </summary>
	public static void UpdateWith<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
	{
		var wanted = items.ToList();
		foreach (var item in collection.Where(i => !wanted.Contains(i)).ToList())
		{
			collection.Remove(item);
		}

		foreach (var item in wanted.Where(i => !collection.Contains(i)))
		{
			collection.Add(item);
		}
	}
}
