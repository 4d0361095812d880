/*
 * Wraps three native containers so managed code can build, read and pass on number lists and a
 * 16-bit array while the data stays in native memory. Each wrapper holds a HandleRef to its native
 * object and a flag that says whether it owns that object. The flag decides whether Dispose or the
 * finalizer deletes the native object, and getCPtr and swigRelease hand the raw handle to other
 * TTPINVOKE calls. The two vector classes forward every list operation to a TTPINVOKE call and
 * then rethrow any exception flagged as pending; copying out and enumeration walk the elements one
 * native call at a time. UShortArray1 only reports its sizes and copies its contents to a
 * caller-supplied pointer.
 */
namespace ElriVik.TimeTagger {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

/// <summary>
/// List of ulong values held in native memory; every read or write crosses into native code, so an
/// element-wise loop costs one native call per element.
/// </summary>
internal class ULongLongVector : IDisposable, IEnumerable, IList<ulong> {
  /// <summary>
  /// Handle to the native vector; it is zeroed by Dispose, and that zero is what turns a second
  /// Dispose into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; false when it only borrows a native
  /// object owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper deletes it when
  /// disposed or finalized.
  /// </summary>
  internal ULongLongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that take another vector receive a null
  /// pointer rather than failing here.
  /// </summary>
  internal static HandleRef getCPtr(ULongLongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and deletes nothing, and the pointer captured beforehand is returned. The
  /// wrapper is unusable afterwards. A wrapper that does not own its memory throws instead; null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ULongLongVector obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; owned native
  /// memory is then freed through the same path.
  /// </summary>
  ~ULongLongVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting the same native
  /// object. Example: the first Dispose on an owning wrapper deletes the vector and zeroes the
  /// handle; a second call sees the zero handle and returns. A borrowing wrapper only zeroes its
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ULongLongVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for an empty owned native vector, then appends item by
  /// item. Since c is untyped, foreach casts each item to ulong, so a boxed int or any other type
  /// throws InvalidCastException.
  /// </summary>
  public ULongLongVector(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ulong element in c) {
      this.Add(element);
    }
  }

