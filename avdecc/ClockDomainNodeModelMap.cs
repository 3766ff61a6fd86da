/*
 * Wraps a native map from ushort keys to ClockDomainNodeModels as a .NET IDictionary, and every
 * operation calls into avdeccPINVOKE with the held handle. Lookups wrap the returned element
 * without taking ownership of it. The map itself is deleted on Dispose or finalization only when
 * this wrapper owns its handle. Keys are read by walking a native iterator Count times, and
 * enumeration, Values and CopyTo all start from such a key snapshot and then fetch each value by
 * key. Native errors are turned into .NET exceptions by checking the pending-exception slot after
 * the calls that can raise one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ClockDomainNodeModelMap : IDisposable, ICollection<KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>>, IDictionary<ushort, la.avdecc.entity.model.ClockDomainNodeModels> {
  /// <summary>
  /// Handle to the native map; Dispose zeroes it, so later disposal and getCPtr see a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; cleared just before deletion and by
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNodeModelMap(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose or the finalizer deletes cPtr; pass false when the native
    // map belongs to something else.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNodeModelMap obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on the .NET side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockDomainNodeModelMap obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on, because a caller receiving a borrowed
      // pointer would otherwise believe it may delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only zeroes the handle without deleting
      // the native map, and the returned handle now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ClockDomainNodeModelMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from deleting the native map twice, and
    // the zero-handle check makes repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_ClockDomainNodeModelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.entity.model.ClockDomainNodeModels this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.ClockDomainNodeModels value) {
    // Costs two native lookups, ContainsKey and then getitem, to produce the value.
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
      // The native size comes back as ulong and is narrowed to int here.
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
      // With an empty map no native iterator is created or destroyed.
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        // Count is read once, and the iterator is advanced exactly that many times before
        // destroy_iterator frees it, so the map is expected not to change during the walk.
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<la.avdecc.entity.model.ClockDomainNodeModels> Values {
    get {
      ICollection<la.avdecc.entity.model.ClockDomainNodeModels> vals = new List<la.avdecc.entity.model.ClockDomainNodeModels>();
      // Goes through the enumerator, so each value costs its own native lookup by key.
      foreach (KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    // Removes the key only when Contains matches, meaning the stored value is the same native
    // object as item.Value.
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> item) {
    // Values are matched by native handle, not by content, so a separate object with equal fields
    // is not reported as contained.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(item.Value).Handle) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 2, arrayIndex 3, array Length 4 gives 5 > 4, so this throws before anything
    // is written.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // A fresh key snapshot is taken, and each value is fetched from the map by key as its pair is
    // stored.
    IList<ushort> keyList = new List<ushort>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>> global::System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ushort,la.avdecc.entity.model.ClockDomainNodeModels>>.GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }

  public ClockDomainNodeModelMapEnumerator GetEnumerator() {
    return new ClockDomainNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// Creates a new empty native map that this wrapper owns.
  /// </summary>
  public ClockDomainNodeModelMap() : this(avdeccPINVOKE.new_ClockDomainNodeModelMap__SWIG_0(), true) {
  }

  public ClockDomainNodeModelMap(ClockDomainNodeModelMap other) : this(avdeccPINVOKE.new_ClockDomainNodeModelMap__SWIG_1(ClockDomainNodeModelMap.getCPtr(other)), true) {
    // The native copy may record an error; by this point the wrapper already holds whatever handle
    // the copy returned.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    return avdeccPINVOKE.ClockDomainNodeModelMap_size(swigCPtr);
  }

  private bool empty() {
    return avdeccPINVOKE.ClockDomainNodeModelMap_empty(swigCPtr);
  }

  public void Clear() {
    avdeccPINVOKE.ClockDomainNodeModelMap_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.ClockDomainNodeModels getitem(ushort key) {
    // The returned pointer is wrapped with cMemoryOwn false, so the new wrapper is not marked as
    // owning it.
    la.avdecc.entity.model.ClockDomainNodeModels ret = new la.avdecc.entity.model.ClockDomainNodeModels(avdeccPINVOKE.ClockDomainNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.ClockDomainNodeModels x) {
    // Only the handle of x is passed to the native side, and any error recorded there is rethrown
    // afterwards.
    avdeccPINVOKE.ClockDomainNodeModelMap_setitem(swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    return avdeccPINVOKE.ClockDomainNodeModelMap_ContainsKey(swigCPtr, key);
  }

  public void Add(ushort key, la.avdecc.entity.model.ClockDomainNodeModels value) {
    // Any error the native Add records is rethrown here as a .NET exception.
    avdeccPINVOKE.ClockDomainNodeModelMap_Add(swigCPtr, key, la.avdecc.entity.model.ClockDomainNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    return avdeccPINVOKE.ClockDomainNodeModelMap_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    // Each iterator created here has to be released with destroy_iterator, as Keys does.
    return avdeccPINVOKE.ClockDomainNodeModelMap_create_iterator_begin(swigCPtr);
  }

  private ushort get_next_key(IntPtr swigiterator) {
    // Returns the key at the iterator's position and advances it.
    return avdeccPINVOKE.ClockDomainNodeModelMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.ClockDomainNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }

  /// <summary>
  /// Walks a key snapshot taken at construction and fetches each value from the live map in
  /// MoveNext; the only modification check compares the map's Count with the count recorded at the
  /// start.
  /// </summary>
  public sealed class ClockDomainNodeModelMapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>>
  {
    private ClockDomainNodeModelMap collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ClockDomainNodeModelMapEnumerator(ClockDomainNodeModelMap collection) {
      collectionRef = collection;
      // Snapshot of the keys; later additions or removals are not reflected in it.
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels> Current
    {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Example with 3 keys: the third MoveNext leaves the index at 2, and the fourth returns
        // false, sets currentObject to null and leaves the index at 2, so Current then fails on
        // this check.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving on needs both a remaining key and an unchanged Count; for example, with a snapshot
      // of 3 keys and one key added since, Count 4 differs from 3, so this returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey = keyCollection[++currentIndex];
        // The value is read live from the map by key, not taken from the snapshot.
        currentObject = new KeyValuePair<ushort, la.avdecc.entity.model.ClockDomainNodeModels>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // State is cleared before the check, so the enumerator is back before the first element even
      // when Reset throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the position, because the enumerator holds no native resources of its own.
        currentIndex = -1;
        currentObject = null;
    }
  }
}
