/*
 * Exposes a native map from ushort keys to ClockSourceNodeModels through the .NET IDictionary
 * interface, forwarding each call through avdeccPINVOKE with the stored handle. Elements returned
 * by lookups are wrapped without ownership. The wrapper deletes the native map on Dispose or
 * finalization only if it owns it. Key listing walks a native iterator once per element, and
 * enumeration, Values and CopyTo build on that key list and then read each value by key. Errors
 * raised natively are rethrown after the calls that can record them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ClockSourceNodeModelMap : IDisposable, ICollection<KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>>, IDictionary<ushort, la.avdecc.entity.model.ClockSourceNodeModels> {
  /// <summary>
  /// Native map handle; reset to zero on disposal so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper is responsible for deleting the native map; swigRelease and Dispose
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceNodeModelMap(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false the native map is never deleted by this wrapper.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceNodeModelMap obj) {
    // Null maps to a zero handle rather than throwing, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockSourceNodeModelMap obj) {
    if (obj != null) {
      // Releasing a borrowed handle is refused, since the caller would then treat memory it does
      // not own as its own.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose only forget the handle, leaving the native map
      // alive for the caller who receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ClockSourceNodeModelMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps Dispose and the finalizer from both deleting the map, and a zero handle makes
    // repeated disposal a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_ClockSourceNodeModelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.entity.model.ClockSourceNodeModels this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.ClockSourceNodeModels value) {
    // Two native round trips: a key check, then a fetch of the value.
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
      // Narrows the native ulong size to int.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<ushort> Keys {
    get {
      ICollection<ushort> keys = new List<ushort>();
      int size = Count;
      // An empty map skips iterator creation entirely.
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        // The loop runs exactly Count times on one iterator, which is then destroyed, so the size
        // is assumed stable for the duration.
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<la.avdecc.entity.model.ClockSourceNodeModels> Values {
    get {
      ICollection<la.avdecc.entity.model.ClockSourceNodeModels> vals = new List<la.avdecc.entity.model.ClockSourceNodeModels>();
      // Relies on the enumerator, so every value is fetched separately by key.
      foreach (KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels> item) {
    // Removal happens only when the stored value and item.Value are the same native object.
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels> item) {
    // Compares native handles, so equality of content alone does not make a pair count as
    // contained.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.ClockSourceNodeModels.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.ClockSourceNodeModels.getCPtr(item.Value).Handle) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3, arrayIndex 1, array Length 3 gives 4 > 3, so this throws and nothing is
    // copied.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are re-read into a list, and each pair is built with a fresh lookup by key.
    IList<ushort> keyList = new List<ushort>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>> global::System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ushort,la.avdecc.entity.model.ClockSourceNodeModels>>.GetEnumerator() {
    return new ClockSourceNodeModelMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ClockSourceNodeModelMapEnumerator(this);
  }

  public ClockSourceNodeModelMapEnumerator GetEnumerator() {
    return new ClockSourceNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// Allocates a new empty native map owned by this wrapper.
  /// </summary>
  public ClockSourceNodeModelMap() : this(avdeccPINVOKE.new_ClockSourceNodeModelMap__SWIG_0(), true) {
  }

  public ClockSourceNodeModelMap(ClockSourceNodeModelMap other) : this(avdeccPINVOKE.new_ClockSourceNodeModelMap__SWIG_1(ClockSourceNodeModelMap.getCPtr(other)), true) {
    // Errors from the native copy are rethrown after the wrapper has already been built around the
    // returned handle.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    return avdeccPINVOKE.ClockSourceNodeModelMap_size(swigCPtr);
  }

  private bool empty() {
    return avdeccPINVOKE.ClockSourceNodeModelMap_empty(swigCPtr);
  }

  public void Clear() {
    avdeccPINVOKE.ClockSourceNodeModelMap_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.ClockSourceNodeModels getitem(ushort key) {
    // Wrapped with cMemoryOwn false, so the element wrapper is not marked as owner of the returned
    // pointer.
    la.avdecc.entity.model.ClockSourceNodeModels ret = new la.avdecc.entity.model.ClockSourceNodeModels(avdeccPINVOKE.ClockSourceNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.ClockSourceNodeModels x) {
    // Passes only the handle of x, then rethrows any native error.
    avdeccPINVOKE.ClockSourceNodeModelMap_setitem(swigCPtr, key, la.avdecc.entity.model.ClockSourceNodeModels.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    return avdeccPINVOKE.ClockSourceNodeModelMap_ContainsKey(swigCPtr, key);
  }

  public void Add(ushort key, la.avdecc.entity.model.ClockSourceNodeModels value) {
    // Rethrows any error the native Add records.
    avdeccPINVOKE.ClockSourceNodeModelMap_Add(swigCPtr, key, la.avdecc.entity.model.ClockSourceNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    return avdeccPINVOKE.ClockSourceNodeModelMap_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    // Every iterator obtained here must later go to destroy_iterator.
    return avdeccPINVOKE.ClockSourceNodeModelMap_create_iterator_begin(swigCPtr);
  }

  private ushort get_next_key(IntPtr swigiterator) {
    // Yields the key at the iterator and moves it forward.
    return avdeccPINVOKE.ClockSourceNodeModelMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.ClockSourceNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }

  /// <summary>
  /// Iterates a key list captured at construction and looks up each value in the live map; the only
  /// change it detects is a difference between the map's Count and the count captured at the start.
  /// </summary>
  public sealed class ClockSourceNodeModelMapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>>
  {
    private ClockSourceNodeModelMap collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ClockSourceNodeModelMapEnumerator(ClockSourceNodeModelMap collection) {
      collectionRef = collection;
      // Captured once; keys added or removed later are not seen.
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels> Current
    {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Example with 2 keys: after the second MoveNext the index is 1, and a third MoveNext
        // returns false, nulls currentObject and leaves the index at 1, so Current throws here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Requires a key left and an unchanged Count; for example, with 2 captured keys and one
      // removed since, Count 1 differs from 2, so this returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey = keyCollection[++currentIndex];
        // Reads the value from the map now, by key, rather than from any snapshot.
        currentObject = new KeyValuePair<ushort, la.avdecc.entity.model.ClockSourceNodeModels>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position is cleared before the Count check, so it is reset even if Reset throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Clears position only; the enumerator owns nothing native.
        currentIndex = -1;
        currentObject = null;
    }
  }
}
