/*
 * Wraps a native map from ushort keys to JackTree values behind IDictionary, forwarding each
 * lookup, insert, removal and size query to avdeccPINVOKE calls on the handle held in swigCPtr.
 * Keys are read by walking a native iterator. Both Values and the nested enumerator build on that
 * key list and fetch each value again by key through the indexer. Values returned by the indexer
 * wrap native memory without owning it, while the map deletes its own native object on disposal
 * only when swigCMemOwn is set. Calls that can fail natively check for a pending exception
 * afterwards and rethrow it in managed code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class JackTreeMap : IDisposable, IDictionary<ushort, la.avdecc.entity.model.JackTree>
{
  /// <summary>
  /// Native handle of the map; it is replaced by a zero handle once disposed, so later Dispose
  /// calls find nothing to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on disposal; swigRelease clears it, and so
  /// does the Dispose call that deletes the map.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether disposing this object deletes the
  /// native map.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public JackTreeMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing map to native code without a
  /// separate null check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(JackTreeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller: ownership is dropped before Dispose, so the native map
  /// survives and only the handle field is zeroed. Throws if this wrapper never owned the memory,
  /// and returns a zero handle for null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(JackTreeMap obj) {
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
  ~JackTreeMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both deleting the native map, and the
  /// zero-handle check makes repeated calls no-ops. A non-owning wrapper only forgets its handle.
  /// The disposing flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_JackTreeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper around the stored native value, valid only while the
  /// map still holds it; the setter hands the value's handle to native code. Native failures
  /// surface as exceptions rethrown by getitem or setitem.
  /// </summary>
  public la.avdecc.entity.model.JackTree this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Checks ContainsKey first, so a missing key yields false and null without going through the
  /// indexer; a present key costs two native lookups.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.JackTree value) {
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
  /// The native size is an unsigned 64-bit value and is cast to int for the ICollection contract.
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
  /// Builds a new managed list, not a live view. A native iterator is created, advanced exactly
  /// Count times, then destroyed. An empty map never creates an iterator. Key order is whatever the
  /// native iteration yields.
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
  /// Goes through JackTreeMapEnumerator, so each value costs its own keyed native lookup after the
  /// key snapshot is taken.
  /// </summary>
  public System.Collections.Generic.ICollection<la.avdecc.entity.model.JackTree> Values {
    get {
      System.Collections.Generic.ICollection<la.avdecc.entity.model.JackTree> vals = new System.Collections.Generic.List<la.avdecc.entity.model.JackTree>();
      foreach (System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the entry only when Contains matches both key and native value. Otherwise it returns
  /// false and leaves the map unchanged.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Matches by native handle identity, not by content. A wrapper obtained from this[5] matches its
  /// entry, but a separately built JackTree with equal content at another address does not.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree> item) {
    if (ContainsKey(item.Key) && la.avdecc.entity.model.JackTree.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.JackTree.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All arguments are validated before anything is written. For example, Count 3 with arrayIndex 2
  /// needs an array of length at least 5. Entries are written in Keys order, with each value
  /// fetched again by key.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>[] array, int arrayIndex) {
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
      array.SetValue(new System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>>.GetEnumerator() {
    return new JackTreeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new JackTreeMapEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type so foreach binds to it directly; all
  /// three overloads build a fresh enumerator with its own key snapshot.
  /// </summary>
  public JackTreeMapEnumerator GetEnumerator() {
    return new JackTreeMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class JackTreeMapEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>>
  {
    private JackTreeMap collectionRef;
    /// <summary>
    /// Keys copied at construction; inserts or removals in the native map after that are not
    /// reflected here.
    /// </summary>
    private System.Collections.Generic.IList<ushort> keyCollection;
    /// <summary>
    /// Starts at -1 before the first MoveNext, a state that Current rejects.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null after a MoveNext that returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction; any later Count that differs from it is treated as a modification.
    /// </summary>
    private int currentSize;

    public JackTreeMapEnumerator(JackTreeMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree> Current {
      get {
        // The checks run in this order: not started, past the end, then null object. After the
        // last element, MoveNext leaves currentIndex at currentSize - 1 and stores null, so
        // Current then reports "Collection modified." rather than "Enumeration finished."
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live Count and Count still equals the
    /// snapshot size. A size change ends enumeration by returning false, not by throwing. With 3
    /// entries, the fourth call returns false. Each value is fetched by key at each step, so edits
    /// to existing values are seen.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        ushort currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<ushort, la.avdecc.entity.model.JackTree>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first and then throws if the size has changed, so the enumerator is rewound either
    /// way; the key snapshot is kept, not retaken.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper.
  /// </summary>
  public JackTreeMap() : this(avdeccPINVOKE.new_JackTreeMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native map from other, owned by this wrapper. A null other passes a zero handle,
  /// and any native failure is rethrown here.
  /// </summary>
  public JackTreeMap(JackTreeMap other) : this(avdeccPINVOKE.new_JackTreeMap__SWIG_1(JackTreeMap.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.JackTreeMap_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccPINVOKE.JackTreeMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.JackTreeMap_Clear(swigCPtr);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so disposing the result never deletes the
  /// element held by the map.
  /// </summary>
  private la.avdecc.entity.model.JackTree getitem(ushort key) {
    la.avdecc.entity.model.JackTree ret = new la.avdecc.entity.model.JackTree(avdeccPINVOKE.JackTreeMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value's native handle; a native failure is rethrown as the pending managed
  /// exception.
  /// </summary>
  private void setitem(ushort key, la.avdecc.entity.model.JackTree x) {
    avdeccPINVOKE.JackTreeMap_setitem(swigCPtr, key, la.avdecc.entity.model.JackTree.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccPINVOKE.JackTreeMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point from the indexer setter; native errors are rethrown as the
  /// pending managed exception.
  /// </summary>
  public void Add(ushort key, la.avdecc.entity.model.JackTree value) {
    avdeccPINVOKE.JackTreeMap_Add(swigCPtr, key, la.avdecc.entity.model.JackTree.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = avdeccPINVOKE.JackTreeMap_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The iterator helpers are used only by Keys. The IntPtr returned here must be passed back to
  /// destroy_iterator once the walk ends.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccPINVOKE.JackTreeMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = avdeccPINVOKE.JackTreeMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.JackTreeMap_destroy_iterator(swigCPtr, swigiterator);
  }

}
