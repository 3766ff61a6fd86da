/*
 * Exposes a native map from stream-output counter flags to 32-bit unsigned counts as a .NET
 * IDictionary, and forwards every read and write to avdeccPINVOKE calls on the handle held in
 * swigCPtr. Keys cross the boundary as int casts of the enum, and get_next_key casts them back.
 * Keys, Values, CopyTo and the nested enumerator all first copy the keys out through a native
 * iterator, then fetch each value by key through the indexer. swigCMemOwn tracks ownership of the
 * native object: Dispose or the finalizer deletes it only while that flag is set, and swigRelease
 * hands it to a caller instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class StreamOutputCounters17221 : IDisposable, IDictionary<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call that receives it. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native map; it is cleared before the
  /// delete so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposal deletes cPtr; pass false when the native map belongs to
  /// something else.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCounters17221(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing object to native code
  /// without checking for null first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputCounters17221 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the map;
  /// otherwise it clears swigCMemOwn so the following Dispose only zeroes the handle, and returns
  /// the handle it saved. A null argument yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputCounters17221 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StreamOutputCounters17221() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer or another thread, and the
  /// zero-handle test makes any second call a no-op. The disposing flag is not consulted, so both
  /// paths release the native map the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_StreamOutputCounters17221(swigCPtr);
        }
        // Detached whether or not it was deleted, so the wrapper no longer refers to the native
        // map after disposal.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors go straight to the native map; reads rethrow any exception the native side left
  /// pending.
  /// </summary>
  public uint this[la.avdecc.entity.StreamOutputCounterValidFlag17221 key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls, a ContainsKey test and then an indexer read; a missing key yields
  /// false and 0.
  /// </summary>
  public bool TryGetValue(la.avdecc.entity.StreamOutputCounterValidFlag17221 key, out uint value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(uint);
    return false;
  }

  public int Count {
    // The native size arrives as ulong and is cast to int.
    get { return (int)size(); }
  }

  public bool IsReadOnly {
    get { return false; }
  }

  /// <summary>
  /// Builds a fresh List on each call by walking a native iterator exactly Count times, one
  /// get_next_key per entry. An empty map skips creating the iterator, and the list is a copy, so
  /// later changes to the map do not appear in it.
  /// </summary>
  public ICollection<la.avdecc.entity.StreamOutputCounterValidFlag17221> Keys {
    get {
      ICollection<la.avdecc.entity.StreamOutputCounterValidFlag17221> keys = new List<la.avdecc.entity.StreamOutputCounterValidFlag17221>();
      int size = this.Count;
      if (size > 0) {
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        // Releases the iterator created above; each create_iterator_begin here is matched by
        // exactly one destroy.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through the enumerator, so it snapshots the keys and then does one native lookup per
  /// value; the result is a detached copy.
  /// </summary>
  public ICollection<uint> Values {
    get {
      ICollection<uint> vals = new List<uint>();
      foreach (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the stored count equals item.Value: with flag mapped to 5, Remove((flag, 5))
  /// deletes the entry and Remove((flag, 6)) returns false.
  /// </summary>
  public bool Remove(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Compares the count stored under item.Key with item.Value by value, reading it through the
  /// indexer.
  /// </summary>
  public bool Contains(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  /// <summary>
  /// Validates in this order: null array, negative index, rank, then room. With arrayIndex 2 and
  /// Count 3, a length-4 array fails because 2 + 3 &gt; 4, while a length-5 array receives pairs at
  /// 2, 3 and 4, in Keys order, each value fetched by its own indexer call.
  /// </summary>
  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    IList<la.avdecc.entity.StreamOutputCounterValidFlag17221> keyList = new List<la.avdecc.entity.StreamOutputCounterValidFlag17221>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      la.avdecc.entity.StreamOutputCounterValidFlag17221 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221,uint>>.GetEnumerator() {
    return new StreamOutputCounters17221Enumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamOutputCounters17221Enumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type so foreach binds to it directly; the two interface
  /// versions above build the same kind of object.
  /// </summary>
  public StreamOutputCounters17221Enumerator GetEnumerator() {
    return new StreamOutputCounters17221Enumerator(this);
  }

  /// <summary>
  /// Walks a key snapshot taken at construction and reads each value live from the map as it
  /// advances. It detects changes by comparing the map's current Count with the Count recorded at
  /// construction.
  /// </summary>
  public sealed class StreamOutputCounters17221Enumerator : IEnumerator, IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>>
  {
    private StreamOutputCounters17221 collectionRef;
    private IList<la.avdecc.entity.StreamOutputCounterValidFlag17221> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null after a failed MoveNext; Current reports null as a modified
    /// collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared against the live Count in MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public StreamOutputCounters17221Enumerator(StreamOutputCounters17221 collection) {
      collectionRef = collection;
      keyCollection = new List<la.avdecc.entity.StreamOutputCounterValidFlag17221>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checks run in order: not started (index -1), index past the recorded size, then no current
    /// pair.
    /// </summary>
    public KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index lies inside the map and the live Count still equals the
    /// recorded one. With 3 entries, indices 0, 1 and 2 succeed and the fourth call returns false.
    /// Each step does one native lookup, so a value changed under an existing key shows up in the
    /// pair.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        la.avdecc.entity.StreamOutputCounterValidFlag17221 currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlag17221, uint>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the count, so the enumerator is back at the start even when this
    /// throws; the key snapshot is not rebuilt.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears position state; the enumerator holds a managed key list and no native resources.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  private ulong size() {
    ulong ret = avdeccPINVOKE.StreamOutputCounters17221_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.StreamOutputCounters17221_Clear(swigCPtr);
  }

  /// <summary>
  /// The enum key crosses as its int value; an exception recorded by the native call is rethrown
  /// here before the value is returned.
  /// </summary>
  private uint getitem(la.avdecc.entity.StreamOutputCounterValidFlag17221 key) {
    uint ret = avdeccPINVOKE.StreamOutputCounters17221_getitem(swigCPtr, (int)key);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(la.avdecc.entity.StreamOutputCounterValidFlag17221 key, uint x) {
    avdeccPINVOKE.StreamOutputCounters17221_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(la.avdecc.entity.StreamOutputCounterValidFlag17221 key) {
    bool ret = avdeccPINVOKE.StreamOutputCounters17221_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// Any exception the native Add leaves pending is rethrown after the call.
  /// </summary>
  public void Add(la.avdecc.entity.StreamOutputCounterValidFlag17221 key, uint value) {
    avdeccPINVOKE.StreamOutputCounters17221_Add(swigCPtr, (int)key, value);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(la.avdecc.entity.StreamOutputCounterValidFlag17221 key) {
    bool ret = avdeccPINVOKE.StreamOutputCounters17221_Remove(swigCPtr, (int)key);
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = avdeccPINVOKE.StreamOutputCounters17221_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Keys calls this once per entry on the same iterator and casts each returned int back to the
  /// enum.
  /// </summary>
  private la.avdecc.entity.StreamOutputCounterValidFlag17221 get_next_key(global::System.IntPtr swigiterator) {
    la.avdecc.entity.StreamOutputCounterValidFlag17221 ret = (la.avdecc.entity.StreamOutputCounterValidFlag17221)avdeccPINVOKE.StreamOutputCounters17221_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    avdeccPINVOKE.StreamOutputCounters17221_destroy_iterator(swigCPtr, swigiterator);
  }

}
