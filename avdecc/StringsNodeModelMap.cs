/*
 * Presents a native map from 16-bit keys to StringsNodeModels as a .NET IDictionary, sending every
 * read and write through an avdeccPINVOKE call on the held pointer. Ownership of the native map
 * rests on swigCMemOwn: Dispose or the finalizer deletes the map only when it is owned, and
 * swigRelease hands the pointer out and drops ownership. Keys walks a native iterator for exactly
 * Count steps. Values, CopyTo and the nested enumerator all build on that key snapshot and then
 * fetch each value through the indexer. Each value read comes back as a new wrapper that does not
 * own its native memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class StringsNodeModelMap : IDisposable, IDictionary<UInt16, la.avdecc.entity.model.StringsNodeModels> {
  /// <summary>
  /// Address of the native map; it is replaced by a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; it is cleared before the delete so the
  /// delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native map; cMemoryOwn decides whether disposal deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public StringsNodeModelMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StringsNodeModelMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws if the map is not owned, otherwise clears the flag first
  /// so that Dispose only zeroes the handle, then returns the original handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StringsNodeModelMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// If the object is never disposed, the finalizer still frees an owned native map.
  /// </summary>
  ~StringsNodeModelMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check stop a concurrent Dispose and the finalizer from both
  /// deleting, and make repeat calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_StringsNodeModelMap(swigCPtr);
        }
        // The handle is zeroed even when the map was not owned, so the wrapper stops referring to
        // it either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads go through getitem and writes through setitem; each read builds a new wrapper object, so
  /// two reads of one key give distinct objects.
  /// </summary>
  public la.avdecc.entity.model.StringsNodeModels this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then the indexer; a missing key yields null and false
  /// without calling getitem.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.StringsNodeModels value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  public int Count {
    get {
      // The native size is a ulong and is narrowed to int by a plain cast.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Keys are snapshotted by one native iterator, advanced exactly Count times and then destroyed;
  /// no iterator is created for an empty map. The result is a separate List, so later changes to
  /// the map do not appear in it.
  /// </summary>
  public ICollection<UInt16> Keys {
    get {
      ICollection<UInt16> keys = new List<UInt16>();
      int size = Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<la.avdecc.entity.model.StringsNodeModels> Values {
    get {
      ICollection<la.avdecc.entity.model.StringsNodeModels> vals = new List<la.avdecc.entity.model.StringsNodeModels>();
      // Goes through this map's enumerator, which costs one key walk plus one getitem per key.
      foreach(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels> item) {
    // Removes the key only when it maps to the same native value as item.Value; otherwise it
    // returns false and the map is unchanged.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels> item) {
    // The indexer builds a fresh non-owning proxy on every read, so the native addresses are compared.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.StringsNodeModels.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.StringsNodeModels.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // There must be room for Count entries starting at arrayIndex: with Count 3 and arrayIndex 2,
    // Length must be at least 5.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Copies from a key snapshot and fetches each value with its own indexer read, so entry i
    // lands at arrayIndex+i.
    IList<UInt16> keyList = new List<UInt16>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt16 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>> IEnumerable<KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>>.GetEnumerator() {
    return new StringsNodeModelMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringsNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// The public typed overload lets foreach bind to the concrete enumerator class.
  /// </summary>
  public StringsNodeModelMapEnumerator GetEnumerator() {
    return new StringsNodeModelMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StringsNodeModelMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>>
  {
    private StringsNodeModelMap collectionRef;
    /// <summary>
    /// Key snapshot taken at construction; MoveNext walks it by index.
    /// </summary>
    private IList<UInt16> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed KeyValuePair for the current step; it is null before the first MoveNext and after any
    /// MoveNext that returns false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared against the live Count to detect a change in size.
    /// </summary>
    private int currentSize;

    public StringsNodeModelMapEnumerator(StringsNodeModelMap collection) {
      collectionRef = collection;
      keyCollection = new List<UInt16>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels> Current {
      get {
        // An index of -1 means no MoveNext has succeeded yet; a null currentObject means the last
        // MoveNext returned false, so Current throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moves only while entries remain and the live Count still equals the count at construction.
      // With 3 entries, the first three calls reach indices 0, 1 and 2, and the fourth returns
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt16 currentKey = keyCollection[currentIndex];
        // Keys come from the snapshot, while each value is read live through the indexer at this
        // step.
        currentObject = new KeyValuePair<UInt16, la.avdecc.entity.model.StringsNodeModels>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Rewinds first and then throws if the size has changed. currentSize is never refreshed, so
      // after such a change every later MoveNext also fails.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds state; the enumerator holds no native resources of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new native map that this wrapper owns.
  /// </summary>
  public StringsNodeModelMap() : this(avdeccPINVOKE.new_StringsNodeModelMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native map from other's handle, which is zero when other is null, then
  /// rethrows any exception the native side left pending.
  /// </summary>
  public StringsNodeModelMap(StringsNodeModelMap other) : this(avdeccPINVOKE.new_StringsNodeModelMap__SWIG_1(StringsNodeModelMap.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.StringsNodeModelMap_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccPINVOKE.StringsNodeModelMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.StringsNodeModelMap_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.StringsNodeModels getitem(ushort key) {
    // Wraps the returned pointer with ownership false, so disposing the result never deletes
    // anything, and rethrows any pending native exception.
    la.avdecc.entity.model.StringsNodeModels ret = new la.avdecc.entity.model.StringsNodeModels(avdeccPINVOKE.StringsNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.StringsNodeModels x) {
    // Passes x's native handle, which is zero for null, and rethrows any pending native exception.
    avdeccPINVOKE.StringsNodeModelMap_setitem(swigCPtr, key, la.avdecc.entity.model.StringsNodeModels.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccPINVOKE.StringsNodeModelMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, la.avdecc.entity.model.StringsNodeModels value) {
    // Same handle passing and pending-exception check as setitem, but through the native Add call.
    avdeccPINVOKE.StringsNodeModelMap_Add(swigCPtr, key, la.avdecc.entity.model.StringsNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = avdeccPINVOKE.StringsNodeModelMap_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Used only by Keys: create an iterator, read one key per call, then destroy it; each call needs
  /// this map's handle together with the iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccPINVOKE.StringsNodeModelMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = avdeccPINVOKE.StringsNodeModelMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.StringsNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }
}
