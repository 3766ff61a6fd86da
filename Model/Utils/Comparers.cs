/*
 * Shared comparers, including null ordering, natural string order, per-field comparison and
 * combining several comparers.
 */
using System;
using System.Collections.Generic;

namespace Model.Utils;

public static class Comparers
{
	/// <summary>
	/// Puts nulls after non-null values and treats any two non-nulls as equal; for example, (null,
	/// "a") gives 1 - 0 = 1.
	/// </summary>
	public static readonly IComparer<object> NotNullComparer = Comparer<object>.Create((x, y) =>
		(x == null ? 1 : 0) -
		(y == null ? 1 : 0));

	public static IComparer<string> NaturalSortComparer => NaturalSortStringComparer.InvariantCultureIgnoreCase;

	public static Comparer<T> CreateComparerOf<T>(Func<T, IComparable> getField) => Comparer<T>.Create((x, y) => getField(x).CompareTo(getField(y)));

	public static IComparer<T> Combine<T>(params IComparer<T>[] comparers) => new CombinedComparer<T>(comparers);
}
