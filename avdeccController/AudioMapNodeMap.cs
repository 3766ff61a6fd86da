/*
 * Gives C# an IDictionary view over a native map from ushort keys to AudioMapNode. Each dictionary
 * call is forwarded to avdeccControllerPINVOKE with the handle in swigCPtr. Key listing walks a
 * native iterator for exactly Count steps into a managed list. Values, CopyTo and enumeration then
 * look up each key through the indexer. The nested enumerator captures keys and size up front and
 * ends early if the live size changes. Nodes handed out by the indexer never own their native
 * pointer, while the map's own native object is deleted on Dispose only when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class AudioMapNodeMap : IDisposable, IDictionary<ushort, la.avdecc.controller.model.AudioMapNode>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMapNodeMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMapNodeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioMapNodeMap obj) {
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

  ~AudioMapNodeMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock so that an explicit Dispose and the finalizer cannot both call
  /// delete_AudioMapNodeMap. A zero handle means the work is already done.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_AudioMapNodeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go through getitem and setitem, and both raise any exception left pending by
  /// the native side.
  /// </summary>
  public la.avdecc.controller.model.AudioMapNode this[ushort key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A missing key returns false with null, without touching getitem. A present key means one
  /// ContainsKey call plus one getitem call.
  /// </summary>
  public bool TryGetValue(ushort key, out la.avdecc.controller.model.AudioMapNode value) {
      if (ContainsKey(key)) {
          value = this[key];
          return true;
      } else {
          value = null;
          return false;
      }
  }

  /// <summary>
  /// The native size is UInt64 and is cast down to int here.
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
  /// Produces a fresh copy per access. It opens a native iterator, reads Count keys from it and
  /// destroys it; an empty map opens none. For example, 4 entries mean 4 get_next_key calls.
  /// Changes made to the map afterwards are not reflected in the returned list.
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
  /// Built by enumerating the map, so it performs one Keys walk and one getitem per entry, and each
  /// collected node is non-owning.
  /// </summary>
  public ICollection<la.avdecc.controller.model.AudioMapNode> Values {
    get {
        ICollection<la.avdecc.controller.model.AudioMapNode> vals = new List<la.avdecc.controller.model.AudioMapNode>();
        foreach (KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode> pair in this) {
            vals.Add(pair.Value);
        }
        return vals;
    }
  }

  public void Add(KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only if Contains confirms that the key maps to the very same native node as
  /// item.Value.
  /// </summary>
  public bool Remove(KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Identity is decided by comparing native handles: a wrapper over the same node matches, while
  /// an equal-looking node elsewhere does not. A null value yields a zero handle through getCPtr.
  /// </summary>
  public bool Contains(KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode> item) {
    if (ContainsKey(item.Key) && la.avdecc.controller.model.AudioMapNode.getCPtr(this[item.Key]).Handle == la.avdecc.controller.model.AudioMapNode.getCPtr(item.Value).Handle)
      return true;
    else
      return false;
  }

  /// <summary>
  /// All checks happen before any write. For example, with Count 2 and a 4-element array,
  /// arrayIndex 2 is accepted (2+2=4) and arrayIndex 3 is rejected.
  /// </summary>
  public void CopyTo(KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>[] array, int arrayIndex) {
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
      // Each element gets a newly fetched non-owning node, stored at arrayIndex+i following the
      // order of Keys.
      array.SetValue(new KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>> System.Collections.Generic.IEnumerable<KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>>.GetEnumerator() {
    return new AudioMapNodeMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AudioMapNodeMapEnumerator(this);
  }

  /// <summary>
  /// As a public method, this lets foreach over the concrete map use AudioMapNodeMapEnumerator
  /// directly.
  /// </summary>
  public AudioMapNodeMapEnumerator GetEnumerator() {
    return new AudioMapNodeMapEnumerator(this);
  }

  /// <summary>
  /// Holds a snapshot of the keys and the size taken at construction, and reads each value from the
  /// live map only when MoveNext reaches it.
  /// </summary>
  public sealed class AudioMapNodeMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>>, IDisposable
  {
    private AudioMapNodeMap collectionRef;
    private IList<ushort> keyCollection;
    /// <summary>
    /// Starts at -1; Current refuses to return a value until MoveNext has advanced it.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair; it is set to null when MoveNext returns false, which makes Current
    /// throw.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public AudioMapNodeMapEnumerator(AudioMapNodeMap collection) {
      collectionRef = collection;
      keyCollection = new List<ushort>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing requires both another snapshot key and an unchanged live Count. With 3 keys, the
      // fourth call returns false. Edits that keep the size the same, such as an Add followed by a
      // Remove, go unnoticed.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        ushort currentKey;
        currentIndex++;
        currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<ushort, la.avdecc.controller.model.AudioMapNode>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Restarts from the same key snapshot. The index and current pair are cleared before a size
    /// mismatch is reported.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the position; nothing native is held by the enumerator.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private UInt64 size() {
    UInt64 ret = avdeccControllerPINVOKE.AudioMapNodeMap_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    avdeccControllerPINVOKE.AudioMapNodeMap_Clear(swigCPtr);
  }

  private la.avdecc.controller.model.AudioMapNode getitem(ushort key) {
    // Wraps the native pointer without ownership, so disposing the returned node leaves the map's
    // entry intact.
    la.avdecc.controller.model.AudioMapNode ret = new la.avdecc.controller.model.AudioMapNode(avdeccControllerPINVOKE.AudioMapNodeMap_getitem(swigCPtr, key), false);
    // Checks for a pending native exception before returning, so a native failure throws instead
    // of handing back a wrapper.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(ushort key, la.avdecc.controller.model.AudioMapNode x) {
    avdeccControllerPINVOKE.AudioMapNodeMap_setitem(swigCPtr, key, la.avdecc.controller.model.AudioMapNode.getCPtr(x));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(ushort key) {
    bool ret = avdeccControllerPINVOKE.AudioMapNodeMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// Only the value's handle crosses to native code. An error recorded there is rethrown by the
  /// following check.
  /// </summary>
  public void Add(ushort key, la.avdecc.controller.model.AudioMapNode value) {
    avdeccControllerPINVOKE.AudioMapNodeMap_Add(swigCPtr, key, la.avdecc.controller.model.AudioMapNode.getCPtr(value));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is returned as is, with no pending-exception check afterwards.
  /// </summary>
  public bool Remove(ushort key) {
    bool ret = avdeccControllerPINVOKE.AudioMapNodeMap_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = avdeccControllerPINVOKE.AudioMapNodeMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Keys calls this repeatedly with one iterator, once per entry, relying on each call to yield
  /// the next key.
  /// </summary>
  private ushort get_next_key(IntPtr swigiterator) {
    ushort ret = avdeccControllerPINVOKE.AudioMapNodeMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    avdeccControllerPINVOKE.AudioMapNodeMap_destroy_iterator(swigCPtr, swigiterator);
  }

}