  public ULongLongVector(IEnumerable<ulong> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ulong element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The cast picks the typed constructor. The result is a separate native copy, so later changes
  /// to the array are not seen by the vector; a null array throws ArgumentNullException.
  /// </summary>
  public static implicit operator ULongLongVector(ulong[] i) {
      return new ULongLongVector((IEnumerable<ulong>)i);
  }

  /// <summary>
  /// Copies every element into a fresh managed array through ToArray; a null vector throws
  /// NullReferenceException.
  /// </summary>
  public static implicit operator ulong[](ULongLongVector vector) {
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

  /// <summary>
  /// No bounds check is made here. The index goes straight to getitem or setitem, and any native
  /// error comes back through their pending-exception check.
  /// </summary>
  public ulong this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter casts the native uint to int. The setter rejects negatives first, so the later uint
  /// cast never sees a negative number, and then rejects anything below the current size: with 10
  /// elements, setting 5 throws while setting 32 reserves room for 32.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if ((value < 0) || ((uint)value < size()))
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// Each read asks the native side, so a loop condition on Count makes one native call per
  /// iteration.
  /// </summary>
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

  public void CopyTo(ulong[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ulong[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements from position index into array starting at arrayIndex. All checks run
  /// before the first write, so a rejected call leaves array untouched. Example: Count 4, index 2,
  /// count 3 gives 5 &gt; 4 and throws; index 1, count 3 into a 3-element array at arrayIndex 0
  /// copies elements 1 to 3.
  /// </summary>
  public void CopyTo(int index, ulong[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // One native getitemcopy call per element, stored through Array.SetValue.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public static MyT[] AllocateArray<MyT>(int count)
  {
    return new MyT[count];
  }

  /// <summary>
  /// Sizes the array from Count, then copies the whole vector; an empty vector gives an empty
  /// array.
  /// </summary>
  public ulong[] ToArray()
  {
    ulong[] array = AllocateArray<ulong>(Count);
    this.CopyTo(array);
    return array;
  }

  IEnumerator<ulong> System.Collections.Generic.IEnumerable<ulong>.GetEnumerator()
  {
    return new ULongLongVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new ULongLongVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach over a ULongLongVector variable use it
  /// directly, without the interface.
  /// </summary>
  public ULongLongVectorEnumerator GetEnumerator() {
    return new ULongLongVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ULongLongVectorEnumerator : System.Collections.IEnumerator, IEnumerator<ulong>, IDisposable
  {
    /// <summary>
    /// The vector being walked; the enumerator neither owns nor disposes it.
    /// </summary>
    private ULongLongVector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current element; null means there is no valid current item.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction; any later difference in the vector's Count stops enumeration.
    /// </summary>
    private int currentSize;

    public ULongLongVectorEnumerator(ULongLongVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ulong Current
    {
      get
      {
        // The checks run in order: not started, then past the snapshot, then no cached value.
        // After MoveNext fails because the size changed, currentIndex is still inside the range
        // but currentObject is null, so this reports "Collection modified."
        if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
        return (ulong)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      // Count is read again on every step, and the enumerator advances only while the next index
      // is in range and the size still equals the snapshot. Example: snapshot 3 at currentIndex 2
      // gives 3 < 3, false. If an Add raised Count to 4 while at index 0, 4 == 3 fails and
      // enumeration stops early.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // The element is read once and cached boxed, so repeated Current reads make no native
        // calls.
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
      // The position is cleared before the size check, so even when this throws the enumerator is
      // back before the first element. currentSize is never refreshed, so after a size change
      // every MoveNext keeps returning false.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the vector itself stays alive and usable.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper; the constructors that take a sequence
  /// rely on this.
  /// </summary>
  public ULongLongVector() : this(TTPINVOKE.new_ULongLongVector__SWIG_0(), true) {
    // After each TTPINVOKE call the pending flag is checked, and a stored exception is retrieved
    // and thrown here, so the failure surfaces as a managed exception in the calling method.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector from other's native vector; getCPtr turns a null other into a zero
  /// pointer.
  /// </summary>
  public ULongLongVector(ULongLongVector other) : this(TTPINVOKE.new_ULongLongVector__SWIG_1(ULongLongVector.getCPtr(other)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TTPINVOKE.ULongLongVector_Clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ulong x) {
    TTPINVOKE.ULongLongVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count as uint; Count and the Capacity setter use it.
  /// </summary>
  private uint size() {
    uint ret = TTPINVOKE.ULongLongVector_size(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.ULongLongVector_empty(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.ULongLongVector_capacity(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.ULongLongVector_reserve(swigCPtr, n);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The requested capacity goes to the native constructor without a check on this side.
  /// </summary>
  public ULongLongVector(int capacity) : this(TTPINVOKE.new_ULongLongVector__SWIG_2(capacity), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; the indexer getter goes through getitem instead.
  /// </summary>
  private ulong getitemcopy(int index) {
    ulong ret = TTPINVOKE.ULongLongVector_getitemcopy(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ulong getitem(int index) {
    ulong ret = TTPINVOKE.ULongLongVector_getitem(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ulong val) {
    TTPINVOKE.ULongLongVector_setitem(swigCPtr, index, val);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, and a null values becomes a zero pointer through getCPtr.
  /// </summary>
  public void AddRange(ULongLongVector values) {
    TTPINVOKE.ULongLongVector_AddRange(swigCPtr, ULongLongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ULongLongVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.ULongLongVector_GetRange(swigCPtr, index, count);
    // The new wrapper owns the native result, so the caller must dispose it or leave it to the
    // finalizer; a zero pointer gives null.
    ULongLongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongLongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ulong x) {
    TTPINVOKE.ULongLongVector_Insert(swigCPtr, index, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ULongLongVector values) {
    TTPINVOKE.ULongLongVector_InsertRange(swigCPtr, index, ULongLongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TTPINVOKE.ULongLongVector_RemoveAt(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.ULongLongVector_RemoveRange(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ULongLongVector Repeat(ulong value, int count) {
    IntPtr cPtr = TTPINVOKE.ULongLongVector_Repeat(value, count);
    // Static factory; like GetRange, the returned wrapper owns its native vector, and a zero
    // pointer gives null.
    ULongLongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongLongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.ULongLongVector_Reverse__SWIG_0(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.ULongLongVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with the contents of values; no range check is made on
  /// this side.
  /// </summary>
  public void SetRange(int index, ULongLongVector values) {
    TTPINVOKE.ULongLongVector_SetRange(swigCPtr, index, ULongLongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove compare on the native side and return its result
  /// unchanged.
  /// </summary>
  public bool Contains(ulong value) {
    bool ret = TTPINVOKE.ULongLongVector_Contains(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ulong value) {
    int ret = TTPINVOKE.ULongLongVector_IndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ulong value) {
    int ret = TTPINVOKE.ULongLongVector_LastIndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ulong value) {
    bool ret = TTPINVOKE.ULongLongVector_Remove(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Same design as ULongLongVector for 32-bit unsigned values; ownership, disposal, range checks and
/// enumeration rules match, and only the element type and the TTPINVOKE entry points differ.
/// </summary>
internal class ULongVector : IDisposable, IEnumerable, IList<UInt32> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ULongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ULongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native vector survives and the caller holds the
  /// returned pointer; this throws if the wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(ULongVector obj) {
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

  ~ULongVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, idempotent release. Only an owning wrapper deletes the native vector, and every
  /// wrapper ends with a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ULongVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each untyped item is cast to UInt32, so boxed long or int values throw InvalidCastException
  /// even when their value would fit.
  /// </summary>
  public ULongVector(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UInt32 element in c) {
      this.Add(element);
    }
  }

  public ULongVector(IEnumerable<UInt32> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UInt32 element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Produces a new native copy of the array; the two do not share storage afterwards.
  /// </summary>
  public static implicit operator ULongVector(UInt32[] i) {
      return new ULongVector((IEnumerable<UInt32>)i);
  }

  public static implicit operator UInt32[](ULongVector vector) {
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

  public UInt32 this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Same rules as the ulong version. With 3 elements, setting -1 or 2 throws, and setting 3 or
  /// more reserves that capacity.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if ((value < 0) || ((uint)value < size()))
        throw new ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(UInt32[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(UInt32[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// The bounds test adds start and count: with Count 5, index 0, count 5 and a 6-element array at
  /// arrayIndex 2, 2 + 5 = 7 &gt; 6 throws before anything is copied.
  /// </summary>
  public void CopyTo(int index, UInt32[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public static MyT[] AllocateArray<MyT>(int count)
  {
    return new MyT[count];
  }

  public UInt32[] ToArray()
  {
    UInt32[] array = AllocateArray<UInt32>(Count);
    this.CopyTo(array);
    return array;
  }

  IEnumerator<UInt32> System.Collections.Generic.IEnumerable<UInt32>.GetEnumerator()
  {
    return new ULongVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new ULongVectorEnumerator(this);
  }

  public ULongVectorEnumerator GetEnumerator() {
    return new ULongVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ULongVectorEnumerator : System.Collections.IEnumerator, IEnumerator<UInt32>, IDisposable
  {
    private ULongVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed current value; null marks no valid position, and the Current getter relies on that.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public ULongVectorEnumerator(ULongVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UInt32 Current
    {
      get
      {
        if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
        return (UInt32)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      // Stops as soon as Count differs from the snapshot taken at construction, even if the
      // current index would still be in range.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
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
      // Rewinds first and then throws if the size changed; later MoveNext calls still compare
      // against the old snapshot.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Empty native vector owned by this wrapper; disposal deletes it.
  /// </summary>
  public ULongVector() : this(TTPINVOKE.new_ULongVector__SWIG_0(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ULongVector(ULongVector other) : this(TTPINVOKE.new_ULongVector__SWIG_1(ULongVector.getCPtr(other)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TTPINVOKE.ULongVector_Clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(UInt32 x) {
    TTPINVOKE.ULongVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TTPINVOKE.ULongVector_size(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.ULongVector_empty(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.ULongVector_capacity(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.ULongVector_reserve(swigCPtr, n);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ULongVector(int capacity) : this(TTPINVOKE.new_ULongVector__SWIG_2(capacity), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt32 getitemcopy(int index) {
    UInt32 ret = TTPINVOKE.ULongVector_getitemcopy(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private UInt32 getitem(int index) {
    UInt32 ret = TTPINVOKE.ULongVector_getitem(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, UInt32 val) {
    TTPINVOKE.ULongVector_setitem(swigCPtr, index, val);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ULongVector values) {
    TTPINVOKE.ULongVector_AddRange(swigCPtr, ULongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ULongVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.ULongVector_GetRange(swigCPtr, index, count);
    // The caller owns the returned wrapper; a zero native pointer becomes null.
    ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, UInt32 x) {
    TTPINVOKE.ULongVector_Insert(swigCPtr, index, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ULongVector values) {
    TTPINVOKE.ULongVector_InsertRange(swigCPtr, index, ULongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TTPINVOKE.ULongVector_RemoveAt(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.ULongVector_RemoveRange(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ULongVector Repeat(UInt32 value, int count) {
    IntPtr cPtr = TTPINVOKE.ULongVector_Repeat(value, count);
    // The returned vector holds count copies of value and is owned by the caller.
    ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.ULongVector_Reverse__SWIG_0(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.ULongVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ULongVector values) {
    TTPINVOKE.ULongVector_SetRange(swigCPtr, index, ULongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(UInt32 value) {
    bool ret = TTPINVOKE.ULongVector_Contains(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(UInt32 value) {
    int ret = TTPINVOKE.ULongVector_IndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(UInt32 value) {
    int ret = TTPINVOKE.ULongVector_LastIndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(UInt32 value) {
    bool ret = TTPINVOKE.ULongVector_Remove(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Native one-dimensional array of 16-bit values with no element access; it offers only size
/// queries and a bulk copy out, with the same ownership and disposal scheme as the vectors.
/// </summary>
internal class UShortArray1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UShortArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UShortArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(UShortArray1 obj) {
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

  ~UShortArray1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native array only when owned; the zeroed handle makes repeat calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_UShortArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native array owned by this wrapper.
  /// </summary>
  public UShortArray1() : this(TTPINVOKE.new_UShortArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dim is forwarded as given, and the native answer comes back as ulong.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.UShortArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.UShortArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the array contents to the memory at fixed_output. The caller supplies that pointer and
  /// must keep it valid for the call; this method neither allocates nor checks the buffer size.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.UShortArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
