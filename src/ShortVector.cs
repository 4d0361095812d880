/*
 * Wraps an unmanaged vector of 16-bit values, reached through an IntPtr held in a HandleRef, as a
 * managed IList<short>. Every operation passes the handle to a TTPINVOKE function. Afterwards, if
 * TTPINVOKE.SWIGPendingException reports a pending exception, it is retrieved and thrown, so
 * errors from the other side surface as managed exceptions once the call returns. swigCMemOwn
 * decides whether Dispose or the finalizer deletes the unmanaged object, and swigRelease hands
 * that duty to the caller. Bulk reads such as ToArray copy element by element, and the nested
 * enumerator reads through the indexer while comparing Count with the size it saw at the start.
 */
namespace ElriVik.TimeTagger {
  using global::System;
  using global::System.Runtime.InteropServices;

class ShortVector : IDisposable, global::System.Collections.IEnumerable
      , global::System.Collections.Generic.IList<short>
 {
  /// <summary>
  /// True when this wrapper must delete the unmanaged vector on disposal; it is cleared before the
  /// delete and by swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reset to IntPtr.Zero after disposal, which turns later Dispose calls into no-ops; HandleRef
  /// keeps this wrapper reachable for the duration of each interop call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true this instance becomes responsible for deleting the pointer; the public
  /// constructors, GetRange and Repeat all pass true.
  /// </summary>
  internal ShortVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper travel as a zero handle, as the copy constructor, AddRange, InsertRange
  /// and SetRange do with their arguments.
  /// </summary>
  internal static HandleRef getCPtr(ShortVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears swigCMemOwn before Dispose so the vector is not deleted, yet Dispose still zeroes this
  /// wrapper's handle, leaving the returned HandleRef as the only reference to it. Throws when this
  /// wrapper never owned the memory; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ShortVector obj) {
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
  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ShortVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both deleting, and the zero-handle check
  /// makes repeated calls do nothing. A non-owning wrapper only forgets its handle. The disposing
  /// flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ShortVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty owned vector via this() and appends each element; an element that is not
  /// a short fails the foreach cast with InvalidCastException.
  /// </summary>
  public ShortVector(global::System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (short element in c) {
      this.Add(element);
    }
  }

  public ShortVector(global::System.Collections.Generic.IEnumerable<short> c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (short element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Both conversions copy: an array becomes a new owning vector, and a vector becomes a new array
  /// through ToArray.
  /// </summary>
  public static implicit operator ShortVector(short[] i) {
    return new ShortVector(i);
  }

  public static implicit operator short[](ShortVector vector) {
    return vector.ToArray();
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public short this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    // Rejects negative values first, so the uint casts only see non-negative numbers. On a
    // 3-element vector, setting 5 reserves 5 and setting 2 throws.
    set {
      if (value < 0 || (uint)value < size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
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

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(short[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(short[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything. For example, index 2 with count 3 on a
  /// 4-element vector fails because 2+3 &gt; 4. Each element is then fetched with its own
  /// getitemcopy interop call.
  /// </summary>
  public void CopyTo(int index, short[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Only allocates; ToArray uses it to get an array sized to Count, which CopyTo then fills.
  /// </summary>
  public static MyT[] AllocateArray<MyT>(int count) {
    return(new MyT[count]);
  }

  public short[] ToArray()
  {
    short[] array = ShortVector.AllocateArray<short>(this.Count);
    this.CopyTo(array);
    return array;
  }

  global::System.Collections.Generic.IEnumerator<short> global::System.Collections.Generic.IEnumerable<short>.GetEnumerator()
  {
    return new ShortVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new ShortVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach over a ShortVector bind to it directly;
  /// the two explicit interface versions return the same kind of object.
  /// </summary>
  public ShortVectorEnumerator GetEnumerator()
  {
    return new ShortVectorEnumerator(this);
  }

  /// <summary>
  /// Each constructor that creates a new unmanaged vector claims ownership, and throws any
  /// exception left pending by the creation call.
  /// </summary>
  public ShortVector() : this(TTPINVOKE.new_ShortVector__SWIG_0(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShortVector(ShortVector other) : this(TTPINVOKE.new_ShortVector__SWIG_1(ShortVector.getCPtr(other)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TTPINVOKE.ShortVector_Clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(short x) {
    TTPINVOKE.ShortVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve work in uint; the public Count and Capacity cast the result to int.
  /// </summary>
  private uint size() {
    uint ret = TTPINVOKE.ShortVector_size(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.ShortVector_empty(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.ShortVector_capacity(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.ShortVector_reserve(swigCPtr, n);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed on without a local check; any range error comes back through the
  /// pending exception.
  /// </summary>
  public ShortVector(int capacity) : this(TTPINVOKE.new_ShortVector__SWIG_2(capacity), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private short getitemcopy(int index) {
    short ret = TTPINVOKE.ShortVector_getitemcopy(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private short getitem(int index) {
    short ret = TTPINVOKE.ShortVector_getitem(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, short val) {
    TTPINVOKE.ShortVector_setitem(swigCPtr, index, val);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ShortVector values) {
    TTPINVOKE.ShortVector_AddRange(swigCPtr, ShortVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null instead of a wrapper. Otherwise the returned vector owns its
  /// unmanaged copy and deletes it when disposed.
  /// </summary>
  public ShortVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.ShortVector_GetRange(swigCPtr, index, count);
    ShortVector ret = (cPtr == IntPtr.Zero) ? null : new ShortVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, short x) {
    TTPINVOKE.ShortVector_Insert(swigCPtr, index, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ShortVector values) {
    TTPINVOKE.ShortVector_InsertRange(swigCPtr, index, ShortVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TTPINVOKE.ShortVector_RemoveAt(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.ShortVector_RemoveRange(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with GetRange, a zero pointer gives null, and a non-zero one becomes an owning wrapper.
  /// </summary>
  public static ShortVector Repeat(short value, int count) {
    IntPtr cPtr = TTPINVOKE.ShortVector_Repeat(value, count);
    ShortVector ret = (cPtr == IntPtr.Zero) ? null : new ShortVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.ShortVector_Reverse__SWIG_0(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.ShortVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ShortVector values) {
    TTPINVOKE.ShortVector_SetRange(swigCPtr, index, ShortVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(short value) {
    bool ret = TTPINVOKE.ShortVector_Contains(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(short value) {
    int ret = TTPINVOKE.ShortVector_IndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(short value) {
    int ret = TTPINVOKE.ShortVector_LastIndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(short value) {
    bool ret = TTPINVOKE.ShortVector_Remove(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public sealed class ShortVectorEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<short>
    {
      /// <summary>
      /// Element values are read live from this vector, not from a snapshot.
      /// </summary>
      private ShortVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the boxed current element; null means the last MoveNext did not yield an element.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction, used to detect a change in size.
      /// </summary>
      private int currentSize;

      public ShortVectorEnumerator(ShortVector collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public short Current
      {
        get
        {
          // The order of the checks matters: not started, past the end, then no valid element
          // after a failed move.
          if (currentIndex == -1)
            throw new global::System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new global::System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new global::System.InvalidOperationException("Collection modified.");
          return (short)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current
      {
        get
        {
          return Current;
        }
      }

      public bool MoveNext()
      {
        int size = collectionRef.Count;
        // Advances only while the next index is in range and Count still equals the starting size.
        // For example, with 3 elements, adding one makes size 4, so the next call returns false
        // and clears currentObject, and Current then reports "Collection modified."
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay)
        {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        else
          currentObject = null;
        return moveOkay;
      }

      /// <summary>
      /// Rewinds first, then throws if Count has changed, so the enumerator is left rewound even
      /// when it throws.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new global::System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only rewinds the position; the enumerator holds no unmanaged resource of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

}

}
