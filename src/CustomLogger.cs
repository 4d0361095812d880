/*
 * Wraps a native logger object behind a handle and calls into native code through TTPINVOKE,
 * rethrowing any exception the native side left pending after each call. The constructor creates
 * the native object, takes ownership of it, and then connects director callbacks so native code
 * can reach a Log overridden in a derived class. Disposal, whether explicit or from the finalizer,
 * deletes the native object only while this wrapper owns it; swigRelease instead hands the pointer
 * and ownership to the caller.
 */
namespace ElriVik.TimeTagger {
  using System;
  using System.Runtime.InteropServices;
  
  internal class CustomLogger : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CustomLogger(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CustomLogger obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
      // managed exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(CustomLogger obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared before Dispose so that Dispose only resets the handle, leaving the
        // returned native pointer undeleted and valid.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~CustomLogger() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle marks an already disposed wrapper, so repeated Dispose calls do nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TTPINVOKE.delete_CustomLogger(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    public CustomLogger() : this(TTPINVOKE.new_CustomLogger(), true) {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    public void enable() {
      TTPINVOKE.CustomLogger_enable(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    }

    public void disable() {
      TTPINVOKE.CustomLogger_disable(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Log(int level, string msg) {
      TTPINVOKE.CustomLogger_Log(swigCPtr, level, msg);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    }

    internal delegate void SwigDelegateCustomLogger_0(int level, [MarshalAs(UnmanagedType.LPUTF8Str)] string msg);

    private void SwigDirectorConnect() {
      // The delegate is created only when a subclass overrides Log; otherwise swigDelegate0 stays
      // null and null is passed to the connect call.
      if (SwigDerivedClassHasMethod("Log", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCustomLogger_0(SwigDirectorMethodLog);
      TTPINVOKE.CustomLogger_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
        if (parameters.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int index = 0; index < parameters.Length; index++) {
          if (parameters[index].ParameterType != methodTypes[index]) {
            parametersMatch = false;
            break;
          }
        }
        // Comparing against the base definition excludes CustomLogger's own Log, so a match needs
        // a subclass override taking (int, string).
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CustomLogger)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Native code reaches this method through the delegate, and virtual dispatch then runs the
    /// subclass override of Log.
    /// </summary>
    private void SwigDirectorMethodLog(int level, [MarshalAs(UnmanagedType.LPUTF8Str)] string msg) {
      Log(level, msg);
    }

    /// <summary>
    /// The field keeps the delegate reachable for as long as the wrapper lives, because the garbage
    /// collector does not track references held by native code.
    /// </summary>
    private SwigDelegateCustomLogger_0 swigDelegate0;

    private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(string)  };
  }
}
