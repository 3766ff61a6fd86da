/*
 * Exposes a native map from 16-bit keys to PtpInstanceTree objects through IDictionary. Every read
 * and write goes straight to the native map through avdeccPINVOKE, and lookups return
 * PtpInstanceTree wrappers that do not own their native objects. Keys walks a native iterator into
 * a managed list. The nested enumerator snapshots that list and fetches each value by key as it
 * advances, so Values, CopyTo and foreach all rest on Keys plus one lookup per key. Native errors
 * from copy, lookup, store and add come back as managed exceptions after the call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using la.avdecc.entity.model;

public class PtpInstanceTreeMap : IDisposable, IDictionary<UInt16, PtpInstanceTree> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. A wrapper built with false only views a map whose
  /// memory it does not own.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public PtpInstanceTreeMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpInstanceTreeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpInstanceTreeMap obj) {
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

  ~PtpInstanceTreeMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_PtpInstanceTreeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PtpInstanceTree this[UInt16 key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then getitem. A missing key yields null and false
  /// without calling getitem at all.
  /// </summary>
  public bool TryGetValue(UInt16 key, out PtpInstanceTree value) {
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
      // size() returns a ulong, and the cast narrows it to the int that ICollection.Count
      // requires.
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
      // An empty map never creates a native iterator.
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        // Reads exactly Count keys from one iterator and then releases it. The result is a managed
        // copy, so later changes to the map do not affect it.
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<PtpInstanceTree> Values {
    get {
      ICollection<PtpInstanceTree> vals = new List<PtpInstanceTree>();
      // Each value costs one native lookup. For example, three entries mean one key walk plus
      // three getitem calls.
      foreach (KeyValuePair<UInt16, PtpInstanceTree> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt16, PtpInstanceTree> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<UInt16, PtpInstanceTree> item) {
    // Removes the key only when it maps to the same native object as item.Value, as decided by
    // Contains.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<UInt16, PtpInstanceTree> item) {
    // Compares native pointers, not contents. A different PtpInstanceTree holding equal data does
    // not match, and a null value gives a zero handle.
    if (ContainsKey(item.Key) && PtpInstanceTree.getCPtr(this[item.Key]).Handle == PtpInstanceTree.getCPtr(item.Value).Handle) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<UInt16, PtpInstanceTree>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<UInt16, PtpInstanceTree>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3, arrayIndex 2 and array length 4 give 5 > 4, so this throws before writing
    // anything.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Takes a key snapshot first, then performs one indexer lookup per key to fill consecutive
    // slots starting at arrayIndex.
    IList<UInt16> keyList = new List<UInt16>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt16 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt16, PtpInstanceTree>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<UInt16, PtpInstanceTree>> IEnumerable<KeyValuePair<UInt16, PtpInstanceTree>>.GetEnumerator() {
    return new PtpInstanceTreeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PtpInstanceTreeMapEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator type, which foreach picks over the
  /// explicit interface versions.
  /// </summary>
  public PtpInstanceTreeMapEnumerator GetEnumerator() {
    return new PtpInstanceTreeMapEnumerator(this);
  }

  public PtpInstanceTreeMap() : this(avdeccPINVOKE.new_PtpInstanceTreeMap__SWIG_0(), true) {
  }

  public PtpInstanceTreeMap(PtpInstanceTreeMap other) : this(avdeccPINVOKE.new_PtpInstanceTreeMap__SWIG_1(PtpInstanceTreeMap.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    return avdeccPINVOKE.PtpInstanceTreeMap_size(swigCPtr);
  }

  private bool empty() {
    return avdeccPINVOKE.PtpInstanceTreeMap_empty(swigCPtr);
  }

  public void Clear() {
    avdeccPINVOKE.PtpInstanceTreeMap_Clear(swigCPtr);
  }

  private PtpInstanceTree getitem(UInt16 key) {
    // Passing false means the returned wrapper does not own the native tree, so disposing it never
    // deletes anything.
    PtpInstanceTree ret = new PtpInstanceTree(avdeccPINVOKE.PtpInstanceTreeMap_getitem(swigCPtr, key), false);
    // Native errors are recorded as pending during the call and rethrown here as managed
    // exceptions.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(UInt16 key, PtpInstanceTree x) {
    avdeccPINVOKE.PtpInstanceTreeMap_setitem(swigCPtr, key, PtpInstanceTree.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(UInt16 key) {
    return avdeccPINVOKE.PtpInstanceTreeMap_ContainsKey(swigCPtr, key);
  }

  public void Add(UInt16 key, PtpInstanceTree value) {
    avdeccPINVOKE.PtpInstanceTreeMap_Add(swigCPtr, key, PtpInstanceTree.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(UInt16 key) {
    return avdeccPINVOKE.PtpInstanceTreeMap_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return avdeccPINVOKE.PtpInstanceTreeMap_create_iterator_begin(swigCPtr);
  }

  private UInt16 get_next_key(IntPtr swigiterator) {
    return avdeccPINVOKE.PtpInstanceTreeMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.PtpInstanceTreeMap_destroy_iterator(swigCPtr, swigiterator);
  }

  /// <summary>
  /// Iterates over a key snapshot taken at construction and looks up each value as it moves. A
  /// change in the map's Count counts as a modification.
  /// </summary>
  public sealed class PtpInstanceTreeMapEnumerator : IEnumerator<KeyValuePair<UInt16, PtpInstanceTree>>
  , System.Collections.IEnumerator
  , IDisposable
  {
    private PtpInstanceTreeMap collectionRef;
    private IList<UInt16> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public PtpInstanceTreeMapEnumerator(PtpInstanceTreeMap collection) {
      collectionRef = collection;
      keyCollection = new List<UInt16>(collection.Keys);
      // -1 marks the position before the first element. Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<UInt16, PtpInstanceTree> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt16, PtpInstanceTree>)currentObject;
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
      // Stops when the snapshot runs out or when Count differs from the count recorded at
      // construction. For example, with 2 entries, MoveNext succeeds for indexes 0 and 1 and then
      // returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt16 key = keyCollection[currentIndex];
        // The pair is boxed into currentObject so that Current can detect an unset position by its
        // null value.
        currentObject = new KeyValuePair<UInt16, PtpInstanceTree>(key, collectionRef[key]);
        return moveOkay;
      } else {
        currentObject = null;
        return moveOkay;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check, and the key snapshot is not rebuilt. If Count
      // has changed, Reset throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // The enumerator holds no native resources, so disposing it only rewinds its position.
        currentIndex = -1;
        currentObject = null;
    }
  }

}
