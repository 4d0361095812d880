/*
 * Presents a native vector of strings as a .NET IList<string>. Every read, write and search goes
 * to native code through TTPINVOKE, and no managed copy of the elements is kept. The constructors
 * that take a managed sequence, and the implicit conversion from string[], create an empty native
 * vector and append each element with Add. The conversion back to string[] uses ToArray, which
 * copies element by element. Enumeration uses StringVectorEnumerator, which records the count when
 * it starts and stops once the count changes. Owned native vectors are deleted once, in Dispose or
 * the finalizer.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

internal class StringVector : IDisposable, IEnumerable, IList<string>, ICollection<string>, IEnumerable<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Type enumerator
/// </summary>
  public sealed class StringVectorEnumerator : IEnumerator<string>
  {
    /// <summary>Current index</summary>
    private int currentIndex;
    /// <summary>Current object</summary>
    private object currentObject;
    /// <summary>Current size (numbers of items in collection when enumaration started)</summary>
    private int currentSize;
    /// <summary>Collection reference</summary>
    private StringVector collectionRef;

    /// <summary>
    /// Collection constructor
    /// </summary>
    /// <param name="collection">Object collection reference</param>
    public StringVectorEnumerator(StringVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The count recorded here is what every MoveNext compares against, so an Add or Remove that
      // changes the size ends the enumeration. A change that keeps the size the same, such as
      // assigning an element, goes unnoticed.
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Gets the element at the current position of the enumerator.
    /// </summary>
    public string Current {
      get {
        // -1 means MoveNext has not yet succeeded, or Reset or Dispose has rewound the enumerator.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // MoveNext sets currentObject to null when it fails, so reading Current after a failed
        // move throws here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    /// <summary>
    /// Gets the element at the current position of the enumerator.
    /// </summary>
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances the enumerator to the next element of the collection.
    /// </summary>
    /// <returns>
    /// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection or the collection was modified.
    /// </returns>
    public bool MoveNext()
    {
      // The live count is read on every call. Example: for a vector of 3, after indexes 0, 1 and 2
      // the next call finds 3 < 3 false and returns false. If an element is added midway, the size
      // 4 no longer equals 3 and the call returns false at once.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched through the indexer when the enumerator moves, not when
        // enumeration starts.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the size check, so the enumerator is back at its start even
      // when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Dispose of the resources held by this instance
    /// </summary>
    public void Dispose()
    {
      // No native resource is held. Disposing only returns the enumerator to its not-started
      // state.
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Used for pointers returned by native calls such as GetRange and Repeat, which pass true so the
  /// wrapper owns the new vector.
  /// </summary>
  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release rule as the other wrappers: clearing the flag first makes Dispose drop the handle
  /// without deleting the vector.
  /// </summary>
  internal static HandleRef swigRelease(StringVector obj) {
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

  ~StringVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls find a zero handle and do nothing. An owned vector is deleted only on the first
  /// call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each element is cast to string by the foreach. A non-string element throws
  /// InvalidCastException partway, and the elements before it stay appended.
  /// </summary>
  public StringVector(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string val in c) {
      this.Add(val);
    }
  }

  /// <summary>
  /// Each element costs one native Add call. Example: a sequence of 4 strings makes 4 calls into an
  /// empty vector.
  /// </summary>
  public StringVector(IEnumerable<string> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string val in c) {
      this.Add(val);
    }
  }
  /// <summary>
  /// Copies the array into a new owned native vector that the receiver must dispose. A null array
  /// throws ArgumentNullException from the constructor.
  /// </summary>
  public static implicit operator StringVector(string[] i)
  {
    return new StringVector((IEnumerable<string>)i);
  }

  /// <summary>
  /// Returns a new managed array, so later changes to the vector do not show in it. A null vector
  /// throws on the member call.
  /// </summary>
  public static implicit operator string[](StringVector vector)
  {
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
  /// Reads and writes go to the native element by position. This class does no bounds check of its
  /// own here.
  /// </summary>
  public string this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native capacity is unsigned and is cast to int.
      return (int)capacity();
    }
    set {
      // Rejects negative values and any capacity below the current size before reserve is called.
      // The uint cast is reached only for non-negative values. Example: with 5 elements, 3 throws
      // and 10 reserves room for 10.
      if ((value < 0) || ((uint)value < size()))
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

/// <summary>
/// Gets a value indicating whether this instance is empty.
/// </summary>
/// <value>
///   <c>true</c> if this instance is empty; otherwise, <c>false</c>.
/// </value>
  public bool IsEmpty {
    get {
      return empty();
    }
  }

/// <summary>
/// Gets the number of elements contained in the std::vector&lt; std::string &gt;.
/// </summary>
  public int Count {
    get {
      // The native size is unsigned and is cast to int for the .NET collection interfaces.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(string[] array) 
  {
    // Copies the whole vector into array, starting at its first slot.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before any element is read, so a call that fails writes nothing.
  /// Example: with Count 5, index 3 and count 3 give 6 &gt; 5, which throws before the copy starts.
  /// Each element then costs one getitemcopy call.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

/// <summary>
/// Allocates the array.
/// </summary>
/// <typeparam name="MyT">The type of the elements of the array.</typeparam>
/// <param name="count">The number of elements to allocate memory for.</param>
/// <returns>The new array.</returns>
  public static MyT[] AllocateArray<MyT>(int count)
  {
    return new MyT[count];
  }

  public string[] ToArray() {
    // CopyTo reads Count again. If the vector grew after the array was sized, its bounds check
    // throws.
    string[] array = AllocateArray<string>(this.Count);
    this.CopyTo(array);
    return array;
  }

/// <summary>
/// Returns an enumerator that iterates through the vector.
/// </summary>
/// <returns>
/// An enumerator that can be used to iterate through the vector.
/// </returns>
  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    // Serves callers that hold the vector as IEnumerable<string>, such as LINQ.
    return new StringVectorEnumerator(this);
  }

/// <summary>
/// Returns an enumerator that iterates through the vector.
/// </summary>
/// <returns>
/// An enumerator that can be used to iterate through the vector.
/// </returns>
  IEnumerator IEnumerable.GetEnumerator() {
    // Serves callers that hold the vector as a non-generic IEnumerable.
    return new StringVectorEnumerator(this);
  }

/// <summary>
/// Returns an enumerator that iterates through the vector.
/// </summary>
/// <returns>
/// An enumerator that can be used to iterate through the vector.
/// </returns>
  public StringVectorEnumerator GetEnumerator() {
    // Returns the concrete enumerator type, which foreach uses directly because it matches the
    // GetEnumerator pattern.
    return new StringVectorEnumerator(this);
  }

  /// <summary>Initializes a new instance of the StringVector class.</summary>
  public StringVector() : this(TTPINVOKE.new_StringVector__SWIG_0(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Initializes a new instance of the StringVector class.</summary>
  /// <param name="other">The other.</param>
  public StringVector(StringVector other) : this(TTPINVOKE.new_StringVector__SWIG_1(StringVector.getCPtr(other)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes all elements from the vector.
  /// </summary>
  public void Clear() {
    TTPINVOKE.StringVector_Clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends one element at the end of the native vector. The enumerable constructors and the
  /// string[] conversion are built on this.
  /// </summary>
  public void Add(string x) {
    TTPINVOKE.StringVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shared by Count and the Capacity setter's lower bound.
  /// </summary>
  private uint size() {
    uint ret = TTPINVOKE.StringVector_size(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = TTPINVOKE.StringVector_empty(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TTPINVOKE.StringVector_capacity(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TTPINVOKE.StringVector_reserve(swigCPtr, n);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Initializes a new instance of the StringVector class.</summary>
  /// <param name="capacity">The capacity.</param>
  public StringVector(int capacity) : this(TTPINVOKE.new_StringVector__SWIG_2(capacity), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private string getitemcopy(int index) {
    string ret = TTPINVOKE.StringVector_getitemcopy(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = TTPINVOKE.StringVector_getitem(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    TTPINVOKE.StringVector_setitem(swigCPtr, index, val);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by pointer, so its elements are appended on the native side without managed
  /// copies. A null values becomes a zero handle.
  /// </summary>
  public void AddRange(StringVector values) {
    TTPINVOKE.StringVector_AddRange(swigCPtr, StringVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new vector that this caller owns and must dispose. It is null only when native code
  /// returns a zero pointer.
  /// </summary>
  public StringVector GetRange(int index, int count) {
    IntPtr cPtr = TTPINVOKE.StringVector_GetRange(swigCPtr, index, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    TTPINVOKE.StringVector_Insert(swigCPtr, index, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVector values) {
    TTPINVOKE.StringVector_InsertRange(swigCPtr, index, StringVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by position in the native vector. The element's value is not returned.
  /// </summary>
  public void RemoveAt(int index) {
    TTPINVOKE.StringVector_RemoveAt(swigCPtr, index);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TTPINVOKE.StringVector_RemoveRange(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that returns a new owned vector holding count copies of value, or null for a
  /// zero pointer.
  /// </summary>
  public static StringVector Repeat(string value, int count) {
    IntPtr cPtr = TTPINVOKE.StringVector_Repeat(value, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TTPINVOKE.StringVector_Reverse__SWIG_0(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TTPINVOKE.StringVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with the elements of values, passed by pointer.
  /// </summary>
  public void SetRange(int index, StringVector values) {
    TTPINVOKE.StringVector_SetRange(swigCPtr, index, StringVector.getCPtr(values));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary> Check if value present in vector. </summary>
  public bool Contains(string value) {
    bool ret = TTPINVOKE.StringVector_Contains(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Find the index of the first occurrence of value in the vector.
  /// Return -1 if not found.
  /// </summary>
  public int IndexOf(string value) {
    int ret = TTPINVOKE.StringVector_IndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Find the index of the last occurrence of value in the vector.
  /// Return -1 if not found.
  /// </summary>
  public int LastIndexOf(string value) {
    int ret = TTPINVOKE.StringVector_LastIndexOf(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result tells whether an element was removed, which is what
  /// ICollection&lt;string&gt;.Remove reports.
  /// </summary>
  public bool Remove(string value) {
    bool ret = TTPINVOKE.StringVector_Remove(swigCPtr, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
