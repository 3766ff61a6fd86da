/*
 * Wraps a native map from StreamOutputCounterValidFlagCalvetro12 keys to uint values behind the
 * IDictionary interface, and forwards each read and write to an avdeccPINVOKE call on the held
 * handle. Keys cross to native code as int and come back by casting to the enum. Keys, Values,
 * CopyTo and the nested enumerator first walk a native iterator to list the keys, then fetch each
 * value by key through the indexer. Dispose frees the native map only while the ownership flag set
 * at construction is still true, and swigRelease can pass that ownership to another holder.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class StreamOutputCountersCalvetro12 : IDisposable, IDictionary<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> {
  /// <summary>
  /// Native map pointer passed to every avdeccPINVOKE call; the HandleRef ties it to this wrapper
  /// so the wrapper stays alive while a call runs. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on dispose; cleared by Dispose and
  /// swigRelease so the map is deleted at most once from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose later
  /// deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCountersCalvetro12(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputCountersCalvetro12 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws unless this wrapper owns the map, clears the flag
  /// before Dispose so Dispose only zeroes the handle without deleting, then returns the old
  /// handle. A null argument yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputCountersCalvetro12 obj) {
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

  ~StreamOutputCountersCalvetro12() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, a zero handle means already disposed, so a second call does nothing. The
  /// disposing argument is not read; the finalizer path and Dispose() take the same steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_StreamOutputCountersCalvetro12(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public uint this[la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Checks ContainsKey first so the getter, which can rethrow a pending native exception, is only
  /// reached for a present key; a missing key gives 0 and false, at the cost of two native calls.
  /// </summary>
  public bool TryGetValue(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key, out uint value) {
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

  public int Count {
    get { return (int)size(); }
  }

  public bool IsReadOnly {
    get { return false; }
  }

  /// <summary>
  /// Reads Count first and calls get_next_key exactly that many times, so the iterator is created,
  /// advanced and destroyed in that order. With Count 0 no native iterator is created and an empty
  /// list returns.
  /// </summary>
  public ICollection<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12> Keys {
    get {
      ICollection<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12> keys = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12>();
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
  /// Goes through the enumerator, so values come in the order of the key snapshot and each one
  /// costs an indexer call.
  /// </summary>
  public ICollection<uint> Values {
    get {
      ICollection<uint> vals = new List<uint>();
      foreach (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Compares the stored value for the key with the pair's value; the key lookup goes through the
  /// indexer and so through getitem.
  /// </summary>
  public bool Contains(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: arrayIndex 2 and Count 3 need slots 2 to 4, so an array of length 4 is rejected
    // because 2 + 3 > 4.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    IList<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12> keyList = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12,uint>>.GetEnumerator() {
    return new StreamOutputCountersCalvetro12Enumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamOutputCountersCalvetro12Enumerator(this);
  }

  public StreamOutputCountersCalvetro12Enumerator GetEnumerator() {
    return new StreamOutputCountersCalvetro12Enumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StreamOutputCountersCalvetro12Enumerator : IEnumerator, IEnumerator<KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>>
  {
    private StreamOutputCountersCalvetro12 collectionRef;
    /// <summary>
    /// Keys listed once at construction; later steps index this list and fetch each value live from
    /// the map.
    /// </summary>
    private IList<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext stops when the live Count differs from it, which is how
    /// resizing is detected.
    /// </summary>
    private int currentSize;

    public StreamOutputCountersCalvetro12Enumerator(StreamOutputCountersCalvetro12 collection) {
      collectionRef = collection;
      keyCollection = new List<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>)currentObject;
      }
    }

    // IEnumerator
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example with two keys: the first call moves the index to 0, the second to 1, the third finds
    /// 2 &lt; 2 false, clears currentObject and leaves the index at 1, so Current then throws. If
    /// the live Count no longer equals currentSize, it returns false at once.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12, uint>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Only the index and current pair are reset; the key snapshot and currentSize stay as built,
    /// so a resized map makes Reset throw.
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


  /// <summary>
  /// Creates a new native map and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public StreamOutputCountersCalvetro12() : this(avdeccPINVOKE.new_StreamOutputCountersCalvetro12__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other map natively; a null argument passes a zero handle, and any exception raised
  /// by the native copy is rethrown right after the call.
  /// </summary>
  public StreamOutputCountersCalvetro12(StreamOutputCountersCalvetro12 other) : this(avdeccPINVOKE.new_StreamOutputCountersCalvetro12__SWIG_1(StreamOutputCountersCalvetro12.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    ulong ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccPINVOKE.StreamOutputCountersCalvetro12_Clear(swigCPtr);
  }

  private uint getitem(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key) {
    uint ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_getitem(swigCPtr, (int)key);
    // The native call reports failure by leaving a pending exception, which is rethrown here
    // instead of returning ret.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key, uint x) {
    avdeccPINVOKE.StreamOutputCountersCalvetro12_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key) {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  public void Add(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key, uint value) {
    avdeccPINVOKE.StreamOutputCountersCalvetro12_Add(swigCPtr, (int)key, value);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 key) {
    bool ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_Remove(swigCPtr, (int)key);
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    global::System.IntPtr ret = avdeccPINVOKE.StreamOutputCountersCalvetro12_create_iterator_begin(swigCPtr);
    return ret;
  }

  private la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 get_next_key(global::System.IntPtr swigiterator) {
    // The native key arrives as an integer and is cast back to the enum without checking that it
    // names a defined member.
    la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 ret = (la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12)avdeccPINVOKE.StreamOutputCountersCalvetro12_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(global::System.IntPtr swigiterator) {
    avdeccPINVOKE.StreamOutputCountersCalvetro12_destroy_iterator(swigCPtr, swigiterator);
  }

}
