/*
 * Presents a native map from ushort keys to LocaleTree values as an IDictionary, with every
 * lookup, insert, removal and size query forwarded to avdeccPINVOKE calls on the handle in
 * swigCPtr. Keys come from a native iterator walk. Values and the nested enumerator build on that
 * key list and look each value up again through the indexer. The indexer hands out LocaleTree
 * wrappers that do not own their native memory, while the map deletes its own native object on
 * disposal only if swigCMemOwn is set. Native calls that can fail are followed by a check for a
 * pending exception, which is rethrown.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class LocaleTreeMap : IDisposable, IDictionary<ushort, la.avdecc.entity.model.LocaleTree>
{
  /// <summary>
  /// Native handle of the map; disposal replaces it with a zero handle, which turns further Dispose
  /// calls into no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when disposal must delete the native map; swigRelease clears it, and so does the first
  /// Dispose that performs the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn controls whether disposing this wrapper deletes
  /// the native map.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public LocaleTreeMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map yields a zero handle, so native calls can receive it without a separate null check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LocaleTreeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer to the caller: ownership is cleared before Dispose, so the map is
  /// not deleted and only this wrapper's handle is zeroed. Throws if ownership was never held, and
  /// returns a zero handle for null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(LocaleTreeMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs when the wrapper is collected without Dispose, deleting the native map if it is still
  /// owned.
  /// </summary>
  ~LocaleTreeMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from deleting the map twice. Once the
  /// handle is zero, further calls do nothing. A non-owning wrapper only drops its handle, and the
  /// disposing flag is ignored.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_LocaleTreeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading returns a LocaleTree that points into the native map without owning it, so it should
  /// not outlive that entry. Writing passes the value's handle through setitem. Native errors
  /// arrive as exceptions rethrown by getitem or setitem.
  /// </summary>
  public la.avdecc.entity.model.LocaleTree this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Uses ContainsKey to return false and null for an absent key without calling the indexer; a
  /// present key takes two native lookups.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.LocaleTree value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    else {
      value = null;
      return false;
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// The unsigned 64-bit native size is cast to int to satisfy ICollection.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Returns a new managed list filled by creating a native iterator, reading exactly Count keys
  /// from it, and destroying it. With a size of 0 no iterator is created. Later changes to the map
  /// do not alter the returned list, and key order follows the native iteration.
  /// </summary>
  public System.Collections.Generic.ICollection<ushort> Keys {
    get {
      System.Collections.Generic.ICollection<ushort> keys = new System.Collections.Generic.List<ushort>();
      int size = Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Built by enumerating the map, so each value needs its own keyed native lookup after the keys
  /// are snapshotted.
  /// </summary>
  public System.Collections.Generic.ICollection<la.avdecc.entity.model.LocaleTree> Values {
    get {
      System.Collections.Generic.ICollection<la.avdecc.entity.model.LocaleTree> vals = new System.Collections.Generic.List<la.avdecc.entity.model.LocaleTree>();
      foreach (System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when Contains finds both the key and the identical native value. Otherwise it
  /// returns false and nothing changes.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Matches by native address, not content. A LocaleTree taken from this[2] matches its entry, but
  /// another LocaleTree with the same content at a different address does not.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree> item) {
    if (ContainsKey(item.Key) && la.avdecc.entity.model.LocaleTree.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.LocaleTree.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Every check runs before any write. For example, with Count 4 and arrayIndex 1, the array
  /// length must be at least 5. Pairs are written in Keys order, and each value is fetched again by
  /// its key.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>[] array, int arrayIndex) {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    System.Collections.Generic.IList<ushort> keyList = new System.Collections.Generic.List<ushort>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>>.GetEnumerator() {
    return new LocaleTreeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LocaleTreeMapEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type so foreach uses it directly; all
  /// three overloads build a new enumerator with its own copy of the keys.
  /// </summary>
  public LocaleTreeMapEnumerator GetEnumerator() {
    return new LocaleTreeMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class LocaleTreeMapEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>>
  {
    private LocaleTreeMap collectionRef;
    /// <summary>
    /// Keys copied when the enumerator is created; entries added or removed afterwards are not in
    /// this list.
    /// </summary>
    private System.Collections.Generic.IList<ushort> keyCollection;
    /// <summary>
    /// Starts at -1 before the first MoveNext, a state that Current refuses.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current pair, or null once MoveNext has returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; a different Count later counts as a modification.
    /// </summary>
    private int currentSize;

    public LocaleTreeMapEnumerator(LocaleTreeMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree> Current {
      get {
        // The checks run in this order: not started, past the end, then null object. When MoveNext
        // stops after the last element, currentIndex stays at currentSize - 1 and the object is
        // null, so Current reports "Collection modified." instead of "Enumeration finished."
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Steps forward only if the next index is below the live Count and Count still matches the
    /// snapshot. A changed size makes it return false rather than throw. With 2 entries, the third
    /// call returns false. Values are re-read by key each step, so in-place edits are visible.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        ushort currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.LocaleTree>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first, then throws if Count no longer matches, so the position is reset even when
    /// the exception is raised; the key snapshot is not refreshed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the enumerator owns no native resource.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper.
  /// </summary>
  public LocaleTreeMap() : this(avdeccPINVOKE.new_LocaleTreeMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native map from other, owned by this wrapper. A null other passes a zero handle,
  /// and native errors are rethrown right after the call.
  /// </summary>
  public LocaleTreeMap(LocaleTreeMap other) : this(avdeccPINVOKE.new_LocaleTreeMap__SWIG_1(LocaleTreeMap.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.LocaleTreeMap_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccPINVOKE.LocaleTreeMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.LocaleTreeMap_Clear(swigCPtr);
  }

  /// <summary>
  /// The pointer is wrapped with ownership false, so disposing the returned LocaleTree never
  /// deletes the map's element.
  /// </summary>
  private la.avdecc.entity.model.LocaleTree getitem(ushort key) {
    la.avdecc.entity.model.LocaleTree ret = new la.avdecc.entity.model.LocaleTree(avdeccPINVOKE.LocaleTreeMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the value's native handle to the map; any failure reported natively is rethrown as the
  /// pending exception.
  /// </summary>
  private void setitem(ushort key, la.avdecc.entity.model.LocaleTree x) {
    avdeccPINVOKE.LocaleTreeMap_setitem(swigCPtr, key, la.avdecc.entity.model.LocaleTree.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccPINVOKE.LocaleTreeMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point, separate from the indexer setter; native errors are rethrown
  /// as the pending managed exception.
  /// </summary>
  public void Add(ushort key, la.avdecc.entity.model.LocaleTree value) {
    avdeccPINVOKE.LocaleTreeMap_Add(swigCPtr, key, la.avdecc.entity.model.LocaleTree.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = avdeccPINVOKE.LocaleTreeMap_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The iterator helpers serve only Keys. Each IntPtr from create_iterator_begin must be released
  /// through destroy_iterator once the walk is done.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccPINVOKE.LocaleTreeMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = avdeccPINVOKE.LocaleTreeMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.LocaleTreeMap_destroy_iterator(swigCPtr, swigiterator);
  }

}
