/*
 * Wraps a native map from StreamOutputCounterValidFlagCalvetroSignalPresence keys to uint values
 * so it can be used as an IDictionary, with each lookup, insertion, removal and size query passed
 * to an avdeccPINVOKE call on the held handle. Keys go to native code as int and come back by
 * casting. Keys, Values, CopyTo and the nested enumerator build their results by listing keys
 * through a native iterator and then reading each value by key with the indexer. The ownership
 * flag set when the wrapper is built decides whether Dispose deletes the native map, and
 * swigRelease can give that duty to another holder.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class StreamOutputCountersCalvetroSignalPresence : IDisposable, IDictionary<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> {
  /// <summary>
  /// Native map pointer used by every call in this class; the HandleRef keeps this wrapper
  /// reachable during each native call, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native map; Dispose and swigRelease
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; no native copy is made, and cMemoryOwn says whether
  /// disposing deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCountersCalvetroSignalPresence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls such as the copy constructor receive a null
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputCountersCalvetroSignalPresence obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native map to the caller: it throws unless this wrapper owns it, clears ownership
  /// first so the following Dispose only zeroes the handle, then returns the handle captured before
  /// disposal. Null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputCountersCalvetroSignalPresence obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~StreamOutputCountersCalvetroSignalPresence() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_StreamOutputCountersCalvetroSignalPresence means a repeated
  /// call never frees the map again. The lock keeps a concurrent Dispose and finalizer-driven call
  /// from both freeing it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_StreamOutputCountersCalvetroSignalPresence(swigCPtr);
        }
        // The handle is zeroed even when the map was not owned, so later Dispose calls see a zero
        // handle and skip all work.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public uint this[la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// ContainsKey runs first so a missing key never reaches the getter; in that case value is 0 and
  /// the result false.
  /// </summary>
  public bool TryGetValue(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key, out uint value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(uint);
    return false;
  }

  public bool IsEmpty {
    get { return empty(); }
  }

  /// <summary>
  /// The native size is an unsigned 64-bit count, cast here to int.
  /// </summary>
  public int Count {
    get { return (int)size(); }
  }

  public bool IsReadOnly {
    get { return false; }
  }

  /// <summary>
  /// Count is read once and get_next_key is called that many times on one iterator, which is
  /// destroyed after the loop. If the map is empty, no iterator is created. Example: Count 3 gives
  /// three get_next_key calls, then one destroy_iterator.
  /// </summary>
  public ICollection<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence> Keys {
    get {
      ICollection<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence> keys = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence>();
      int size = this.Count;
      if (size > 0) {
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Built by enumerating this map, so values follow the key snapshot order and each needs one
  /// indexer lookup.
  /// </summary>
  public ICollection<uint> Values {
    get {
      ICollection<uint> vals = new List<uint>();
      foreach (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when the stored value equals the pair's value, as judged by Contains.
  /// </summary>
  public bool Remove(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Reads the stored value through the indexer and compares it with the pair's value.
  /// </summary>
  public bool Contains(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: copying a map of 3 into an array of length 5 at index 3 needs slots 3 to 5, so 3 +
    // 3 > 5 throws before anything is written.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are listed before copying, and each value is read by key while filling the array.
    IList<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence> keyList = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence currentKey = keyList[i];
      array.SetValue(new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence,uint>>.GetEnumerator() {
    return new StreamOutputCountersCalvetroSignalPresenceEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamOutputCountersCalvetroSignalPresenceEnumerator(this);
  }

  public StreamOutputCountersCalvetroSignalPresenceEnumerator GetEnumerator() {
    return new StreamOutputCountersCalvetroSignalPresenceEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StreamOutputCountersCalvetroSignalPresenceEnumerator : IEnumerator, IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>>
  {
    private StreamOutputCountersCalvetroSignalPresence collectionRef;
    /// <summary>
    /// Snapshot of the keys taken at construction; MoveNext indexes it by currentIndex.
    /// </summary>
    private IList<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence> keyCollection;
    /// <summary>
    /// Starts at -1, meaning no MoveNext yet, so Current throws until the first successful move.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size seen at construction, compared with the live Count on each MoveNext and Reset to notice
    /// that the map was resized.
    /// </summary>
    private int currentSize;

    public StreamOutputCountersCalvetroSignalPresenceEnumerator(StreamOutputCountersCalvetroSignalPresence collection) {
      collectionRef = collection;
      keyCollection = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>)currentObject;
      }
    }

    // IEnumerator
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when another key exists and the live Count still equals currentSize; then it
    /// fetches the value for the next snapshot key. Otherwise it clears currentObject so Current
    /// throws. For an empty map the first call returns false and the index stays -1.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence, uint>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The key snapshot is not rebuilt, so a map whose size changed cannot be enumerated again and
    /// Reset throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the enumerator's own position; the wrapped map is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// Builds a new native map and takes ownership of it.
  /// </summary>
  public StreamOutputCountersCalvetroSignalPresence() : this(avdeccPINVOKE.new_StreamOutputCountersCalvetroSignalPresence__SWIG_0(), true) {
  }

  /// <summary>
  /// Makes a native copy of other, or passes a zero handle when other is null, and rethrows any
  /// pending native exception right after the call.
  /// </summary>
  public StreamOutputCountersCalvetroSignalPresence(StreamOutputCountersCalvetroSignalPresence other) : this(avdeccPINVOKE.new_StreamOutputCountersCalvetroSignalPresence__SWIG_1(StreamOutputCountersCalvetroSignalPresence.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_Clear(swigCPtr);
  }

  private uint getitem(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key) {
    // A failed native lookup leaves a pending exception, rethrown on the next line in place of the
    // returned value.
    uint ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_getitem(swigCPtr, (int)key);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key, uint x) {
    avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key) {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  public void Add(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key, uint value) {
    // Add can fail in native code; that failure surfaces as the pending exception checked right
    // after the call.
    avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_Add(swigCPtr, (int)key, value);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence key) {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_Remove(swigCPtr, (int)key);
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_create_iterator_begin(swigCPtr);
    return ret;
  }

  private la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence get_next_key(global::System.IntPtr swigiterator) {
    // The native key value is cast straight to the enum type.
    la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence ret = (la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence)avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    avdeccPINVOKE.StreamOutputCountersCalvetroSignalPresence_destroy_iterator(swigCPtr, swigiterator);
  }

}
