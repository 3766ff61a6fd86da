/*
 * Exposes a native map from ushort keys to StreamInputNode objects as a .NET IDictionary, and
 * forwards every read and write through avdeccControllerPINVOKE calls on the handle held in
 * swigCPtr. Keys are gathered by walking a native iterator for Count steps. Values and the nested
 * enumerator build on that key snapshot and then fetch each value by key. swigCMemOwn tracks who
 * owns the native map: Dispose and the finalizer delete it only when it is owned, and swigRelease
 * clears ownership before handing the pointer out.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StreamInputNodeMap : IDisposable, IDictionary<ushort, la.avdecc.controller.model.StreamInputNode>
{
  /// <summary>
  /// Handle to the native map, which every native call receives; it is reset to a zero handle after
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; it is cleared on deletion or release, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputNodeMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputNodeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputNodeMap obj) {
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

  ~StreamInputNodeMap() {
    // The finalizer takes the same path as Dispose, because Dispose(bool) does not branch on its
    // flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native map is already released, so the finalizer has nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls; once the handle is zero, later calls do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_StreamInputNodeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper from getitem, and both accessors rethrow any exception
  /// that the native call left pending.
  /// </summary>
  public la.avdecc.controller.model.StreamInputNode this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls on a hit (ContainsKey, then getitem); on a miss it sets value to null
  /// and returns false.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.controller.model.StreamInputNode value) {
      if (ContainsKey(key)) {
          value = this[key];
          return true;
      } else {
          value = null;
          return false;
      }
  }

  /// <summary>
  /// Asks the native map directly, without going through Count.
  /// </summary>
  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// The native size is a UInt64 narrowed to int.
  /// </summary>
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
  /// Builds a fresh managed List on each call: it starts a native iterator, calls get_next_key
  /// exactly Count times, then destroys the iterator. For keys 3 and 7 that is one begin, two next
  /// calls and one destroy, giving a two-item list in native order. An empty map creates no
  /// iterator, and changing the returned list does not touch the map.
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
  /// Uses the enumerator, so it takes a key snapshot and then does one native lookup per key.
  /// </summary>
  public ICollection<la.avdecc.controller.model.StreamInputNode> Values {
    get {
        ICollection<la.avdecc.controller.model.StreamInputNode> vals = new List<la.avdecc.controller.model.StreamInputNode>();
        foreach (KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when its stored value is the same native node as item.Value; otherwise it
  /// returns false and leaves the map unchanged.
  /// </summary>
  public bool Remove(KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Matches by native pointer, not by contents: two distinct wrappers over one native node count
  /// as equal, and a null item.Value gives a zero handle.
  /// </summary>
  public bool Contains(KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> item) {
    if (ContainsKey(item.Key) && la.avdecc.controller.model.StreamInputNode.getCPtr(this[item.Key]).Handle == la.avdecc.controller.model.StreamInputNode.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before any write, so a rejected call leaves the array untouched; for example
  /// Count 3, arrayIndex 2 and length 4 fails because 5 &gt; 4. Pairs are written at arrayIndex+i
  /// in key-snapshot order.
  /// </summary>
  public void CopyTo(KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>[] array, int arrayIndex) {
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
      array.SetValue(new KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>>.GetEnumerator() {
    return new StreamInputNodeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StreamInputNodeMapEnumerator(this);
  }

  /// <summary>
  /// Every GetEnumerator overload returns a new enumerator whose keys are fixed when it is created.
  /// </summary>
  public StreamInputNodeMapEnumerator GetEnumerator() {
    return new StreamInputNodeMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StreamInputNodeMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>>, IDisposable
  {
    /// <summary>
    /// Map used for the live value lookups and size checks.
    /// </summary>
    private StreamInputNodeMap collectionRef;
    /// <summary>
    /// Key snapshot taken at construction; MoveNext walks it by index.
    /// </summary>
    private IList<ushort> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, set to null whenever MoveNext returns false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared with the live Count to detect size changes.
    /// </summary>
    private int currentSize;

    public StreamInputNodeMapEnumerator(StreamInputNodeMap collection) {
      collectionRef = collection;
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A null here means the last MoveNext returned false.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when the next index is below the live Count and the Count still equals the
    /// snapshot size. For example, with size 2 and index 0 it moves to index 1 and fetches that
    /// value live, so replaced values are seen; after an insertion (Count 3) it returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, la.avdecc.controller.model.StreamInputNode>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the size check, so it is back at the start even when this
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Holds no native resource, so this only rewinds the position.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map that this wrapper owns.
  /// </summary>
  public StreamInputNodeMap() : this(avdeccControllerPINVOKE.new_StreamInputNodeMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native copy of other, then rethrows any exception that the native copy left
  /// pending.
  /// </summary>
  public StreamInputNodeMap(StreamInputNodeMap other) : this(avdeccControllerPINVOKE.new_StreamInputNodeMap__SWIG_1(StreamInputNodeMap.getCPtr(other)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt64 size() {
    UInt64 ret = avdeccControllerPINVOKE.StreamInputNodeMap_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = avdeccControllerPINVOKE.StreamInputNodeMap_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Existing enumerators will fail their size check on the next MoveNext.
  /// </summary>
  public void Clear() {
    avdeccControllerPINVOKE.StreamInputNodeMap_Clear(swigCPtr);
  }

  /// <summary>
  /// Each call makes a new wrapper with the ownership flag false, so two reads of one key give
  /// distinct objects with equal handles; Contains compares those handles.
  /// </summary>
  private la.avdecc.controller.model.StreamInputNode getitem(ushort key) {
    la.avdecc.controller.model.StreamInputNode ret = new la.avdecc.controller.model.StreamInputNode(avdeccControllerPINVOKE.StreamInputNodeMap_getitem(swigCPtr, key), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value is passed on as a zero handle; a pending native exception is rethrown.
  /// </summary>
  private void setitem(ushort key, la.avdecc.controller.model.StreamInputNode x) {
    avdeccControllerPINVOKE.StreamInputNodeMap_setitem(swigCPtr, key, la.avdecc.controller.model.StreamInputNode.getCPtr(x));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccControllerPINVOKE.StreamInputNodeMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(ushort key, la.avdecc.controller.model.StreamInputNode value) {
    avdeccControllerPINVOKE.StreamInputNodeMap_Add(swigCPtr, key, la.avdecc.controller.model.StreamInputNode.getCPtr(value));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result directly and does no pending-exception check.
  /// </summary>
  public bool Remove(ushort key) {
    bool ret = avdeccControllerPINVOKE.StreamInputNodeMap_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Keys is the only caller; each begin is paired there with destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccControllerPINVOKE.StreamInputNodeMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = avdeccControllerPINVOKE.StreamInputNodeMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccControllerPINVOKE.StreamInputNodeMap_destroy_iterator(swigCPtr, swigiterator);
  }

}
