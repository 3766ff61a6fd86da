/*
 * Presents a native map from 16-bit keys to MemoryObjectNodeModels values as a .NET IDictionary,
 * sending each lookup, insert, removal, clear and size query through avdeccPINVOKE using the
 * handle in swigCPtr. Keys is built by walking a native iterator Count times, and the nested
 * enumerator takes that key list once and fetches each value by key as it moves. A change in Count
 * during enumeration makes MoveNext return false. swigCMemOwn controls whether Dispose or the
 * finalizer deletes the native map, and swigRelease hands ownership over to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// IsReadOnly is false; the indexer, Add, Remove and Clear all modify the native map.
/// </summary>
public class MemoryObjectNodeModelMap : IDisposable, IDictionary<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public MemoryObjectNodeModelMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MemoryObjectNodeModelMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle with its ownership and disposes this wrapper; null gives a zero handle, and
  /// a wrapper that does not own the map throws.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(MemoryObjectNodeModelMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so the following Dispose only zeroes the handle and leaves the
      // native map alive.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MemoryObjectNodeModelMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock separates concurrent Dispose calls, and once the handle is zero every later call
    // does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_MemoryObjectNodeModelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors call into the native map directly; each get returns a new wrapper over the
  /// native value.
  /// </summary>
  public la.avdecc.entity.model.MemoryObjectNodeModels this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Takes two native calls, ContainsKey then getitem; a missing key gives null and false instead
  /// of an exception.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.MemoryObjectNodeModels value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native size arrives as an unsigned 64-bit value and is narrowed to int.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<UInt16> Keys {
    get {
      ICollection<UInt16> keys = new List<UInt16>();
      int size = Count;
      // An empty map skips creating a native iterator and returns an empty list.
      if (size > 0) {
        // The iterator is advanced exactly size times, yielding each key once in native order, and
        // destroyed after the loop.
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Produced by enumerating this map, so values follow the order of Keys and each needs a native
  /// lookup.
  /// </summary>
  public ICollection<la.avdecc.entity.model.MemoryObjectNodeModels> Values {
    get {
      ICollection<la.avdecc.entity.model.MemoryObjectNodeModels> vals = new List<la.avdecc.entity.model.MemoryObjectNodeModels>();
      foreach(KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the key is present and bound to the same native object as item.Value;
  /// otherwise returns false and leaves the map unchanged.
  /// </summary>
  public bool Remove(KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> item) {
    // The match is by native handle, not content, so only a wrapper over the very stored object
    // counts as contained.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.MemoryObjectNodeModels.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.MemoryObjectNodeModels.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // For example, arrayIndex 3 with Count 2 needs slots 3 and 4, so an array of length 4 is
    // rejected before any write.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are captured once and each value is fetched by key, so pairs are written in native
    // iteration order starting at arrayIndex.
    IList<UInt16> keyList = new List<UInt16>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt16 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>> IEnumerable<KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>>.GetEnumerator() {
    return new MemoryObjectNodeModelMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MemoryObjectNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// The concrete return type lets foreach use this enumerator directly; each overload creates a
  /// new key snapshot.
  /// </summary>
  public MemoryObjectNodeModelMapEnumerator GetEnumerator() {
    return new MemoryObjectNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// Iterates a key list copied when it is built, looking up each value in the live map as it
  /// advances.
  /// </summary>
  public sealed class MemoryObjectNodeModelMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>>
  {
    private MemoryObjectNodeModelMap collectionRef;
    private IList<UInt16> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext or after Reset; otherwise the index in keyCollection of the
    /// current pair.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null when MoveNext has not produced one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared on each MoveNext and Reset to detect a size change.
    /// </summary>
    private int currentSize;

    public MemoryObjectNodeModelMapEnumerator(MemoryObjectNodeModelMap collection) {
      collectionRef = collection;
      keyCollection = new List<UInt16>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels> Current {
      get {
        // The checks go in order: not started, past the recorded size, then no current pair, which
        // is also the state left by a MoveNext that returned false.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 4 entries, after index 3 the test 4 < 4 fails and false is returned; any difference
      // between the live Count and currentSize also stops the walk, so only size changes are
      // detected.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt16 currentKey = keyCollection[currentIndex];
        // The value is taken from the live map under the snapshot key at this moment.
        currentObject = new KeyValuePair<UInt16, la.avdecc.entity.model.MemoryObjectNodeModels>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is cleared before the check, so even a throw leaves the enumerator at its start
      // state.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Only position is reset; the enumerator owns no native resource.
      currentIndex = -1;
      currentObject = null;
    }
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.MemoryObjectNodeModelMap_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.MemoryObjectNodeModelMap_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.MemoryObjectNodeModels getitem(ushort key) {
    // false creates the value wrapper without memory ownership; a native exception left pending by
    // the lookup is thrown on the next line.
    la.avdecc.entity.model.MemoryObjectNodeModels ret = new la.avdecc.entity.model.MemoryObjectNodeModels(avdeccPINVOKE.MemoryObjectNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.MemoryObjectNodeModels x) {
    // Only the native handle of x is passed, so the native map receives the object that wrapper
    // refers to.
    avdeccPINVOKE.MemoryObjectNodeModelMap_setitem(swigCPtr, key, la.avdecc.entity.model.MemoryObjectNodeModels.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccPINVOKE.MemoryObjectNodeModelMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, la.avdecc.entity.model.MemoryObjectNodeModels value) {
    avdeccPINVOKE.MemoryObjectNodeModelMap_Add(swigCPtr, key, la.avdecc.entity.model.MemoryObjectNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = avdeccPINVOKE.MemoryObjectNodeModelMap_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccPINVOKE.MemoryObjectNodeModelMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    // Each call steps the given native iterator one entry forward; Keys calls it once per entry.
    ushort ret = avdeccPINVOKE.MemoryObjectNodeModelMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  /// <summary>
  /// Frees the iterator made by create_iterator_begin; Keys calls it once after reading every key.
  /// </summary>
  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.MemoryObjectNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }
}
