/*
 * Presents a native map from 16-bit keys to AvdeccFixedString values as a .NET IDictionary, with
 * every read and write going through avdeccPINVOKE calls on the handle held in swigCPtr. Keys
 * comes from a native iterator walked Count times; the nested enumerator copies those keys once
 * and looks up each value by key as it steps. If Count changes during enumeration the walk stops.
 * swigCMemOwn controls whether Dispose or the finalizer deletes the native map, and swigRelease
 * moves that ownership to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The map is writable: IsReadOnly is false, and the indexer, Add, Remove and Clear all change the
/// native map.
/// </summary>
public class LocalizedStringMap : IDisposable, IDictionary<UInt16, la.avdecc.entity.model.AvdeccFixedString> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public LocalizedStringMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LocalizedStringMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the handle and ownership, leaving this wrapper disposed; null input gives a
  /// zero handle, a non-owning wrapper throws.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(LocalizedStringMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only zeroes the handle and does not
      // delete the native map.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~LocalizedStringMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls apart, and the zero-handle test makes any later call
    // do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_LocalizedStringMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go directly to the native map; every get builds a fresh wrapper around the
  /// native value.
  /// </summary>
  public la.avdecc.entity.model.AvdeccFixedString this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Two native calls, ContainsKey then getitem; an absent key yields null and false rather than an
  /// exception.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.AvdeccFixedString value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native size is an unsigned 64-bit value, narrowed to int here.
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
      // For an empty map no native iterator is created and an empty list is returned.
      if (size > 0) {
        // The iterator is advanced exactly size times, one key per entry in native order, and
        // destroyed once the walk is done.
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Gathered by enumerating this map, so the order matches Keys and each value costs one native
  /// lookup.
  /// </summary>
  public ICollection<la.avdecc.entity.model.AvdeccFixedString> Values {
    get {
      ICollection<la.avdecc.entity.model.AvdeccFixedString> vals = new List<la.avdecc.entity.model.AvdeccFixedString>();
      foreach(KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when it currently maps to the same native object as item.Value, otherwise
  /// returns false without change.
  /// </summary>
  public bool Remove(KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString> item) {
    // Equality is by native handle: an AvdeccFixedString with the same content but a different
    // native object does not match.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.AvdeccFixedString.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.AvdeccFixedString.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // For example, arrayIndex 1 with Count 4 needs slots 1 to 4, so an array of length 4 is
    // refused before any write.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // A key list is taken once and each value fetched by key, so pairs land in native iteration
    // order from arrayIndex.
    IList<UInt16> keyList = new List<UInt16>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt16 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>> IEnumerable<KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>>.GetEnumerator() {
    return new LocalizedStringMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LocalizedStringMapEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type so foreach can use it; every overload starts a fresh key
  /// snapshot.
  /// </summary>
  public LocalizedStringMapEnumerator GetEnumerator() {
    return new LocalizedStringMapEnumerator(this);
  }

  /// <summary>
  /// Steps through a key list copied at construction while reading values from the live map.
  /// </summary>
  public sealed class LocalizedStringMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>>
  {
    private LocalizedStringMap collectionRef;
    private IList<UInt16> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext or after Reset; otherwise the position in keyCollection of the
    /// current pair.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null when there is no valid pair to return.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction and compared on MoveNext and Reset to notice a size change.
    /// </summary>
    private int currentSize;

    public LocalizedStringMapEnumerator(LocalizedStringMap collection) {
      collectionRef = collection;
      keyCollection = new List<UInt16>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString> Current {
      get {
        // Checked in order: not started, index beyond the recorded size, then no current pair,
        // which is also how a failed MoveNext leaves it.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 2 entries, after index 1 the test 2 < 2 fails and false is returned; a live Count
      // that differs from currentSize ends the walk too, so only size changes are noticed.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt16 currentKey = keyCollection[currentIndex];
        // The value is read now from the live map using the snapshot key.
        currentObject = new KeyValuePair<UInt16, la.avdecc.entity.model.AvdeccFixedString>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is reset before the check, so a throw still leaves the enumerator at its start
      // state.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Resets position only; no native resource belongs to the enumerator.
      currentIndex = -1;
      currentObject = null;
    }
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.LocalizedStringMap_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.LocalizedStringMap_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.AvdeccFixedString getitem(ushort key) {
    // false builds the value wrapper without memory ownership; any native exception pending after
    // the lookup is thrown next.
    la.avdecc.entity.model.AvdeccFixedString ret = new la.avdecc.entity.model.AvdeccFixedString(avdeccPINVOKE.LocalizedStringMap_getitem(swigCPtr, key), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.AvdeccFixedString x) {
    // Only the native handle of x reaches the native map, so it gets the object that wrapper
    // refers to.
    avdeccPINVOKE.LocalizedStringMap_setitem(swigCPtr, key, la.avdecc.entity.model.AvdeccFixedString.getCPtr(x));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccPINVOKE.LocalizedStringMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, la.avdecc.entity.model.AvdeccFixedString value) {
    avdeccPINVOKE.LocalizedStringMap_Add(swigCPtr, key, la.avdecc.entity.model.AvdeccFixedString.getCPtr(value));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = avdeccPINVOKE.LocalizedStringMap_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccPINVOKE.LocalizedStringMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    // Each call moves the given native iterator one entry forward; Keys calls it once per entry
    // before destroy_iterator.
    ushort ret = avdeccPINVOKE.LocalizedStringMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccPINVOKE.LocalizedStringMap_destroy_iterator(swigCPtr, swigiterator);
  }
}
