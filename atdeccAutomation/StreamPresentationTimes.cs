/*
 * Exposes a native map from 16-bit keys to std.chrono.nanoseconds values as a .NET IDictionary,
 * forwarding each operation to atdeccAutomationPINVOKE through the pointer in swigCPtr. Values
 * read from the map come back as wrappers that do not own their native object. The map itself is
 * deleted on Dispose or finalization only while swigCMemOwn is true. Keys comes from a native
 * iterator walked exactly Count times, and Values, CopyTo and StreamPresentationTimesEnumerator
 * all reuse that snapshot with one lookup per key. Exceptions the native side records are rethrown
 * after getitem, setitem and Add.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StreamPresentationTimes : IDisposable, IDictionary<ushort, std.chrono.nanoseconds>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper must delete the native map. It is set from the constructor argument
  /// and cleared before any delete, so the delete is not repeated.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer created elsewhere. Passing true makes this wrapper delete it on Dispose. The
  /// HandleRef keeps this object reachable during each native call that uses it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPresentationTimes(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamPresentationTimes obj) {
    // A null wrapper yields a zero handle instead of throwing, which lets callers pass a missing
    // object to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamPresentationTimes obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first turns the following Dispose into a handle reset only. The native
      // map survives, and the returned handle carries responsibility for it to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamPresentationTimes() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises the finalizer thread with explicit Dispose calls. Once the handle is
    // zero, later calls do nothing, which keeps the native delete from running twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_StreamPresentationTimes(swigCPtr);
        }
        // Zeroing the handle also applies to non-owning wrappers, so later calls pass a null
        // pointer rather than an address the owner may have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public std.chrono.nanoseconds this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A present key costs two native round trips. An absent key gives null and false, and getitem is
  /// skipped.
  /// </summary>
  public bool TryGetValue(ushort key, out std.chrono.nanoseconds value) {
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
      // The native size is 64-bit. The unchecked int cast wraps values of 2^31 and above into
      // negative numbers, for example 2147483648 to -2147483648.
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
        // When the count is zero, no native iterator is created. Otherwise exactly count keys are
        // pulled from one iterator, which is then destroyed. The map must not change size between
        // reading Count and finishing the loop.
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

  public ICollection<std.chrono.nanoseconds> Values {
    get {
        ICollection<std.chrono.nanoseconds> vals = new List<std.chrono.nanoseconds>();
        // Each value is obtained through the enumerator, which calls getitem per key. The list
        // therefore holds non-owning wrappers in native iteration order.
        foreach (KeyValuePair<ushort, std.chrono.nanoseconds> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, std.chrono.nanoseconds> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ushort, std.chrono.nanoseconds> item) {
    // The pair is removed only when its value wraps the very native object stored under the key.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<ushort, std.chrono.nanoseconds> item) {
    // Identity test on native pointers: a nanoseconds wrapper created separately with the same
    // duration has a different address and does not match. A null value gives a zero handle and
    // never matches.
    if (ContainsKey(item.Key) && std.chrono.nanoseconds.getCPtr(this[item.Key]).Handle == std.chrono.nanoseconds.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<ushort, std.chrono.nanoseconds>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: an array of length 4 with arrayIndex 2 fits at most 2 entries. A map of 3 entries
    // gives 5 > 4 and throws before anything is written.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // The key snapshot is taken after validation, and each pair is written at arrayIndex plus its
    // position in that snapshot.
    IList<ushort> keyList = new List<ushort>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, std.chrono.nanoseconds>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, std.chrono.nanoseconds>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, std.chrono.nanoseconds>>.GetEnumerator() {
    return new StreamPresentationTimesEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamPresentationTimesEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete type so foreach on this class avoids interface
  /// boxing. The two explicit overloads serve IEnumerable callers.
  /// </summary>
  public StreamPresentationTimesEnumerator GetEnumerator() {
    return new StreamPresentationTimesEnumerator(this);
  }

  /// <summary>
  /// Built on a key snapshot plus the count taken at construction. MoveNext stops as soon as Count
  /// differs, so only a change in the number of entries counts as modification.
  /// </summary>
  public sealed class StreamPresentationTimesEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, std.chrono.nanoseconds>>, IDisposable
  {
    private StreamPresentationTimes collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StreamPresentationTimesEnumerator(StreamPresentationTimes collection) {
      collectionRef = collection;
      keyCollection = new List<ushort>(collection.Keys);
      // An index of -1 means the enumerator has not started.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, std.chrono.nanoseconds> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // When MoveNext has returned false, currentObject is null while the index stays valid, so
        // this check is what makes Current throw at that point.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, std.chrono.nanoseconds>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with 2 entries: the index moves to 0, then 1, and the third call fails because 2 <
      // 2 is false. Any change in Count since construction also fails the test immediately.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, std.chrono.nanoseconds>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the size check, so a thrown exception still leaves the
    /// enumerator before the first element. The old key list is reused.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the enumerator's position; the map is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates a native map through new_StreamPresentationTimes__SWIG_0 and takes ownership of it.
  /// </summary>
  public StreamPresentationTimes() : this(atdeccAutomationPINVOKE.new_StreamPresentationTimes__SWIG_0(), true) {
  }

  private UInt64 size() {
    UInt64 ret = atdeccAutomationPINVOKE.StreamPresentationTimes_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    atdeccAutomationPINVOKE.StreamPresentationTimes_Clear(swigCPtr);
  }

  private std.chrono.nanoseconds getitem(ushort key) {
    // The returned wrapper does not own its native object, so its Dispose leaves the map entry
    // alone. A native exception recorded during the call is rethrown once the wrapper exists.
    std.chrono.nanoseconds ret = new std.chrono.nanoseconds(atdeccAutomationPINVOKE.StreamPresentationTimes_getitem(swigCPtr, key), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, std.chrono.nanoseconds x) {
    // A null argument becomes a zero handle through getCPtr. Native errors are surfaced by the
    // pending-exception check that follows.
    atdeccAutomationPINVOKE.StreamPresentationTimes_setitem(swigCPtr, key, std.chrono.nanoseconds.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = atdeccAutomationPINVOKE.StreamPresentationTimes_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, std.chrono.nanoseconds value) {
    // Add checks for a recorded native exception, whereas ContainsKey and Remove return the native
    // result without that check.
    atdeccAutomationPINVOKE.StreamPresentationTimes_Add(swigCPtr, key, std.chrono.nanoseconds.getCPtr(value));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = atdeccAutomationPINVOKE.StreamPresentationTimes_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The iterator lifecycle is begin, get_next_key repeated Count times, then destroy, exactly as
  /// Keys drives it. Skipping destroy_iterator leaves the native iterator allocated.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = atdeccAutomationPINVOKE.StreamPresentationTimes_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = atdeccAutomationPINVOKE.StreamPresentationTimes_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.StreamPresentationTimes_destroy_iterator(swigCPtr, swigiterator);
  }

}

