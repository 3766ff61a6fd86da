/*
 * Presents a native map from UniqueIdentifier keys to AnsFileInfo values as a managed IDictionary.
 * Lookup, insertion, removal, size and clearing each call straight into atdeccAutomationPINVOKE,
 * and every keyed call rethrows a pending native exception. Listing the keys walks a native
 * iterator that is created, advanced Count times and then destroyed. Values, CopyTo and the nested
 * enumerator all build on that key list and then fetch each value through the indexer. Keys and
 * values handed out are wrappers that do not own their native memory, while the map itself uses
 * the same owned-handle disposal as AnsFileInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AnsFileInfos : IDisposable, IDictionary<la.avdecc.UniqueIdentifier, AnsFileInfo> {
  /// <summary>
  /// Handle to the native map, paired with the flag saying whether Dispose must delete it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsFileInfos(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsFileInfos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsFileInfos obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Transfers ownership: the flag is cleared before Dispose, so the native map survives and
      // its pointer goes to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AnsFileInfos() {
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
          atdeccAutomationPINVOKE.delete_AnsFileInfos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AnsFileInfo this[la.avdecc.UniqueIdentifier key] {
    get {
      // Each read builds a new AnsFileInfo wrapper, which does not own its memory, around the
      // pointer that getitem returns.
      return getitem(key);
    }
    set {
      // Passes the native pointer of value; a null value becomes a zero pointer.
      setitem(key, value);
    }
  }

  public bool TryGetValue(la.avdecc.UniqueIdentifier key, out AnsFileInfo value) {
    // Uses two native lookups, ContainsKey and then the indexer. A missing key yields null and
    // false.
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(AnsFileInfo);
    return false;
  }

  public int Count {
    get {
      // The native size is an unsigned 64-bit value and is cast to int here.
      return (int) size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<la.avdecc.UniqueIdentifier> Keys {
    get {
      ICollection<la.avdecc.UniqueIdentifier> keys = new List<la.avdecc.UniqueIdentifier>();
      int size = this.Count;
      // An empty map skips iterator creation entirely, so there is no iterator to destroy.
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        // Advances the native iterator exactly Count times, using a size read once before the
        // loop, so the map must keep its size during the walk.
        for (int i = 0; i < size ; i++) {
          keys.Add(get_next_key(iter));
        }
        // Frees the native iterator created above once every key has been read.
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<AnsFileInfo> Values {
    get {
      ICollection<AnsFileInfo> vals = new List<AnsFileInfo>();
      // Goes through the enumerator, which first snapshots all keys and then does one indexer
      // lookup per key.
      foreach (global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo> item) {
    // Removes only when the stored value is the same native object as item.Value, as decided by
    // Contains.
    if (Contains(item)) 
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo> item) {
    // Matches by native pointer identity, not by field values. A separate AnsFileInfo with
    // identical contents returns false.
    if (ContainsKey(item.Key) && AnsFileInfo.getCPtr(this[item.Key]).Handle == AnsFileInfo.getCPtr(item.Value).Handle) 
      return true;
    else 
      return false;
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>[] array, int arrayIndex) {
    if (array == null) 
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 3 and arrayIndex 3, at least 6 slots are needed, so an array of length 5
    // throws.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Snapshots the keys first and then fetches each value by key, so pairs are written in native
    // iteration order.
    IList<la.avdecc.UniqueIdentifier> keyList = new List<la.avdecc.UniqueIdentifier>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      la.avdecc.UniqueIdentifier currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// All three GetEnumerator forms return the same kind of key-snapshot enumerator.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier,AnsFileInfo>>.GetEnumerator() {
    return new AnsFileInfosEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AnsFileInfosEnumerator(this);
  }

  public AnsFileInfosEnumerator GetEnumerator() {
    return new AnsFileInfosEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class AnsFileInfosEnumerator : IEnumerator, IEnumerator<global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>>
  {
    private AnsFileInfos collectionRef;
    /// <summary>
    /// Keys captured at construction; MoveNext walks this list rather than the live map.
    /// </summary>
    private IList<la.avdecc.UniqueIdentifier> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken at construction. Any later change in size makes MoveNext stop.
    /// </summary>
    private int currentSize;

    public AnsFileInfosEnumerator(AnsFileInfos collection) {
      collectionRef = collection;
      keyCollection = new List<la.avdecc.UniqueIdentifier>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject is null whenever the last MoveNext did not advance.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>)currentObject;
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
      // Example: with 3 keys and currentIndex at 2, the test 3 < 3 fails and enumeration ends. If
      // the map has grown to 4 since construction, size != currentSize also fails.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        la.avdecc.UniqueIdentifier currentKey = keyCollection[currentIndex];
        // Each step does a native lookup for the snapshotted key, so the value reflects the map at
        // the time of MoveNext, not at construction.
        currentObject = new global::System.Collections.Generic.KeyValuePair<la.avdecc.UniqueIdentifier, AnsFileInfo>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is cleared before the size check, so even when Reset throws, the enumerator
      // is back before the first item.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Holds no native resources; only the position is cleared.
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates a new empty native map and owns it.
  /// </summary>
  public AnsFileInfos() : this(atdeccAutomationPINVOKE.new_AnsFileInfos__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a separate native map from other and owns it. A null other passes a zero pointer, and
  /// any native error is rethrown.
  /// </summary>
  public AnsFileInfos(AnsFileInfos other) : this(atdeccAutomationPINVOKE.new_AnsFileInfos__SWIG_1(AnsFileInfos.getCPtr(other)), true) {
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplies the unsigned native count that Count narrows.
  /// </summary>
  private ulong size() {
    return atdeccAutomationPINVOKE.AnsFileInfos_size(swigCPtr);
  }

  public bool empty() {
    return atdeccAutomationPINVOKE.AnsFileInfos_empty(swigCPtr);
  }

  public void Clear() {
    atdeccAutomationPINVOKE.AnsFileInfos_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own the value, so disposing it leaves the map entry in place.
  /// </summary>
  private AnsFileInfo getitem(la.avdecc.UniqueIdentifier key) {
    AnsFileInfo ret = new AnsFileInfo(atdeccAutomationPINVOKE.AnsFileInfos_getitem(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(key)), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(la.avdecc.UniqueIdentifier key, AnsFileInfo x) {
    atdeccAutomationPINVOKE.AnsFileInfos_setitem(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(key), AnsFileInfo.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(la.avdecc.UniqueIdentifier key) {
    bool ret = atdeccAutomationPINVOKE.AnsFileInfos_ContainsKey(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(key));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(la.avdecc.UniqueIdentifier key, AnsFileInfo val) {
    // Passes the native pointers of key and val. A native error raised during insertion is
    // rethrown right after the call.
    atdeccAutomationPINVOKE.AnsFileInfos_Add(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(key), AnsFileInfo.getCPtr(val));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result of removing by key.
  /// </summary>
  public bool Remove(la.avdecc.UniqueIdentifier key) {
    bool ret = atdeccAutomationPINVOKE.AnsFileInfos_Remove(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(key));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return atdeccAutomationPINVOKE.AnsFileInfos_create_iterator_begin(swigCPtr);
  }

  /// <summary>
  /// Advances swigiterator and wraps the key it yields without taking ownership. It is valid only
  /// between create_iterator_begin and destroy_iterator.
  /// </summary>
  private la.avdecc.UniqueIdentifier get_next_key(IntPtr swigiterator) {
    return new la.avdecc.UniqueIdentifier(atdeccAutomationPINVOKE.AnsFileInfos_get_next_key(swigCPtr, swigiterator), false);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.AnsFileInfos_destroy_iterator(swigCPtr, swigiterator);
  }
}
