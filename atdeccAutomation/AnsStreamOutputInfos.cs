/*
 * Presents a native map from ushort keys to stream output records as a .NET IDictionary. Count,
 * lookups, inserts and removals each go straight to the native map. Keys are listed by walking a
 * native iterator Count times. Enumeration snapshots those keys and then fetches each value by
 * key. Values handed out are non-owning wrappers, and this object deletes the native map on
 * Dispose only when it was built as the owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class AnsStreamOutputInfos : IDisposable, IDictionary<ushort, AnsStreamOutputInfo>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for the owning wrapper; when set, Dispose deletes the native map.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsStreamOutputInfos(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsStreamOutputInfos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsStreamOutputInfos obj) {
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

  ~AnsStreamOutputInfos() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a finalizer and an explicit Dispose from both deleting. The flag is cleared
    // first and the handle zeroed afterwards, so any later call finds nothing to do.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsStreamOutputInfos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AnsStreamOutputInfo this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, a key check and then the lookup. On a miss the out value is null and
  /// no lookup is attempted.
  /// </summary>
  public bool TryGetValue(ushort key, out AnsStreamOutputInfo value) {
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
      // The native size is an unsigned 64-bit value and is narrowed to int here.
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
        int count = Count;
        // The native iterator is created only when there is something to read. get_next_key is
        // then called exactly count times before the iterator is destroyed; for example, three
        // keys give three calls.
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

  public ICollection<AnsStreamOutputInfo> Values {
    get {
        ICollection<AnsStreamOutputInfo> vals = new List<AnsStreamOutputInfo>();
        // Goes through the enumerator, so each value costs one keyed native lookup.
        foreach (KeyValuePair<ushort, AnsStreamOutputInfo> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, AnsStreamOutputInfo> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ushort, AnsStreamOutputInfo> item) {
    // Removes the entry only when the key maps to the very same native object as item.Value.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<ushort, AnsStreamOutputInfo> item) {
    // Compares native addresses, not contents, so a separately built record with equal fields
    // gives false.
    if (ContainsKey(item.Key) && AnsStreamOutputInfo.getCPtr(this[item.Key]).Handle == AnsStreamOutputInfo.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<ushort, AnsStreamOutputInfo>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 2 with arrayIndex 3 into an array of length 4 would need slots 3 and 4.
    // Because 5 > 4, this throws before anything is written.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first, so positions in the array follow the native iteration order.
    IList<ushort> keyList = new List<ushort>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, AnsStreamOutputInfo>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, AnsStreamOutputInfo>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, AnsStreamOutputInfo>>.GetEnumerator() {
    return new AnsStreamOutputInfosEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AnsStreamOutputInfosEnumerator(this);
  }

  public AnsStreamOutputInfosEnumerator GetEnumerator() {
    return new AnsStreamOutputInfosEnumerator(this);
  }

  public sealed class AnsStreamOutputInfosEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, AnsStreamOutputInfo>>, IDisposable
  {
    private AnsStreamOutputInfos collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public AnsStreamOutputInfosEnumerator(AnsStreamOutputInfos collection) {
      collectionRef = collection;
      // Keys and Count are captured once here, and MoveNext compares the live Count with this
      // snapshot to notice changes.
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, AnsStreamOutputInfo> Current {
      get {
        // Any state without a loaded pair throws, including after MoveNext has returned false,
        // because that call clears the current pair.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, AnsStreamOutputInfo>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Stops when the next index would pass the live size or when the size differs from the
      // snapshot. For example, with a snapshot of 3 and one entry removed, the live size is 2 and
      // the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, AnsStreamOutputInfo>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check, so even when this throws, the enumerator is back
      // at the start.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Holds no native resources; disposing it only forgets the position.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private UInt64 size() {
    UInt64 ret = atdeccAutomationPINVOKE.AnsStreamOutputInfos_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    atdeccAutomationPINVOKE.AnsStreamOutputInfos_Clear(swigCPtr);
  }

  private AnsStreamOutputInfo getitem(ushort key) {
    // The wrapper is made with ownership false, so disposing it leaves the entry in the map.
    AnsStreamOutputInfo ret = new AnsStreamOutputInfo(atdeccAutomationPINVOKE.AnsStreamOutputInfos_getitem(swigCPtr, key), false);
    // An error recorded by the native call is rethrown here as a managed exception.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, AnsStreamOutputInfo x) {
    atdeccAutomationPINVOKE.AnsStreamOutputInfos_setitem(swigCPtr, key, AnsStreamOutputInfo.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = atdeccAutomationPINVOKE.AnsStreamOutputInfos_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, AnsStreamOutputInfo value) {
    // Checked for a recorded native error in the same way as getitem and setitem.
    atdeccAutomationPINVOKE.AnsStreamOutputInfos_Add(swigCPtr, key, AnsStreamOutputInfo.getCPtr(value));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = atdeccAutomationPINVOKE.AnsStreamOutputInfos_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = atdeccAutomationPINVOKE.AnsStreamOutputInfos_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = atdeccAutomationPINVOKE.AnsStreamOutputInfos_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.AnsStreamOutputInfos_destroy_iterator(swigCPtr, swigiterator);
  }

}

