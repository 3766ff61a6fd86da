/*
 * Presents a native map from 16-bit keys to PtpPortNodeModels as an IDictionary. All operations
 * call straight into avdeccPINVOKE. Values read out are PtpPortNodeModels wrappers that do not own
 * their native objects. Keys copies every key through a native iterator. The nested enumerator
 * keeps that copy and looks each value up by key, so Values, CopyTo and foreach share that path.
 * Calls that copy, look up, store or add check for a pending native error afterwards and throw it
 * as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using la.avdecc.entity.model;

public class PtpPortNodeModelMap : IDisposable, IDictionary<UInt16, PtpPortNodeModels> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose frees the native map. It is false for wrappers around maps owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public PtpPortNodeModelMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpPortNodeModelMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpPortNodeModelMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PtpPortNodeModelMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so a second Dispose or a later finalizer
        // run cannot delete the map twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_PtpPortNodeModelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PtpPortNodeModels this[UInt16 key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A missing key sets value to null and returns false, and only an existing key triggers the
  /// getitem lookup.
  /// </summary>
  public bool TryGetValue(UInt16 key, out PtpPortNodeModels value) {
    if (this.ContainsKey(key)) {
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
      // The native size is a ulong, and this cast narrows it to int.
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
      int size = this.Count;
      // No iterator is created for an empty map, so destroy_iterator is only called on one that
      // was actually created.
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        // The loop is bounded by Count, not by an end test, and reads one key per call from the
        // same native iterator before releasing it.
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<PtpPortNodeModels> Values {
    get {
      ICollection<PtpPortNodeModels> vals = new List<PtpPortNodeModels>();
      // Goes through this map's own enumerator, so building the list costs one key walk plus one
      // native lookup per entry.
      foreach (KeyValuePair<UInt16, PtpPortNodeModels> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt16, PtpPortNodeModels> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<UInt16, PtpPortNodeModels> item) {
    // Both the key and the native identity of the value must match before the key is removed.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<UInt16, PtpPortNodeModels> item) {
    // Matches on the native pointer of the value. A separate PtpPortNodeModels object with the
    // same contents counts as a different value.
    if (ContainsKey(item.Key) && PtpPortNodeModels.getCPtr(this[item.Key]).Handle == PtpPortNodeModels.getCPtr(item.Value).Handle) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<UInt16, PtpPortNodeModels>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<UInt16, PtpPortNodeModels>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: 4 entries copied at arrayIndex 1 need length 5 or more, so an array of length 4
    // throws here.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Snapshots the keys first, then fetches one value per key into array positions arrayIndex,
    // arrayIndex+1, and so on.
    IList<UInt16> keyList = new List<UInt16>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt16 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt16, PtpPortNodeModels>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<UInt16, PtpPortNodeModels>> IEnumerable<KeyValuePair<UInt16, PtpPortNodeModels>>.GetEnumerator() {
    return new PtpPortNodeModelMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PtpPortNodeModelMapEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this concrete return type rather than to the explicit interface
  /// implementations above.
  /// </summary>
  public PtpPortNodeModelMapEnumerator GetEnumerator() {
    return new PtpPortNodeModelMapEnumerator(this);
  }

  public PtpPortNodeModelMap() : this(avdeccPINVOKE.new_PtpPortNodeModelMap__SWIG_0(), true) {
  }

  public PtpPortNodeModelMap(PtpPortNodeModelMap other) : this(avdeccPINVOKE.new_PtpPortNodeModelMap__SWIG_1(PtpPortNodeModelMap.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    return avdeccPINVOKE.PtpPortNodeModelMap_size(swigCPtr);
  }

  private bool empty() {
    return avdeccPINVOKE.PtpPortNodeModelMap_empty(swigCPtr);
  }

  public void Clear() {
    avdeccPINVOKE.PtpPortNodeModelMap_Clear(swigCPtr);
  }

  private PtpPortNodeModels getitem(UInt16 key) {
    // The wrapper is created with ownership false, so disposing a looked-up value never frees
    // native memory.
    PtpPortNodeModels ret = new PtpPortNodeModels(avdeccPINVOKE.PtpPortNodeModelMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(UInt16 key, PtpPortNodeModels x) {
    avdeccPINVOKE.PtpPortNodeModelMap_setitem(swigCPtr, key, PtpPortNodeModels.getCPtr(x));
    // Errors raised inside the native store are rethrown here as managed exceptions.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(UInt16 key) {
    return avdeccPINVOKE.PtpPortNodeModelMap_ContainsKey(swigCPtr, key);
  }

  public void Add(UInt16 key, PtpPortNodeModels value) {
    avdeccPINVOKE.PtpPortNodeModelMap_Add(swigCPtr, key, PtpPortNodeModels.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(UInt16 key) {
    return avdeccPINVOKE.PtpPortNodeModelMap_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return avdeccPINVOKE.PtpPortNodeModelMap_create_iterator_begin(swigCPtr);
  }

  private UInt16 get_next_key(IntPtr swigiterator) {
    return avdeccPINVOKE.PtpPortNodeModelMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.PtpPortNodeModelMap_destroy_iterator(swigCPtr, swigiterator);
  }

  /// <summary>
  /// Walks a key list copied when the enumerator is built, fetching each value from the map by key,
  /// and stops as soon as the map's Count differs from the recorded size.
  /// </summary>
  public sealed class PtpPortNodeModelMapEnumerator : IEnumerator<KeyValuePair<UInt16, PtpPortNodeModels>>
  , System.Collections.IEnumerator
  , IDisposable
  {
    private PtpPortNodeModelMap collectionRef;
    private IList<UInt16> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public PtpPortNodeModelMapEnumerator(PtpPortNodeModelMap collection) {
      collectionRef = collection;
      keyCollection = new List<UInt16>(collection.Keys);
      // Starting at -1 makes Current throw until the first successful MoveNext.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<UInt16, PtpPortNodeModels> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt16, PtpPortNodeModels>)currentObject;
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
      // Example: with a recorded size of 3, MoveNext advances to indexes 0, 1 and 2. It then
      // returns false, as it does at once if Count no longer equals 3.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt16 key = keyCollection[currentIndex];
        // Storing the pair as an object lets a null value mark the position as not yet valid.
        currentObject = new KeyValuePair<UInt16, PtpPortNodeModels>(key, collectionRef[key]);
        return moveOkay;
      } else {
        currentObject = null;
        return moveOkay;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Rewinds before comparing counts. The stored key list stays as it was, so a resized map
      // makes Reset throw.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only rewinds the position, because nothing native is held by the enumerator.
        currentIndex = -1;
        currentObject = null;
    }
  }

}
