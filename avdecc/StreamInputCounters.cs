/*
 * Presents a native map from StreamInputCounterValidFlag to uint counter values as a mutable
 * IDictionary. Every read, write and count goes straight to the native map through avdeccPINVOKE,
 * with the flag passed as an int, and the wrapper caches nothing except during enumeration. Keys
 * are gathered by walking a native iterator exactly Count times. Values, CopyTo and the nested
 * enumerator build on that key list and fetch each value with a separate indexer lookup. getitem
 * and Add rethrow any error the native call recorded as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class StreamInputCounters : IDisposable, IDictionary<la.avdecc.entity.StreamInputCounterValidFlag, uint> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputCounters(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputCounters obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputCounters obj) {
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

  ~StreamInputCounters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_StreamInputCounters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors go to native code. The getter uses getitem, which can rethrow a recorded native
  /// error, and the setter uses setitem, which writes without that check.
  /// </summary>
  public uint this[la.avdecc.entity.StreamInputCounterValidFlag key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, a ContainsKey probe and then the indexer, so a missing key yields
  /// false with value 0 instead of reaching getitem.
  /// </summary>
  public bool TryGetValue(la.avdecc.entity.StreamInputCounterValidFlag key, out uint value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(uint);
    return false;
  }

  public int Count {
    get { return (int)size(); }
  }

  public bool IsReadOnly {
    get { return false; }
  }

  /// <summary>
  /// Builds a fresh List on each call rather than a live view, so later changes to the map do not
  /// show up in the returned collection.
  /// </summary>
  public ICollection<la.avdecc.entity.StreamInputCounterValidFlag> Keys {
    get {
      ICollection<la.avdecc.entity.StreamInputCounterValidFlag> keys = new List<la.avdecc.entity.StreamInputCounterValidFlag>();
      int size = this.Count;
      if (size > 0) {
        // The native iterator is advanced once per key, bounded by the Count read just before, and
        // destroyed after the loop; an empty map never creates one.
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through the enumerator, so this costs one key walk plus one native lookup per entry.
  /// </summary>
  public ICollection<uint> Values {
    get {
      ICollection<uint> vals = new List<uint>();
      foreach (KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the stored count equals item.Value. A pair with the right key but a
  /// different number leaves the map unchanged and returns false.
  /// </summary>
  public bool Remove(KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Compares by value, since counters are plain uints: a key holding 7 matches the pair (key, 7)
  /// but not (key, 8).
  /// </summary>
  public bool Contains(KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  /// <summary>
  /// All checks run before any write, so a too-small array throws without a partial copy. With 3
  /// entries, arrayIndex 2 and an array of length 4 give 2 + 3 = 5 &gt; 4, so it throws.
  /// </summary>
  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are snapshotted first, and each value is then read by its own native lookup and written
    // at arrayIndex + i.
    IList<la.avdecc.entity.StreamInputCounterValidFlag> keyList = new List<la.avdecc.entity.StreamInputCounterValidFlag>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      la.avdecc.entity.StreamInputCounterValidFlag currentKey = keyList[i];
      array.SetValue(new KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag,uint>>.GetEnumerator() {
    return new StreamInputCountersEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamInputCountersEnumerator(this);
  }

  public StreamInputCountersEnumerator GetEnumerator() {
    return new StreamInputCountersEnumerator(this);
  }

  /// <summary>
  /// Walks a snapshot of the keys taken at construction and reads each value live from the map. A
  /// change is detected only when the live count differs from the count at the start, so a change
  /// that keeps the count the same is not reported as a modification.
  /// </summary>
  public sealed class StreamInputCountersEnumerator : IEnumerator, IEnumerator<KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>>
  {
    private StreamInputCounters collectionRef;
    private IList<la.avdecc.entity.StreamInputCounterValidFlag> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StreamInputCountersEnumerator(StreamInputCounters collection) {
      collectionRef = collection;
      keyCollection = new List<la.avdecc.entity.StreamInputCounterValidFlag>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first MoveNext. It also throws once MoveNext has returned false, because
    /// currentObject is then null.
    /// </summary>
    public KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Succeeds only while another key remains and the live count still equals the starting count.
    /// With 3 entries the fourth call returns false, and after a removal the next call returns
    /// false at once.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        la.avdecc.entity.StreamInputCounterValidFlag currentKey = keyCollection[currentIndex];
        // The value is fetched from native code at this step, not when the snapshot was taken, so
        // it reflects writes made during enumeration.
        currentObject = new KeyValuePair<la.avdecc.entity.StreamInputCounterValidFlag, uint>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking, so the position is reset even when the count mismatch throws; the
    /// key snapshot is not retaken.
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


  public StreamInputCounters() : this(avdeccPINVOKE.new_StreamInputCounters__SWIG_0(), true) {
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.StreamInputCounters_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.StreamInputCounters_Clear(swigCPtr);
  }

  /// <summary>
  /// Any error recorded by the native call is thrown here before ret is returned.
  /// </summary>
  private uint getitem(la.avdecc.entity.StreamInputCounterValidFlag key) {
    uint ret = avdeccPINVOKE.StreamInputCounters_getitem(swigCPtr, (int)key);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(la.avdecc.entity.StreamInputCounterValidFlag key, uint x) {
    avdeccPINVOKE.StreamInputCounters_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(la.avdecc.entity.StreamInputCounterValidFlag key) {
    bool ret = avdeccPINVOKE.StreamInputCounters_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// Unlike the indexer setter, Add checks for a recorded native error after the call and rethrows
  /// it.
  /// </summary>
  public void Add(la.avdecc.entity.StreamInputCounterValidFlag key, uint value) {
    avdeccPINVOKE.StreamInputCounters_Add(swigCPtr, (int)key, value);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(la.avdecc.entity.StreamInputCounterValidFlag key) {
    bool ret = avdeccPINVOKE.StreamInputCounters_Remove(swigCPtr, (int)key);
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = avdeccPINVOKE.StreamInputCounters_create_iterator_begin(swigCPtr);
    return ret;
  }

  private la.avdecc.entity.StreamInputCounterValidFlag get_next_key(global::System.IntPtr swigiterator) {
    la.avdecc.entity.StreamInputCounterValidFlag ret = (la.avdecc.entity.StreamInputCounterValidFlag)avdeccPINVOKE.StreamInputCounters_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    avdeccPINVOKE.StreamInputCounters_destroy_iterator(swigCPtr, swigiterator);
  }

}
