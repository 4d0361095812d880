/*
 * Wraps a native growable list of int values behind the .NET IList<int> interface, holding only a
 * handle to the native memory. Every operation forwards to a TTPINVOKE call and then rethrows any
 * exception the native side left pending, so errors surface as .NET exceptions right after the
 * call. Ownership is tracked by swigCMemOwn: an owning wrapper deletes the native list once, on
 * Dispose or finalization, and swigRelease hands that duty to the caller. Copying out to arrays
 * and enumerating both read one element per native call, and the enumerator stops when Count
 * changes under it.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Represents a resizable array of integers.
/// </summary>
internal class LongVector : IDisposable, IList<int> {
  /// <summary>
  /// Handle to the native list; it is replaced by a zero handle on disposal, so repeated Dispose
  /// calls find nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; protected so that swigRelease and derived
  /// wrappers can clear it before disposing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when no other wrapper will delete
  /// the same list, otherwise both would delete it.
  /// </summary>
  internal LongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so that null can be passed on to native calls that take a
  /// list.
  /// </summary>
  internal static HandleRef getCPtr(LongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The owned flag is cleared before Dispose, so Dispose only drops the
  /// handle and leaves the native list alive for whoever receives the returned pointer. A null
  /// wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(LongVector obj) {
    if (obj != null) {
      // A non-owning wrapper has nothing to hand over, so releasing it throws instead of returning
      // a pointer that someone else would still delete.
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~LongVector() {
    Dispose(false);
  }

  /// <summary>
  /// Frees all resources this LongVector has claimed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from deleting the native list twice; the flag is
  /// cleared before the delete so that a second pass skips it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_LongVector(swigCPtr);
        }
        // The handle is dropped even when not owned, so later calls on a disposed wrapper pass a
        // zero handle instead of the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Construct a (deep) copy of a .NET collection. For further information refer to https://docs.microsoft.com/de-de/dotnet/api/system.collections.generic.ilist-1?view=netframework-4.8.
  /// </summary>
  public LongVector(System.Collections.IEnumerable c) : this()
  {
    // Creates the owned native list first through this(), then appends one element per native Add
    // call. Each element is unboxed with (int), so an element that is not a boxed int, such as a
    // boxed long, throws InvalidCastException.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (var element in c) {
      this.Add((int)element);
    }
  }

  /// <summary>
  /// Same as the non-generic overload but with no unboxing; a null source throws only after this()
  /// has already created the native list.
  /// </summary>
  public LongVector(IEnumerable<int> c) : this()
  {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Copies the array into a new owned native list; a null array reaches the constructor as a null
  /// sequence and throws ArgumentNullException.
  /// </summary>
  public static implicit operator LongVector(int[] i) => new LongVector((IEnumerable<int>)i);

  /// <summary>
  /// Copies every element into a fresh managed array through ToArray, so later changes on either
  /// side are not shared.
  /// </summary>
  public static implicit operator int[] (LongVector vector) => vector.ToArray();

  public bool IsFixedSize {
    get { return false; }
  }

  public bool IsReadOnly {
    get { return false; }
  }

  /// <summary>
  /// Gets or sets the element at the specified index.<br/>
  /// - If the value is set the index is invalid an <see cref="ArgumentOutOfRangeException"/> will be thrown.<br/>
  /// - If the value is get the index is invalid an <see cref="ArgumentOutOfRangeException "/> will be thrown.
  /// </summary>
  public int this[int index] {
    // The index goes unchanged to the native side in both directions; a bad index surfaces through
    // the pending-exception check in getitem or setitem.
    get { return getitem(index); }
    set { setitem(index, value); }
  }

  /// <summary>
  /// Gets or sets the number of elements that the LongVector can contain.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Negative values are rejected before the uint cast, where -1 would wrap to 4294967295, and
      // so is any value below the current Count. For example, with 5 elements a value of 3 throws,
      // while 10 reserves room for 10.
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)(value));
    }
  }

  /// <summary>
  /// Gets a value indicating whether the LongVector is empty.
  /// </summary>
  public bool IsEmpty {
    get { return empty(); }
  }

  /// <summary>
  /// Gets the number of elements contained in the LongVector.
  /// </summary>
  public int Count {
    get { return (int)size(); }
  }

  public bool IsSynchronized {
    get { return false; }
  }

  /// <summary>
  /// Copies the entire LongVector to a compatible one-dimensional array, starting at the beginning of the target array.
  /// </summary>
  /// <param name="array">The one-dimensional target array to copy to.</param>
  /// <exception cref="ArgumentException">Multi dimensional array</exception>
  /// <remarks>The target array must be large enough to hold the items contained in this LongVector.</remarks>
  public void CopyTo(int[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies the entire LongVector to a compatible one-dimensional array, starting at the specified index of the target array.
  /// </summary>
  /// <param name="array">The one-dimensional target array to copy to.</param>
  /// <param name="arrayIndex">The zero-based index in the target array at which copying begins.</param>
  /// <exception cref="ArgumentOutOfRangeException">Index out of range</exception>
  /// <exception cref="ArgumentException">Multi dimensional array</exception>
  /// <remarks>The target array must be large enough to hold the items contained in this LongVector.</remarks>
  public void CopyTo(int[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies a range of items of this LongVector to a compatible one-dimensional array,
  /// starting at the specified index of the target array.
  /// </summary>
  /// <param name="index">Range start index of LongVector.</param>
  /// <param name="array">The one-dimensional target array to copy to.</param>
  /// <param name="arrayIndex">The zero-based index in the target array at which copying begins.</param>
  /// <param name="count">Range length of the LongVector.</param>
  /// <exception cref="ArgumentOutOfRangeException">Index out of range</exception>
  /// <exception cref="ArgumentException">Multi dimensional array</exception>
  /// <remarks>The target array must be large enough to hold the items contained in this LongVector.</remarks>
  public void CopyTo(int index, int[] array, int arrayIndex, int count)
  {
    // Every argument is validated before anything is copied, so a rejected call leaves the target
    // array untouched. For example, with Count 4, index 1 and count 3 pass (1 + 3 = 4), while
    // count 4 throws ArgumentException.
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
    if (index + count > this.Count || arrayIndex + count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Copies one element per native getitemcopy call and stores it with SetValue, so the cost
    // grows with count in native round trips.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Plain array allocation used by ToArray; count 0 yields an empty array, and a negative count
  /// throws OverflowException.
  /// </summary>
  public static MyT[] AllocateArray<MyT>(int count)
  {
    return new MyT[count];
  }

  /// <summary>
  /// Converts the LongVector into a new generic array.
  /// </summary>
  /// <returns>A new array containing copies of the elements of the LongVector.</returns>
  public int[] ToArray()
  {
    // An empty list gives a zero-length array, and the copy then makes no element calls.
    int[] array = AllocateArray<int>(this.Count);
    this.CopyTo(array);
    return array;
  }

  global::System.Collections.Generic.IEnumerator<int> global::System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  /// <summary>
  /// All three GetEnumerator forms return a new LongVectorEnumerator; this public one lets foreach
  /// bind to the concrete type without going through the interfaces.
  /// </summary>
  public LongVectorEnumerator GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  /// <summary>
  /// Cursor that records Count at creation and reads each element through the indexer as it
  /// advances; it refers to the list rather than copying it.
  /// </summary>
  public sealed class LongVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<int> {
    public LongVectorEnumerator(LongVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Snapshot that MoveNext and Reset compare against to notice additions or removals made
      // after enumeration began.
      currentSize = collectionRef.Count;
    }

    public int Current {
    get {
      // Current throws before the first MoveNext, and also after MoveNext returns false, because
      // that call clears currentObject.
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (int)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while a next index exists and Count still equals the snapshot. For example,
      // for an enumerator created at Count 3, after an Add makes Count 4 the next MoveNext returns
      // false instead of reading on.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
	// Each step reads the element boxed into currentObject through one native indexer call; a
	// value written in place to a position not yet visited is seen when that position is reached.
	currentObject = collectionRef[currentIndex];
      } else {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first and then throws if Count no longer matches the snapshot; after such a change
    /// MoveNext keeps returning false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the cursor; the list is not disposed, since the enumerator does not own it.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    private LongVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }

  /// <summary>
  /// Creates a new native list owned by this wrapper; the IEnumerable constructors start from here
  /// before they add elements.
  /// </summary>
  public LongVector() : this(TTPINVOKE.new_LongVector__SWIG_0(), true) {
  // Every native call in this class is followed by this check, which rethrows as a .NET exception
  // whatever the native side recorded during the call.
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another list natively; a null other is sent as a zero handle through getCPtr.
  /// </summary>
  public LongVector(LongVector other) : this(TTPINVOKE.new_LongVector__SWIG_1(LongVector.getCPtr(other)), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TTPINVOKE.LongVector_Clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(int x) {
    TTPINVOKE.LongVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size and capacity come back as uint, and Count and Capacity cast them to int for
  /// the IList contract.
  /// </summary>
  private uint size() {
    uint ret = TTPINVOKE.LongVector_size(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.LongVector_empty(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.LongVector_capacity(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.LongVector_reserve(swigCPtr, n);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public LongVector(int capacity) : this(TTPINVOKE.new_LongVector__SWIG_2(capacity), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CopyTo reads through getitemcopy while the indexer reads through getitem; each fetches one
  /// element per native call.
  /// </summary>
  private int getitemcopy(int index) {
    int ret = TTPINVOKE.LongVector_getitemcopy(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int getitem(int index) {
    int ret = TTPINVOKE.LongVector_getitem(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, int val) {
    TTPINVOKE.LongVector_setitem(swigCPtr, index, val);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LongVector values) {
    TTPINVOKE.LongVector_AddRange(swigCPtr, LongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new, separately owned native list, or null when the native side returns a zero
  /// pointer; disposing it is left to the caller.
  /// </summary>
  public LongVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.LongVector_GetRange(swigCPtr, index, count);
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, int x) {
    TTPINVOKE.LongVector_Insert(swigCPtr, index, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LongVector values) {
    TTPINVOKE.LongVector_InsertRange(swigCPtr, index, LongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TTPINVOKE.LongVector_RemoveAt(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.LongVector_RemoveRange(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory with the same rule as GetRange: a zero pointer becomes null, otherwise the new
  /// wrapper owns the result.
  /// </summary>
  public static LongVector Repeat(int value, int count) {
    IntPtr cPtr = TTPINVOKE.LongVector_Repeat(value, count);
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.LongVector_Reverse__SWIG_0(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.LongVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LongVector values) {
    TTPINVOKE.LongVector_SetRange(swigCPtr, index, LongVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(int value) {
    bool ret = TTPINVOKE.LongVector_Contains(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(int value) {
    int ret = TTPINVOKE.LongVector_IndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(int value) {
    int ret = TTPINVOKE.LongVector_LastIndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(int value) {
    bool ret = TTPINVOKE.LongVector_Remove(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
