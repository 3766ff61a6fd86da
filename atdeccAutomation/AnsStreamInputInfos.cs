/*
 * Exposes a native map with ushort keys and AnsStreamInputInfo values as a managed IDictionary,
 * forwarding its operations through atdeccAutomationPINVOKE on the handle in swigCPtr. swigCMemOwn
 * decides whether disposal deletes the native map, and swigRelease passes that ownership to the
 * caller. Keys walks a native iterator; the nested enumerator snapshots those keys and the count,
 * then fetches each value through the indexer, whose results are wrapped with the ownership
 * argument false.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class AnsStreamInputInfos : IDisposable, IDictionary<ushort, AnsStreamInputInfo>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a native pointer; cMemoryOwn tells whether this wrapper deletes the native map when
  /// disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsStreamInputInfos(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so callers can pass null through to native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsStreamInputInfos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller: clears ownership before Dispose so the native map is
  /// not deleted, then returns the pointer; a non-owning wrapper throws and null yields a zero
  /// handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsStreamInputInfos obj) {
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
  /// Finalizer path: runs the same release with disposing false, for wrappers never disposed.
  /// </summary>
  ~AnsStreamInputInfos() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native map only when owned, then zeroes the handle under a lock, so a second
  /// Dispose, or the finalizer after it, does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsStreamInputInfos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go to the native map; a failing native call surfaces as the pending exception
  /// rethrown by getitem or setitem.
  /// </summary>
  public AnsStreamInputInfo this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Checks ContainsKey first so a missing key returns false with null instead of reaching getitem;
  /// a present key costs two native lookups.
  /// </summary>
  public bool TryGetValue(ushort key, out AnsStreamInputInfo value) {
      if (ContainsKey(key)) {
          value = this[key];
          return true;
      } else {
          value = null;
          return false;
      }
  }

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
  /// Builds a fresh list on each call by stepping a native iterator Count times; an empty map never
  /// creates an iterator.
  /// </summary>
  public ICollection<ushort> Keys {
    get {
        ICollection<ushort> keys = new List<ushort>();
        int count = Count;
        if (count > 0) {
            IntPtr iter = create_iterator_begin();
            for (int i = 0; i < count; i++) {
                keys.Add(get_next_key(iter));
            }
            destroy_iterator(iter);
        }
        return keys;
    }
  }

  /// <summary>
  /// Values are gathered through the enumerator, so each one is a separate native lookup, in key
  /// order.
  /// </summary>
  public ICollection<AnsStreamInputInfo> Values {
    get {
        ICollection<AnsStreamInputInfo> vals = new List<AnsStreamInputInfo>();
        foreach (KeyValuePair<ushort, AnsStreamInputInfo> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, AnsStreamInputInfo> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when it maps to the same native object as item.Value, as Contains
  /// decides.
  /// </summary>
  public bool Remove(KeyValuePair<ushort, AnsStreamInputInfo> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<ushort, AnsStreamInputInfo> item) {
    // Values match by native pointer, not by content: two wrappers of the same native entry match,
    // equal copies do not.
    if (ContainsKey(item.Key) && AnsStreamInputInfo.getCPtr(this[item.Key]).Handle == AnsStreamInputInfo.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  /// <summary>
  /// Copies pairs in Keys order starting at arrayIndex, after checking the array is non-null,
  /// one-dimensional and large enough; for example, Count 3 into length 5 needs arrayIndex at most
  /// 2.
  /// </summary>
  public void CopyTo(KeyValuePair<ushort, AnsStreamInputInfo>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    IList<ushort> keyList = new List<ushort>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, AnsStreamInputInfo>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, AnsStreamInputInfo>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, AnsStreamInputInfo>>.GetEnumerator() {
    return new AnsStreamInputInfosEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AnsStreamInputInfosEnumerator(this);
  }

  public AnsStreamInputInfosEnumerator GetEnumerator() {
    return new AnsStreamInputInfosEnumerator(this);
  }

  /// <summary>
  /// Enumerates a snapshot of the keys taken at construction, fetching each value on MoveNext; a
  /// change in Count ends the walk.
  /// </summary>
  public sealed class AnsStreamInputInfosEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, AnsStreamInputInfo>>, IDisposable
  {
    private AnsStreamInputInfos collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public AnsStreamInputInfosEnumerator(AnsStreamInputInfos collection) {
      collectionRef = collection;
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      // currentSize records Count at the start; MoveNext and Reset compare against it to detect
      // changes.
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, AnsStreamInputInfo> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, AnsStreamInputInfo>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while keys remain and Count still equals the count at the start; e.g. with 2
      // keys, the third call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, AnsStreamInputInfo>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds to before the first key but keeps the old key snapshot; it throws if Count changed
    /// since the enumerator was made.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private UInt64 size() {
    UInt64 ret = atdeccAutomationPINVOKE.AnsStreamInputInfos_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    atdeccAutomationPINVOKE.AnsStreamInputInfos_Clear(swigCPtr);
  }

  private AnsStreamInputInfo getitem(ushort key) {
    AnsStreamInputInfo ret = new AnsStreamInputInfo(atdeccAutomationPINVOKE.AnsStreamInputInfos_getitem(swigCPtr, key), false);
    // Native errors are recorded as a pending exception and rethrown here after the call returns.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, AnsStreamInputInfo x) {
    atdeccAutomationPINVOKE.AnsStreamInputInfos_setitem(swigCPtr, key, AnsStreamInputInfo.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = atdeccAutomationPINVOKE.AnsStreamInputInfos_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, AnsStreamInputInfo value) {
    atdeccAutomationPINVOKE.AnsStreamInputInfos_Add(swigCPtr, key, AnsStreamInputInfo.getCPtr(value));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = atdeccAutomationPINVOKE.AnsStreamInputInfos_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = atdeccAutomationPINVOKE.AnsStreamInputInfos_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = atdeccAutomationPINVOKE.AnsStreamInputInfos_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.AnsStreamInputInfos_destroy_iterator(swigCPtr, swigiterator);
  }

}

