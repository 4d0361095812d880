/*
 * Wraps a native custom measurement so that a C# subclass can supply its callbacks. The protected
 * constructor creates the native object, then SwigDirectorConnect uses reflection to find which of
 * clear_impl, on_start, on_stop, pre_stop and next_impl_cs the runtime type overrides, and hands
 * native code one delegate per override. When native code fires a callback, that delegate calls
 * the virtual method, so dispatch lands in the subclass. Every other public method forwards to
 * TTPINVOKE with the stored handle and then rethrows any exception the native side left pending.
 * Dispose and swigRelease both read and clear the swigCMemOwn ownership flag.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class CustomMeasurementBase : IteratorBase {
  /// <summary>
  /// Gives IteratorBase the upcast pointer and keeps the raw pointer in this class's own handle,
  /// which every native call made here uses.
  /// </summary>
  internal CustomMeasurementBase(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.CustomMeasurementBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CustomMeasurementBase obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CustomMeasurementBase obj) {
    if (obj != null) {
      // Only a wrapper that owns its native object can give it up; otherwise this throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and skips
      // delete_CustomMeasurementBase. The returned pointer therefore still refers to a live
      // object, which the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, testing the handle and then resetting it to zero turns a second or
    // concurrent Dispose into a no-op at this level. The delete runs only while the wrapper owns
    // the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CustomMeasurementBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private HandleRef swigCPtr;

  /// <summary>
  /// A null tagger is passed as a null pointer, and the new native object is owned from the start.
  /// Callbacks are connected only after the pending-exception check, so a failed creation never
  /// registers delegates.
  /// </summary>
  protected CustomMeasurementBase(TimeTaggerBase tagger) : this(TTPINVOKE.new_CustomMeasurementBase(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr()), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  internal delegate void SwigDelegateCustomMeasurementBase_0();
  internal delegate void SwigDelegateCustomMeasurementBase_1();
  internal delegate void SwigDelegateCustomMeasurementBase_2();
  internal delegate void SwigDelegateCustomMeasurementBase_3();
  /// <summary>
  /// This is the next_impl_cs callback shape: a raw pointer to the tags, the tag count, and the
  /// begin and end times, all passed through unchanged.
  /// </summary>
  internal delegate void SwigDelegateCustomMeasurementBase_4(IntPtr tags_ptr, ulong num_tags, long begin_time, long end_time);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private SwigDelegateCustomMeasurementBase_0 swigDelegate0;
  
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private SwigDelegateCustomMeasurementBase_1 swigDelegate1;
  
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private SwigDelegateCustomMeasurementBase_2 swigDelegate2;
  
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private SwigDelegateCustomMeasurementBase_3 swigDelegate3;
  
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private SwigDelegateCustomMeasurementBase_4 swigDelegate4;

  /// <summary>
  /// These are the parameter lists for SwigDerivedClassHasMethod. Indices 0 to 4 match clear_impl,
  /// on_start, on_stop, pre_stop and next_impl_cs, the same order as the delegates.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(IntPtr), typeof(ulong), typeof(long), typeof(long) };
  public static void stop_all_custom_measurements() {
    TTPINVOKE.CustomMeasurementBase_stop_all_custom_measurements();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void register_channel(int channel) {
    TTPINVOKE.CustomMeasurementBase_register_channel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregister_channel(int channel) {
    TTPINVOKE.CustomMeasurementBase_unregister_channel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void finalize_init() {
    TTPINVOKE.CustomMeasurementBase_finalize_init(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_running() {
    bool ret = TTPINVOKE.CustomMeasurementBase_is_running(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void _lock() {
    TTPINVOKE.CustomMeasurementBase__lock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void _unlock() {
    TTPINVOKE.CustomMeasurementBase__unlock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the SwigExplicitCustomMeasurementBase entry when the runtime type overrides this method,
  /// and the plain entry otherwise. The reflection check runs on every call.
  /// </summary>
  protected virtual void next_impl_cs(IntPtr tags_ptr, ulong num_tags, long begin_time, long end_time) {
    if (SwigDerivedClassHasMethod("next_impl_cs", swigMethodTypes4)) TTPINVOKE.CustomMeasurementBase_next_impl_csSwigExplicitCustomMeasurementBase(swigCPtr, tags_ptr, num_tags, begin_time, end_time); else TTPINVOKE.CustomMeasurementBase_next_impl_cs(swigCPtr, tags_ptr, num_tags, begin_time, end_time);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same selection as next_impl_cs, with the empty list in swigMethodTypes0; on_start,
  /// on_stop and pre_stop use lists 1 to 3.
  /// </summary>
  protected virtual void clear_impl() {
    if (SwigDerivedClassHasMethod("clear_impl", swigMethodTypes0)) TTPINVOKE.CustomMeasurementBase_clear_implSwigExplicitCustomMeasurementBase(swigCPtr); else TTPINVOKE.CustomMeasurementBase_clear_impl(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual void on_start() {
    if (SwigDerivedClassHasMethod("on_start", swigMethodTypes1)) TTPINVOKE.CustomMeasurementBase_on_startSwigExplicitCustomMeasurementBase(swigCPtr); else TTPINVOKE.CustomMeasurementBase_on_start(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual void on_stop() {
    if (SwigDerivedClassHasMethod("on_stop", swigMethodTypes2)) TTPINVOKE.CustomMeasurementBase_on_stopSwigExplicitCustomMeasurementBase(swigCPtr); else TTPINVOKE.CustomMeasurementBase_on_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual void pre_stop() {
    if (SwigDerivedClassHasMethod("pre_stop", swigMethodTypes3)) TTPINVOKE.CustomMeasurementBase_pre_stopSwigExplicitCustomMeasurementBase(swigCPtr); else TTPINVOKE.CustomMeasurementBase_pre_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate; the rest are passed to director_connect as null.
    if (SwigDerivedClassHasMethod("clear_impl", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCustomMeasurementBase_0(SwigDirectorMethodclear_impl);
    if (SwigDerivedClassHasMethod("on_start", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCustomMeasurementBase_1(SwigDirectorMethodon_start);
    if (SwigDerivedClassHasMethod("on_stop", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCustomMeasurementBase_2(SwigDirectorMethodon_stop);
    if (SwigDerivedClassHasMethod("pre_stop", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCustomMeasurementBase_3(SwigDirectorMethodpre_stop);
    if (SwigDerivedClassHasMethod("next_impl_cs", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCustomMeasurementBase_4(SwigDirectorMethodnext_impl_cs);
    // All five fields are passed together, in delegate order 0 to 4.
    TTPINVOKE.CustomMeasurementBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Searches the public and non-public instance methods of the runtime type for one named
  /// methodName whose parameter types equal methodTypes exactly, position by position.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      // A match counts only if it is a virtual override declared in a subclass. Example: a
      // subclass MyMeasurement that overrides on_start yields a method declared in MyMeasurement
      // whose base definition is declared in CustomMeasurementBase, so the result is true. Without
      // an override, the method is declared in CustomMeasurementBase itself, which is not its own
      // subclass, so the result is false. A new virtual method is its own base definition, so it
      // also gives false.
      if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CustomMeasurementBase)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// These are the delegate targets. Calling the virtual method here passes a native callback on to
  /// the subclass override.
  /// </summary>
  private void SwigDirectorMethodclear_impl() {
    clear_impl();
  }

  private void SwigDirectorMethodon_start() {
    on_start();
  }

  private void SwigDirectorMethodon_stop() {
    on_stop();
  }

  private void SwigDirectorMethodpre_stop() {
    pre_stop();
  }

  private void SwigDirectorMethodnext_impl_cs(IntPtr tags_ptr, ulong num_tags, long begin_time, long end_time) {
    next_impl_cs(tags_ptr, num_tags, begin_time, end_time);
  }

}

}
