/*
 * Wraps a native map from 16-bit keys to StreamIdentification values behind IDictionary, with
 * every operation delegated to atdeccAutomationPINVOKE through swigCPtr. Its only constructor
 * adopts an existing native pointer, and the caller decides through cMemoryOwn whether Dispose
 * deletes it. Lookups return StreamIdentification wrappers that do not own their native object.
 * Keys walks a native iterator exactly Count times, and Values, CopyTo and
 * TalkerIdentificationsEnumerator are all built on that key list followed by a lookup per key.
 * Native exceptions recorded during getitem, setitem or Add are rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TalkerIdentifications : IDisposable, IDictionary<ushort, la.avdecc.entity.model.StreamIdentification>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native map. It is cleared before deletion and by
  /// swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This is the only way to create an instance. It wraps a pointer obtained elsewhere, and
  /// cMemoryOwn decides whether Dispose deletes it. The HandleRef keeps this object alive for the
  /// duration of native calls that take it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TalkerIdentifications(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TalkerIdentifications obj) {
    // A null argument returns a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(TalkerIdentifications obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so only the handle is reset. The live pointer is
      // returned to the caller, who now owns it. A wrapper that never owned the map throws
      // instead.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~TalkerIdentifications() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The finalizer and explicit Dispose can race. The lock plus the zero-handle test means only
    // the first call acts. The disposing argument is ignored.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_TalkerIdentifications(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike, so a disposed wrapper only ever passes a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.entity.model.StreamIdentification this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A hit costs ContainsKey plus getitem. A miss returns false with a null value and skips
  /// getitem.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.entity.model.StreamIdentification value) {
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
      // The 64-bit native count is cast unchecked. A count of 2147483648 would read as
      // -2147483648, and Keys would then create no iterator at all.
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
        // An iterator is created only for a non-empty map, read exactly count times, then
        // destroyed. A size change between the Count read and the loop would make the iteration
        // disagree with count.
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

  public ICollection<la.avdecc.entity.model.StreamIdentification> Values {
    get {
        ICollection<la.avdecc.entity.model.StreamIdentification> vals = new List<la.avdecc.entity.model.StreamIdentification>();
        // Goes through the enumerator, so each value is a new non-owning wrapper fetched by key in
        // native iteration order.
        foreach (KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    // Contains must succeed first, which requires the pair's value to wrap the same native object
    // as the stored entry.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> item) {
    // Matching is by native address. A StreamIdentification created separately, even with
    // identical contents, has another address and fails. A null value becomes a zero handle and
    // fails too.
    if (ContainsKey(item.Key) && la.avdecc.entity.model.StreamIdentification.getCPtr(this[item.Key]).Handle == la.avdecc.entity.model.StreamIdentification.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: an array of length 10 with arrayIndex 8 and Count 3 gives 11 > 10, so the call
    // throws. With arrayIndex 7 the pairs land in slots 7 to 9.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Pairs are written in key-snapshot order, each value fetched again through the indexer.
    IList<ushort> keyList = new List<ushort>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      ushort currentKey = keyList[i];
      array.SetValue(new KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>.GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }

  /// <summary>
  /// The typed overload lets foreach avoid boxing. The explicit interface overloads return the same
  /// enumerator type.
  /// </summary>
  public TalkerIdentificationsEnumerator GetEnumerator() {
    return new TalkerIdentificationsEnumerator(this);
  }

  /// <summary>
  /// Holds a copy of the key list and the count taken at construction. MoveNext ends early whenever
  /// Count differs, so only changes in entry count are treated as modification.
  /// </summary>
  public sealed class TalkerIdentificationsEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>>, IDisposable
  {
    private TalkerIdentifications collectionRef;
    private IList<ushort> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public TalkerIdentificationsEnumerator(TalkerIdentifications collection) {
      collectionRef = collection;
      keyCollection = new List<ushort>(collection.Keys);
      // -1 places the enumerator before the first element.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Once MoveNext has returned false, currentObject is null while currentIndex still points
        // at the last element, so this check is the one that fires.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with 3 entries: the index steps to 0, 1 and 2, and the fourth call fails because 3
      // < 3 is false. A different Count from the one recorded at construction also fails at once.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, la.avdecc.entity.model.StreamIdentification>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared first, so the enumerator is rewound even when the count check
    /// throws. The key list is not refreshed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the enumerator's position; the underlying map stays as it is.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private UInt64 size() {
    UInt64 ret = atdeccAutomationPINVOKE.TalkerIdentifications_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    atdeccAutomationPINVOKE.TalkerIdentifications_Clear(swigCPtr);
  }

  private la.avdecc.entity.model.StreamIdentification getitem(ushort key) {
    // The StreamIdentification wrapper is built with ownership false, so disposing it does not
    // delete the stored entry. A native exception recorded during the call is thrown here.
    la.avdecc.entity.model.StreamIdentification ret = new la.avdecc.entity.model.StreamIdentification(atdeccAutomationPINVOKE.TalkerIdentifications_getitem(swigCPtr, key), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.entity.model.StreamIdentification x) {
    // getCPtr maps a null value to a zero handle before the native call. Any recorded native
    // exception is rethrown afterwards.
    atdeccAutomationPINVOKE.TalkerIdentifications_setitem(swigCPtr, key, la.avdecc.entity.model.StreamIdentification.getCPtr(x));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = atdeccAutomationPINVOKE.TalkerIdentifications_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, la.avdecc.entity.model.StreamIdentification value) {
    // Add checks for recorded native exceptions. ContainsKey and Remove pass the native bool
    // straight back.
    atdeccAutomationPINVOKE.TalkerIdentifications_Add(swigCPtr, key, la.avdecc.entity.model.StreamIdentification.getCPtr(value));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ushort key) {
    bool ret = atdeccAutomationPINVOKE.TalkerIdentifications_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Keys drives these helpers in a fixed order: one begin, Count calls to get_next_key, then one
  /// destroy to release the native iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = atdeccAutomationPINVOKE.TalkerIdentifications_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = atdeccAutomationPINVOKE.TalkerIdentifications_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    atdeccAutomationPINVOKE.TalkerIdentifications_destroy_iterator(swigCPtr, swigiterator);
  }

}

