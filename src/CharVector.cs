/*
 * Wraps an unmanaged vector of signed bytes behind the IList<sbyte> surface. Every element
 * operation passes the handle in swigCPtr to a TTPINVOKE function, then checks
 * TTPINVOKE.SWIGPendingException and throws any exception that call left pending. swigCMemOwn
 * decides whether Dispose or the finalizer deletes the unmanaged vector. The delete runs at most
 * once, and the handle is zeroed afterwards. Conversions to and from sbyte[] copy one element per
 * call through Add and getitemcopy. The nested enumerator records the element count when it is
 * created, so it can detect changes in size during a walk.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

internal class CharVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<sbyte> {
  /// <summary>
  /// Unmanaged vector handle. HandleRef keeps this wrapper reachable while a call that uses it is
  /// running. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the unmanaged vector itself. It is false for a pointer
  /// merely borrowed, and after ownership has been released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. cMemoryOwn tells Dispose whether it may
  /// delete that pointer.
  /// </summary>
  internal CharVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CharVector obj) {
    // A null wrapper maps to a zero handle, so the unmanaged function receives a null pointer
    // instead of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the unmanaged vector to the caller. It throws if this wrapper never owned
  /// the vector.
  /// </summary>
  internal static HandleRef swigRelease(CharVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the vector being handed over. The saved ptr still holds the live address.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

/// <summary>
/// Finalizer path. It uses the same Dispose(bool) as an explicit Dispose, with disposing set to
/// false.
/// </summary>
~CharVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The unmanaged memory is already released at this point, so the finalizer would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises disposal. A second call sees the zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot reach the
          // delete even if this one is interrupted.
          swigCMemOwn = false;
          TTPINVOKE.delete_CharVector(swigCPtr);
        }
        // The handle is zeroed whether or not the vector was owned. Any later call therefore
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for an empty owned vector, then appends element by
  /// element. foreach casts each object to sbyte, so an element that is not a boxed sbyte throws
  /// InvalidCastException.
  /// </summary>
  public CharVector(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (sbyte element in c) {
      this.Add(element);
    }
  }

  public CharVector(System.Collections.Generic.IEnumerable<sbyte> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (sbyte element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Copies the array into a new owned vector. For example, new sbyte[]{1,2,3} becomes three Add
  /// calls. A null array reaches the constructor as null and throws ArgumentNullException.
  /// </summary>
  public static implicit operator CharVector(sbyte[] i) {
      return new CharVector((System.Collections.Generic.IEnumerable<sbyte>)i);
  }

  /// <summary>
  /// Copies through ToArray. A null vector throws NullReferenceException here.
  /// </summary>
  public static implicit operator sbyte[](CharVector vector) {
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

  public sbyte this[int index]  {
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
    // Rejects a capacity that is negative or below the current count, then reserves. For example,
    // with Count 5, setting 3 throws and setting 10 calls reserve(10).
    set {
      if (value < size() || value < 0)
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  public int Count {
    get {
      // The unmanaged size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(sbyte[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(sbyte[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks all arguments before any element is written, so a rejected call leaves the array
  /// untouched.
  /// </summary>
  public void CopyTo(int index, sbyte[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Both the source and the target range must fit. For example, with Count 4, index 2 and count
    // 3 give 5 > 4, so the call throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is a separate unmanaged call via getitemcopy.
    for (int i=0; i<count; ++i)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  System.Collections.Generic.IEnumerator<sbyte> System.Collections.Generic.IEnumerable<sbyte>.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a CharVector binds to this public method and gets the concrete enumerator type.
  /// The two explicit interface versions above return the same kind of object.
  /// </summary>
  public CharVectorEnumerator GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CharVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<sbyte>
  {
    /// <summary>
    /// Vector being walked. The enumerator reads it through its indexer and never modifies it.
    /// </summary>
    private CharVector collectionRef;
    /// <summary>
    /// -1 means that MoveNext has not yet succeeded since construction or Reset.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current element. Null means there is no valid current element, for example
    /// after a failed MoveNext.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count when the enumerator was created or reset. Any later difference is treated as a
    /// modification.
    /// </summary>
    private int currentSize;

    public CharVectorEnumerator(CharVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public sbyte Current
    {
      get
      {
        // Checks run in this order: not started, index past the recorded size, then no current
        // value. After a failed MoveNext, the index can still be in range while currentObject is
        // null, which reports "Collection modified."
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (sbyte)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Advances only while the next index is below the live count and the count still equals the
      // recorded one. For example, with a recorded size of 3 and index 2, 3 < 3 fails and the
      // method returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // Reads through the indexer, so each step costs one unmanaged getitem call.
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so the enumerator is reset even when Reset
      // throws.
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position. The underlying vector is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public static MyT[] AllocateArray<MyT>(int count) {
    return new MyT[count];
  }

  public sbyte[] ToArray() {
    // The array is sized from Count before copying. CopyTo then copies exactly that many elements.
    sbyte[] array = AllocateArray<sbyte>(Count);
    CopyTo(array);
    return array;
  }

  /// <summary>
  /// Creates an empty unmanaged vector that this wrapper owns.
  /// </summary>
  public CharVector() : this(TTPINVOKE.new_CharVector__SWIG_0(), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new owned vector. A null other is passed as a zero handle.
  /// </summary>
  public CharVector(CharVector other) : this(TTPINVOKE.new_CharVector__SWIG_1(CharVector.getCPtr(other)), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TTPINVOKE.CharVector_Clear(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(sbyte x) {
    TTPINVOKE.CharVector_Add(swigCPtr, x);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TTPINVOKE.CharVector_size(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.CharVector_empty(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.CharVector_capacity(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.CharVector_reserve(swigCPtr, n);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned vector through the unmanaged constructor that takes this capacity value.
  /// </summary>
  public CharVector(int capacity) : this(TTPINVOKE.new_CharVector__SWIG_2(capacity), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private sbyte getitemcopy(int index) {
    // CopyTo uses this accessor.
    sbyte ret = TTPINVOKE.CharVector_getitemcopy(swigCPtr, index);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private sbyte getitem(int index) {
    // The indexer getter and the enumerator both go through this accessor.
    sbyte ret = TTPINVOKE.CharVector_getitem(swigCPtr, index);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, sbyte val) {
    TTPINVOKE.CharVector_setitem(swigCPtr, index, val);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CharVector values) {
    TTPINVOKE.CharVector_AddRange(swigCPtr, CharVector.getCPtr(values));
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.CharVector_GetRange(swigCPtr, index, count);
    // The range comes back as a new owned vector. A zero pointer yields null instead of a wrapper.
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, sbyte x) {
    TTPINVOKE.CharVector_Insert(swigCPtr, index, x);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVector values) {
    TTPINVOKE.CharVector_InsertRange(swigCPtr, index, CharVector.getCPtr(values));
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TTPINVOKE.CharVector_RemoveAt(swigCPtr, index);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.CharVector_RemoveRange(swigCPtr, index, count);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CharVector Repeat(sbyte value, int count) {
    IntPtr cPtr = TTPINVOKE.CharVector_Repeat(value, count);
    // Same wrapping rule as GetRange: a new owned vector, or null for a zero pointer.
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.CharVector_Reverse__SWIG_0(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.CharVector_Reverse__SWIG_1(swigCPtr, index, count);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CharVector values) {
    TTPINVOKE.CharVector_SetRange(swigCPtr, index, CharVector.getCPtr(values));
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(sbyte value) {
    bool ret = TTPINVOKE.CharVector_Contains(swigCPtr, value);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(sbyte value) {
    int ret = TTPINVOKE.CharVector_IndexOf(swigCPtr, value);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(sbyte value) {
    int ret = TTPINVOKE.CharVector_LastIndexOf(swigCPtr, value);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(sbyte value) {
    bool ret = TTPINVOKE.CharVector_Remove(swigCPtr, value);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
