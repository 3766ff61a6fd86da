/*
 * Wraps a native set of StreamIdentification values behind the generic ISet interface. Add,
 * Contains, Remove, Clear and size are single native calls, and the set algebra walks the other
 * sequence once per call. Enumeration goes through the nested enumerator. It copies every element
 * into a managed list with a native iterator when it is created, and afterwards checks only the
 * live count. The native set is deleted only while this wrapper owns it, and swigRelease can pass
 * that ownership to a caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native set of stream identifications. Membership and equality are decided by the
/// native Add, Contains and Remove. Every ISet operation below is built from those calls, one
/// element at a time.
/// </summary>
public class StreamIdentificationSet : IDisposable, ISet<la.avdecc.entity.model.StreamIdentification>, ICollection<la.avdecc.entity.model.StreamIdentification> , IEnumerable<la.avdecc.entity.model.StreamIdentification>
    {
      /// <summary>
      /// Pointer to the native set; zeroed by Dispose, including the Dispose inside swigRelease.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True while this wrapper must delete the native set; cleared before the delete and by
      /// swigRelease.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// The bool decides whether Dispose or the finalizer deletes the native set at cPtr.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public StreamIdentificationSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, which the native calls receive as a null pointer.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamIdentificationSet obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Transfers ownership out: saves the pointer, clears the flag, then disposes, which only
      /// zeroes the handle because the flag is already false. It throws ApplicationException when
      /// this wrapper does not own the memory, and a null argument yields a zero handle.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamIdentificationSet obj) {
        if (obj != null) {
        if (!obj.swigCMemOwn)
            throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Must come before Dispose, or Dispose would delete the native set being handed out.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
        } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }

      ~StreamIdentificationSet() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The lock stops concurrent Dispose calls from both deleting; once the handle is zero, later
      /// calls do nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              avdeccEntityModelPINVOKE.delete_StreamIdentificationSet(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Explicit, so the public Add that returns the native bool stays the one callers see; this
      /// version drops that bool.
      /// </summary>
      void System.Collections.Generic.ICollection<la.avdecc.entity.model.StreamIdentification>.Add(la.avdecc.entity.model.StreamIdentification item) {
        ((ISet<la.avdecc.entity.model.StreamIdentification>)this).Add(item);
      }
      /// <summary>
      /// Narrows the native ulong size to int with a plain cast.
      /// </summary>
      public int Count { get { return (int)size(); } }
      public bool IsReadOnly { get { return false; } }

      /// <summary>
      /// Checks the arguments before copying anything, then fills from arrayIndex in enumeration
      /// order. Example: length 5, arrayIndex 3 and Count 3 give 3+3=6&gt;5, so it throws
      /// ArgumentException.
      /// </summary>
      public void CopyTo(la.avdecc.entity.model.StreamIdentification[] array, int arrayIndex) {
        if (array == null) throw new ArgumentNullException("array");
        if (arrayIndex < 0) throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        if (array.Rank > 1) throw new ArgumentException("Multi dimensional array.", "array");
        if (arrayIndex+this.Count > array.Length) throw new ArgumentException("Number of elements to copy is too large.");

        // Uses the snapshot enumerator, so the copy reflects the set as it was when the loop
        // started.
        foreach (la.avdecc.entity.model.StreamIdentification x in this)
          array.SetValue(x, arrayIndex++);
      }

      /// <summary>
      /// Removes each item of other in turn; items this set lacks are skipped, because Remove just
      /// returns false.
      /// </summary>
      public void ExceptWith(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        foreach (la.avdecc.entity.model.StreamIdentification x in other)
          Remove(x);
      }

      /// <summary>
      /// Copies this set natively, clears this one, then re-adds each item of other that the copy
      /// held. Example: this {a,b,c} with other [b,d] leaves {b}. The local named otherAsSet holds
      /// the copy of this set, not of other.
      /// </summary>
      public void IntersectWith(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        StreamIdentificationSet otherAsSet = new StreamIdentificationSet(this);
        Clear();
        foreach (la.avdecc.entity.model.StreamIdentification x in other)
          if (otherAsSet.Contains(x)) Add(x);
      }

      /// <summary>
      /// Counts every item other yields, repeats included, by walking it once; no size shortcut is
      /// taken even for collections.
      /// </summary>
      private static int count_enum(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        int count = 0;
        foreach (la.avdecc.entity.model.StreamIdentification x in other)
          count++;
        return count;
      }

      /// <summary>
      /// Subset test plus a strict size check, which enumerates other twice. Example: this {a,b}
      /// with other [a,b,c]: the subset test passes and 2&lt;3, so the result is true.
      /// </summary>
      public bool IsProperSubsetOf(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        return IsSubsetOf(other) && Count < count_enum(other);
      }

      /// <summary>
      /// Superset test plus Count strictly above the number of items in other. Example: this
      /// {a,b,c} with other [a,b] gives true.
      /// </summary>
      public bool IsProperSupersetOf(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        return IsSupersetOf(other) && Count > count_enum(other);
      }

      /// <summary>
      /// Counts the items of other that this set contains and compares that with Count. Example:
      /// this {a,b} with other [c,a,b] counts 2 == 2, so true.
      /// </summary>
      public bool IsSubsetOf(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        int count = 0;
        foreach (la.avdecc.entity.model.StreamIdentification x in other) {
          if (Contains(x)) count++;
        }
        return count == Count;
      }

      /// <summary>
      /// Fails at the first item of other that this set lacks; an empty other returns true.
      /// </summary>
      public bool IsSupersetOf(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        foreach (la.avdecc.entity.model.StreamIdentification x in other) {
          if (!Contains(x)) return false;
        }
        return true;
      }

      /// <summary>
      /// Returns true at the first shared item; an empty other returns false.
      /// </summary>
      public bool Overlaps(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        foreach (la.avdecc.entity.model.StreamIdentification x in other) {
          if (Contains(x)) return true;
        }
        return false;
      }

      /// <summary>
      /// Equal when every item of other is contained and the counts match. Example: this {a,b} with
      /// other [b,a] gives true, and with other [a] gives false.
      /// </summary>
      public bool SetEquals(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        return IsSupersetOf(other) && Count == count_enum(other);
      }

      /// <summary>
      /// Remove's result decides each step: a present item is removed and an absent one is added.
      /// Example: this {a,b} with other [b,c] gives {a,c}.
      /// </summary>
      public void SymmetricExceptWith(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        foreach (la.avdecc.entity.model.StreamIdentification x in other) {
          if (!Remove(x))
            Add(x);
        }
      }

      /// <summary>
      /// Adds every item of other; the native Add decides what happens to items already present.
      /// </summary>
      public void UnionWith(IEnumerable<la.avdecc.entity.model.StreamIdentification> other) {
        foreach (la.avdecc.entity.model.StreamIdentification x in other) Add(x);
      }

      /// <summary>
      /// Builds a managed snapshot. It reads Count once, asks the native iterator for exactly that
      /// many elements, then destroys the iterator. An empty set creates no iterator at all.
      /// </summary>
      private ICollection<la.avdecc.entity.model.StreamIdentification> Items {
        get {
          ICollection<la.avdecc.entity.model.StreamIdentification> items = new List<la.avdecc.entity.model.StreamIdentification>();
          int count = Count;
          if (count > 0) {
            global::System.IntPtr iter = create_iterator_begin();
            for (int i=0; i<count; i++)
              items.Add(get_next(iter));
            destroy_iterator(iter);
          }
          return items;
        }
      }

      /// <summary>
      /// Each GetEnumerator variant builds a fresh enumerator, and so takes a fresh snapshot, per
      /// call.
      /// </summary>
      IEnumerator<la.avdecc.entity.model.StreamIdentification> global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.StreamIdentification>.GetEnumerator() {
        return new StreamIdentificationSetEnumerator(this);
      }

      IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new StreamIdentificationSetEnumerator(this);
      }

      /// <summary>
      /// The public overload returns the concrete enumerator type, which foreach over this class
      /// binds to.
      /// </summary>
      public StreamIdentificationSetEnumerator GetEnumerator() {
        return new StreamIdentificationSetEnumerator(this);
      }

      /// <summary>
      /// Creates a native set with no arguments and owns it.
      /// </summary>
      public StreamIdentificationSet() : this(avdeccEntityModelPINVOKE.new_StreamIdentificationSet__SWIG_0(), true) {
      }

      /// <summary>
      /// Copies other's native set into a new owned one; a null other passes a zero handle, and a
      /// pending native exception is rethrown.
      /// </summary>
      public StreamIdentificationSet(StreamIdentificationSet other) : this(avdeccEntityModelPINVOKE.new_StreamIdentificationSet__SWIG_1(StreamIdentificationSet.getCPtr(other)), true) {
        if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the native count as a ulong; Count narrows it.
      /// </summary>
      private ulong size() {
        return avdeccEntityModelPINVOKE.StreamIdentificationSet_size(swigCPtr);
      }

      public void Clear() {
        avdeccEntityModelPINVOKE.StreamIdentificationSet_Clear(swigCPtr);
      }

      /// <summary>
      /// Passes the item by handle and returns the native bool; a pending native exception is
      /// rethrown first.
      /// </summary>
      public bool Add(la.avdecc.entity.model.StreamIdentification item) {
        bool ret = avdeccEntityModelPINVOKE.StreamIdentificationSet_Add(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(item));
        if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Membership comes from the native set, not from managed Equals on the item.
      /// </summary>
      public bool Contains(la.avdecc.entity.model.StreamIdentification item) {
        bool ret = avdeccEntityModelPINVOKE.StreamIdentificationSet_Contains(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(item));
        if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native bool, which SymmetricExceptWith uses to decide whether to add instead.
      /// </summary>
      public bool Remove(la.avdecc.entity.model.StreamIdentification item) {
        bool ret = avdeccEntityModelPINVOKE.StreamIdentificationSet_Remove(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(item));
        if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns a raw iterator pointer that Items passes to get_next and then to destroy_iterator.
      /// </summary>
      private global::System.IntPtr create_iterator_begin() {
        return avdeccEntityModelPINVOKE.StreamIdentificationSet_create_iterator_begin(swigCPtr);
      }

      /// <summary>
      /// Each call yields the next element as a non-owning wrapper; Items bounds the number of
      /// calls by the Count it read.
      /// </summary>
      private la.avdecc.entity.model.StreamIdentification get_next(global::System.IntPtr swigiterator) {
        return new la.avdecc.entity.model.StreamIdentification(avdeccEntityModelPINVOKE.StreamIdentificationSet_get_next(swigCPtr, swigiterator), false);
      }

      /// <summary>
      /// Receives both the set handle and the iterator pointer that create_iterator_begin made.
      /// </summary>
      private void destroy_iterator(global::System.IntPtr swigiterator) {
        avdeccEntityModelPINVOKE.StreamIdentificationSet_destroy_iterator(swigCPtr, swigiterator);
      }

      /// <summary>
      /// Iterates over a managed copy taken at construction, and compares the live Count with the
      /// count recorded then.
      /// </summary>
      public sealed class StreamIdentificationSetEnumerator : IEnumerator, IEnumerator<la.avdecc.entity.model.StreamIdentification>
      {
        StreamIdentificationSet collectionRef;
        /// <summary>
        /// Snapshot of the elements, copied from Items when the enumerator is created.
        /// </summary>
        IList<la.avdecc.entity.model.StreamIdentification> ItemsCollection;
        /// <summary>
        /// Set to -1 before the first MoveNext; afterwards it holds the position in the snapshot.
        /// </summary>
        int currentIndex;
        /// <summary>
        /// Null before the first move, after a failed move, after Reset and after Dispose.
        /// </summary>
        object currentObject;
        /// <summary>
        /// Count at construction; any later difference makes MoveNext return false and Reset throw.
        /// </summary>
        int currentSize;

        /// <summary>
        /// Taking the snapshot costs one native iterator pass over the whole set.
        /// </summary>
        public StreamIdentificationSetEnumerator(StreamIdentificationSet collection) {
          collectionRef = collection;
          ItemsCollection = new List<la.avdecc.entity.model.StreamIdentification>(collection.Items);
          currentIndex = -1;
          currentObject = null;
          currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public la.avdecc.entity.model.StreamIdentification Current {
          // The checks run in order: not yet started, index past the recorded size, then the null
          // object left by a MoveNext that returned false.
          get {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new InvalidOperationException("Collection modified.");
            return (la.avdecc.entity.model.StreamIdentification)currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object IEnumerator.Current {
          get {
            return Current;
          }
        }

        /// <summary>
        /// Advances only while the next index fits and the live Count still equals the recorded
        /// size. Example: with a snapshot of 3, an Add makes Count 4, so the next MoveNext returns
        /// false. Only a change in count is noticed.
        /// </summary>
        public bool MoveNext() {
          int size = collectionRef.Count;
          bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
          if (moveOkay) {
            currentIndex++;
            // Elements come from the snapshot, so each step makes no native call beyond reading
            // Count.
            currentObject = ItemsCollection[currentIndex];
            return true;
          } else {
            currentObject = null;
            return false;
          }
        }

        /// <summary>
        /// Rewinds first and then throws if the count changed, so the enumerator is rewound even
        /// when Reset throws.
        /// </summary>
        public void Reset() {
          currentIndex = -1;
          currentObject = null;
          if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Only resets state; the native iterator was already destroyed when Items built the
        /// snapshot.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
      }
    }
