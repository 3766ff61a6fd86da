#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native pair with a byte first and a uint second; each property access is a
/// native call, so no value is cached on the managed side.
/// </summary>
public class PullBaseFrequency : IDisposable {
  /// <summary>
  /// Native address held in a HandleRef, which keeps this wrapper reachable until a P/Invoke call
  /// using it returns, so the finalizer cannot delete the object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; false for borrowed
  /// pointers and after Dispose or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying; pass cMemoryOwn true only if no other holder
  /// will delete it, since an owning wrapper deletes it on Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PullBaseFrequency(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// rather than throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PullBaseFrequency obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: it throws if this wrapper does not own the memory, clears the flag
  /// before Dispose so the native object survives, and returns the original handle while the
  /// wrapper itself is left empty.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PullBaseFrequency obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called; Dispose(bool) ignores its argument, so this path does
  /// the same native cleanup.
  /// </summary>
  ~PullBaseFrequency() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance and testing for a zero handle make repeated or concurrent calls delete
  /// the native object at most once; every later call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that no second pass can delete the
          // same pointer again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_PullBaseFrequency(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own it, so any later member call
        // passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native pair with its native default values and owns it.
  /// </summary>
  public PullBaseFrequency() : this(avdeccEntityModelPINVOKE.new_PullBaseFrequency__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a native pair from the two values and owns it.
  /// </summary>
  public PullBaseFrequency(byte first, uint second) : this(avdeccEntityModelPINVOKE.new_PullBaseFrequency__SWIG_1(first, second), true) {
  }

  /// <summary>
  /// Native copy of other, owned by the new wrapper; a failure recorded by the native layer as a
  /// pending exception is rethrown once the constructor chain has run.
  /// </summary>
  public PullBaseFrequency(PullBaseFrequency other) : this(avdeccEntityModelPINVOKE.new_PullBaseFrequency__SWIG_2(PullBaseFrequency.getCPtr(other)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes go straight to the native field; the setter stores the byte unchanged.
  /// </summary>
  public byte first {
    set {
      avdeccEntityModelPINVOKE.PullBaseFrequency_first_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccEntityModelPINVOKE.PullBaseFrequency_first_get(swigCPtr);
      return ret;
    } 
  }

  public uint second {
    set {
      avdeccEntityModelPINVOKE.PullBaseFrequency_second_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccEntityModelPINVOKE.PullBaseFrequency_second_get(swigCPtr);
      return ret;
    } 
  }

}

/// <summary>
/// Managed ISet of ushort backed by a native set; each set operation takes one native call per
/// element of the other sequence, and enumeration works on a snapshot.
/// </summary>
public class RedundantStreamIndexSet : IDisposable, global::System.Collections.Generic.ISet< ushort >, global::System.Collections.Generic.ICollection< ushort >, System.Collections.Generic.IEnumerable< ushort >, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamIndexSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamIndexSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(RedundantStreamIndexSet obj) {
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

  ~RedundantStreamIndexSet() {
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
          avdeccEntityModelPINVOKE.delete_RedundantStreamIndexSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The explicit ICollection.Add discards the bool that the public Add returns from native code.
  /// </summary>
  void global::System.Collections.Generic.ICollection<ushort>.Add(ushort item) {
    Add(item);
  }

  /// <summary>
  /// getitem looks up the stored element equal to equalValue; any exception from that lookup is
  /// caught and reported as false with actualValue set to 0.
  /// </summary>
  public bool TryGetValue(ushort equalValue, out ushort actualValue) {
    try {
      actualValue = getitem(equalValue);
      return true;
    } catch {
      actualValue = (ushort)UInt16.MinValue;
      return false;
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// The native size is a ulong and is cast to int here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// Always false: Add, Remove and Clear all change the native set.
  /// </summary>
  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public void CopyTo(ushort[] array)
  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Checks run before anything is written; for example, with Count 3, arrayIndex 2 and an array of
  /// length 4, 2+3 is greater than 4, so it throws. Elements are written in the order of the
  /// enumeration snapshot.
  /// </summary>
  public void CopyTo(ushort[] array, int arrayIndex)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    foreach ( ushort x in this )
      array.SetValue(x, arrayIndex++);
  }

  /// <summary>
  /// Removes each value of other; values not in the set make Remove return false and are skipped.
  /// </summary>
  public void ExceptWith(System.Collections.Generic.IEnumerable< ushort > other) {
    foreach ( var v in other )
      Remove(v);
  }

  /// <summary>
  /// The native copy is needed because Clear empties this set before the loop. For example, this
  /// {1,2,3} and other [2,4] give a copy {1,2,3}, then an empty set, then only 2 is added, leaving
  /// {2}.
  /// </summary>
  public void IntersectWith(System.Collections.Generic.IEnumerable< ushort > other) {
    var self = new RedundantStreamIndexSet(this);
    Clear();
    foreach ( ushort b in other )
      if ( self.Contains(b) )
        Add(b);
  }


  /// <summary>
  /// Counts by walking the whole sequence, so every element of other is counted, including repeats.
  /// </summary>
  static int count_enum(global::System.Collections.Generic.IEnumerable< ushort > other) {
    int count = 0;
    foreach ( ushort o in other )
      count++;
    return count;
  }


  /// <summary>
  /// For example, this {1} and other [1,2]: IsSubsetOf finds an overlap of 1, which equals Count,
  /// and 1 &lt; 2, so the result is true.
  /// </summary>
  public bool IsProperSubsetOf(System.Collections.Generic.IEnumerable< ushort > other) {
    return (this.IsSubsetOf(other) && this.Count < count_enum(other) );
  }

  public bool IsProperSupersetOf(System.Collections.Generic.IEnumerable< ushort > other) {
    return (this.IsSupersetOf(other) && this.Count > count_enum(other) );
  }

  /// <summary>
  /// Counts how many elements of other are in this set and compares that count with Count. For
  /// example, this {1,2} and other [2,1,5] give an overlap of 2, so the result is true.
  /// </summary>
  public bool IsSubsetOf(System.Collections.Generic.IEnumerable< ushort > other) {
    int overlap = 0;
    foreach ( ushort o in other )
      if ( this.Contains(o) ) overlap++;
    return this.Count == overlap;
  }

  /// <summary>
  /// Stops at the first element of other that is missing here; an empty other gives true.
  /// </summary>
  public bool IsSupersetOf(System.Collections.Generic.IEnumerable< ushort > other) {
    foreach ( ushort o in other )
      if ( !this.Contains(o) ) return false;
    return true;
  }

  /// <summary>
  /// Stops at the first shared element; an empty other gives false.
  /// </summary>
  public bool Overlaps(System.Collections.Generic.IEnumerable< ushort > other) {
    foreach ( ushort o in other )
      if ( this.Contains(o) ) return true;
    return false;
  }

  /// <summary>
  /// This set must contain every element of other, and other must yield exactly Count elements.
  /// </summary>
  public bool SetEquals(System.Collections.Generic.IEnumerable< ushort > other) {
    return (this.IsSupersetOf(other) && this.Count == count_enum(other) );
  }

  /// <summary>
  /// A failed Remove means the value was absent, so it is added instead. For example, this {1,2}
  /// and other [2,3] give {1,3}.
  /// </summary>
  public void SymmetricExceptWith(System.Collections.Generic.IEnumerable< ushort > other) {
    foreach ( ushort o in other )
      if ( !this.Remove(o) )
        this.Add(o);
  }

  /// <summary>
  /// Add leaves values that are already present unchanged.
  /// </summary>
  public void UnionWith(System.Collections.Generic.IEnumerable< ushort > other) {
    foreach ( ushort o in other )
      this.Add(o);
  }

  /// <summary>
  /// Builds a fresh managed list each time it is read. For a non-empty set it opens one native
  /// iterator, calls get_next exactly Count times and then destroys the iterator. No iterator is
  /// created when Count is 0.
  /// </summary>
  private global::System.Collections.Generic.ICollection< ushort > Items {
    get {
      global::System.Collections.Generic.ICollection< ushort > items = new global::System.Collections.Generic.List< ushort >();
      int count = this.Count;
      if (count > 0) {
        var iter = create_iterator_begin();
        for ( int i = 0; i < count; i++ ) {
          items.Add(get_next(iter));
        }
        destroy_iterator(iter);
      }
      return items;
    }
  }

  /// <summary>
  /// All three GetEnumerator members return the same snapshot enumerator; foreach over the class
  /// binds to the public typed one.
  /// </summary>
  global::System.Collections.Generic.IEnumerator< ushort > global::System.Collections.Generic.IEnumerable< ushort >.GetEnumerator() {
    return new RedundantStreamIndexSetEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RedundantStreamIndexSetEnumerator(this);
  }
  public RedundantStreamIndexSetEnumerator GetEnumerator() {
    return new RedundantStreamIndexSetEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RedundantStreamIndexSetEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator< ushort > {
    /// <summary>
    /// Read only to compare the live Count with currentSize; values never come from here.
    /// </summary>
    private RedundantStreamIndexSet collectionRef;
    /// <summary>
    /// Snapshot of the elements copied from Items at construction; Current always reads from this
    /// list.
    /// </summary>
    private global::System.Collections.Generic.IList< ushort > ItemsCollection;
    /// <summary>
    /// -1 means MoveNext has not yet succeeded; otherwise it is the position in the snapshot.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current value; null means there is no current element, either before the first
    /// MoveNext or after a MoveNext that returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count when the enumerator was built; a different live Count is treated as a modification.
    /// </summary>
    private int currentSize;

    public RedundantStreamIndexSetEnumerator(RedundantStreamIndexSet collection) {
      collectionRef = collection;
      this.ItemsCollection = new global::System.Collections.Generic.List<ushort>(collection.Items);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first successful MoveNext and after any MoveNext that returned false,
    /// because either index -1 or a null currentObject is then seen.
    /// </summary>
    public ushort Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (ushort)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when the next index is below the live Count and that Count still equals the
    /// one at construction. For example, a snapshot of 3 followed by one Add gives a live Count of
    /// 4, so the move fails.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = this.ItemsCollection[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// The position is rewound before the size check, so even when this throws, the enumerator is
    /// already back at the start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the snapshot is a managed list, so no native iterator is held
    /// here.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native set owned by this wrapper.
  /// </summary>
  public RedundantStreamIndexSet() : this(avdeccEntityModelPINVOKE.new_RedundantStreamIndexSet__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of other; IntersectWith relies on it to keep the old contents while this set is
  /// cleared.
  /// </summary>
  public RedundantStreamIndexSet(RedundantStreamIndexSet other) : this(avdeccEntityModelPINVOKE.new_RedundantStreamIndexSet__SWIG_1(RedundantStreamIndexSet.getCPtr(other)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw native element count; Count and Items both depend on it.
  /// </summary>
  private ulong size() {
    return avdeccEntityModelPINVOKE.RedundantStreamIndexSet_size(swigCPtr);
  }

  private bool empty() {
    return avdeccEntityModelPINVOKE.RedundantStreamIndexSet_empty(swigCPtr);
  }

  public void Clear() {
    avdeccEntityModelPINVOKE.RedundantStreamIndexSet_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  public bool Add(ushort item) {
    bool ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_Add(swigCPtr, item);
    return ret;
  }

  public bool Contains(ushort item) {
    bool ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_Contains(swigCPtr, item);
    return ret;
  }

  public bool Remove(ushort item) {
    bool ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_Remove(swigCPtr, item);
    return ret;
  }

  /// <summary>
  /// Rethrows a pending native exception, which TryGetValue turns into false.
  /// </summary>
  private ushort getitem(ushort item) {
    ushort ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_getitem(swigCPtr, item);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native iterator handle that Items must pass to destroy_iterator when it is done.
  /// </summary>
  private global::System.IntPtr create_iterator_begin() {
    System.IntPtr ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the next element from the given iterator; Items never calls it more than Count times.
  /// </summary>
  private ushort get_next(System.IntPtr swigiterator) {
    ushort ret = avdeccEntityModelPINVOKE.RedundantStreamIndexSet_get_next(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(System.IntPtr swigiterator) {
    avdeccEntityModelPINVOKE.RedundantStreamIndexSet_destroy_iterator(swigCPtr, swigiterator);
  }

}

/// <summary>
/// Same shape as RedundantStreamIndexSet, but its elements are SamplingRate wrappers, passed to
/// native code by their native pointers. Add, Contains and Remove also rethrow pending native
/// exceptions.
/// </summary>
public class SamplingRateSet : IDisposable, global::System.Collections.Generic.ISet< la.avdecc.entity.model.SamplingRate >, global::System.Collections.Generic.ICollection< la.avdecc.entity.model.SamplingRate >, System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate >, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SamplingRateSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SamplingRateSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(SamplingRateSet obj) {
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

  ~SamplingRateSet() {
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
          avdeccEntityModelPINVOKE.delete_SamplingRateSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Discards the bool that the public Add returns.
  /// </summary>
  void global::System.Collections.Generic.ICollection<la.avdecc.entity.model.SamplingRate>.Add(la.avdecc.entity.model.SamplingRate item) {
    Add(item);
  }

  /// <summary>
  /// On any exception from the lookup, actualValue is null and the result is false.
  /// </summary>
  public bool TryGetValue(la.avdecc.entity.model.SamplingRate equalValue, out la.avdecc.entity.model.SamplingRate actualValue) {
    try {
      actualValue = getitem(equalValue);
      return true;
    } catch {
      actualValue = (la.avdecc.entity.model.SamplingRate)null;
      return false;
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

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

  public void CopyTo(la.avdecc.entity.model.SamplingRate[] array)
  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Stores the snapshot's wrapper objects in the array; they do not own their native memory.
  /// </summary>
  public void CopyTo(la.avdecc.entity.model.SamplingRate[] array, int arrayIndex)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    foreach ( la.avdecc.entity.model.SamplingRate x in this )
      array.SetValue(x, arrayIndex++);
  }

  public void ExceptWith(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    foreach ( var v in other )
      Remove(v);
  }

  /// <summary>
  /// Works on a native copy for the same reason as in RedundantStreamIndexSet, since Clear empties
  /// this set first.
  /// </summary>
  public void IntersectWith(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    var self = new SamplingRateSet(this);
    Clear();
    foreach ( la.avdecc.entity.model.SamplingRate b in other )
      if ( self.Contains(b) )
        Add(b);
  }


  static int count_enum(global::System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    int count = 0;
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      count++;
    return count;
  }


  public bool IsProperSubsetOf(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    return (this.IsSubsetOf(other) && this.Count < count_enum(other) );
  }

  public bool IsProperSupersetOf(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    return (this.IsSupersetOf(other) && this.Count > count_enum(other) );
  }

  public bool IsSubsetOf(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    int overlap = 0;
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      if ( this.Contains(o) ) overlap++;
    return this.Count == overlap;
  }

  public bool IsSupersetOf(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      if ( !this.Contains(o) ) return false;
    return true;
  }

  public bool Overlaps(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      if ( this.Contains(o) ) return true;
    return false;
  }

  public bool SetEquals(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    // This set must contain every element of other, and other must yield exactly Count elements.
    return (this.IsSupersetOf(other) && this.Count == count_enum(other) );
  }

  /// <summary>
  /// Each element of other is removed if it is present and added if it is absent.
  /// </summary>
  public void SymmetricExceptWith(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      if ( !this.Remove(o) )
        this.Add(o);
  }

  public void UnionWith(System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate > other) {
    foreach ( la.avdecc.entity.model.SamplingRate o in other )
      this.Add(o);
  }

  /// <summary>
  /// Every element in the returned list is a non-owning wrapper made by get_next.
  /// </summary>
  private global::System.Collections.Generic.ICollection< la.avdecc.entity.model.SamplingRate > Items {
    get {
      global::System.Collections.Generic.ICollection< la.avdecc.entity.model.SamplingRate > items = new global::System.Collections.Generic.List< la.avdecc.entity.model.SamplingRate >();
      int count = this.Count;
      if (count > 0) {
        var iter = create_iterator_begin();
        for ( int i = 0; i < count; i++ ) {
          items.Add(get_next(iter));
        }
        destroy_iterator(iter);
      }
      return items;
    }
  }

  global::System.Collections.Generic.IEnumerator< la.avdecc.entity.model.SamplingRate > global::System.Collections.Generic.IEnumerable< la.avdecc.entity.model.SamplingRate >.GetEnumerator() {
    return new SamplingRateSetEnumerator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SamplingRateSetEnumerator(this);
  }
  public SamplingRateSetEnumerator GetEnumerator() {
    return new SamplingRateSetEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SamplingRateSetEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator< la.avdecc.entity.model.SamplingRate > {
    private SamplingRateSet collectionRef;
    private global::System.Collections.Generic.IList< la.avdecc.entity.model.SamplingRate > ItemsCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public SamplingRateSetEnumerator(SamplingRateSet collection) {
      collectionRef = collection;
      // The snapshot holds the wrapper objects themselves, so Current returns those same
      // instances.
      this.ItemsCollection = new global::System.Collections.Generic.List<la.avdecc.entity.model.SamplingRate>(collection.Items);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public la.avdecc.entity.model.SamplingRate Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        // A null currentObject here means the last MoveNext failed or none has run yet.
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (la.avdecc.entity.model.SamplingRate)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Returns false as soon as the live Count differs from the Count at construction.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = this.ItemsCollection[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public SamplingRateSet() : this(avdeccEntityModelPINVOKE.new_SamplingRateSet__SWIG_0(), true) {
  }

  public SamplingRateSet(SamplingRateSet other) : this(avdeccEntityModelPINVOKE.new_SamplingRateSet__SWIG_1(SamplingRateSet.getCPtr(other)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong size() {
    return avdeccEntityModelPINVOKE.SamplingRateSet_size(swigCPtr);
  }

  private bool empty() {
    return avdeccEntityModelPINVOKE.SamplingRateSet_empty(swigCPtr);
  }

  public void Clear() {
    avdeccEntityModelPINVOKE.SamplingRateSet_Clear(swigCPtr);
  }

  /// <summary>
  /// A null item is sent as a zero pointer through getCPtr; any failure the native layer records is
  /// rethrown here.
  /// </summary>
  public bool Add(la.avdecc.entity.model.SamplingRate item) {
    bool ret = avdeccEntityModelPINVOKE.SamplingRateSet_Add(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(item));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(la.avdecc.entity.model.SamplingRate item) {
    // Membership is decided by the native set using the item's native pointer.
    bool ret = avdeccEntityModelPINVOKE.SamplingRateSet_Contains(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(item));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result; a pending native exception is rethrown before it is returned.
  /// </summary>
  public bool Remove(la.avdecc.entity.model.SamplingRate item) {
    bool ret = avdeccEntityModelPINVOKE.SamplingRateSet_Remove(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(item));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the returned pointer with ownership false, so disposing it never deletes the
  /// native element.
  /// </summary>
  private la.avdecc.entity.model.SamplingRate getitem(la.avdecc.entity.model.SamplingRate item) {
    la.avdecc.entity.model.SamplingRate ret = new la.avdecc.entity.model.SamplingRate(avdeccEntityModelPINVOKE.SamplingRateSet_getitem(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(item)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private global::System.IntPtr create_iterator_begin() {
    System.IntPtr ret = avdeccEntityModelPINVOKE.SamplingRateSet_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each element is wrapped without ownership, so these wrappers never delete what they point to.
  /// </summary>
  private la.avdecc.entity.model.SamplingRate get_next(System.IntPtr swigiterator) {
    la.avdecc.entity.model.SamplingRate ret = new la.avdecc.entity.model.SamplingRate(avdeccEntityModelPINVOKE.SamplingRateSet_get_next(swigCPtr, swigiterator), false);
    return ret;
  }

  /// <summary>
  /// Releases the native iterator that create_iterator_begin opened.
  /// </summary>
  private void destroy_iterator(System.IntPtr swigiterator) {
    avdeccEntityModelPINVOKE.SamplingRateSet_destroy_iterator(swigCPtr, swigiterator);
  }

}
