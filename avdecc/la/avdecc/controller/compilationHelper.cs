/*
 * Lets native code and managed code pass callbacks to each other. Each callback receives a
 * controller interface, an entity ID and a status, plus either a fixed string, or two indices and
 * a clock domain descriptor. Each abstract handler creates its native counterpart when
 * constructed. It then connects three delegates (alloc, release, invoke) through
 * SwigDirectorConnect, so native calls reach the managed overrides. The nested Action subclass
 * forwards invocation to a plain .NET delegate. The Native class wraps a native handler that
 * managed code can invoke, and it rethrows native exceptions after each call. Every wrapper shares
 * one ownership scheme: swigCMemOwn decides whether Dispose deletes the native object, and the
 * pointer is then zeroed so later disposals do nothing.
 */
namespace la.avdecc.controller
{
	using System;
	using System.Runtime.InteropServices;
	using la.avdecc;
	using la.avdecc.entity;
	using la.avdecc.entity.controller;
	using la.avdecc.entity.model;

	// Define generic Handler classes (necessary for using generic types in SWIG handlers)

	public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString : IDisposable
	{
		/// <summary>
		/// Native handler pointer; HandleRef ties it to this wrapper so the wrapper stays reachable
		/// during a P/Invoke call that uses it. It becomes a zero pointer after disposal.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True when Dispose must delete the native object; Dispose and swigRelease clear it, so
		/// the delete runs at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only by Action.unmanagedAlloc; while allocated, it keeps this object reachable for
		/// the garbage collector even if no managed reference remains.
		/// </summary>
		private global::System.Runtime.InteropServices.GCHandle _handle;
		/// <summary>
		/// The delegates handed to native code are held in these fields so they are not collected
		/// while native code can still call them; each stays null when the runtime type does not
		/// override the matching method.
		/// </summary>
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_0 swigDelegate0;
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_1 swigDelegate1;
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_2 swigDelegate2;
		
		/// <summary>
		/// Reached from native code through swigDelegate0; the Action subclass uses it to allocate
		/// _handle.
		/// </summary>
		protected abstract void unmanagedAlloc();
		
		/// <summary>
		/// Reached from native code through swigDelegate1; it is the counterpart of unmanagedAlloc.
		/// </summary>
		protected abstract void unmanagedRelease();
		
		
		/// <summary>
		/// Receives the arguments after SwigDirectorMethodInvoke has wrapped them, whenever native
		/// code invokes this handler.
		/// </summary>
		protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, UInt16 configurationIndex, la.avdecc.entity.model.AvdeccFixedString name);

		/// <summary>
		/// Wraps an existing pointer without connecting director delegates, unlike the
		/// parameterless constructor; cMemoryOwn says whether Dispose deletes it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero pointer, so the native side receives null instead of a
		/// NullReferenceException being raised here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Transfers ownership to the caller: it returns the pointer, clears swigCMemOwn so the
		/// following Dispose only zeroes the field without deleting, and throws if this wrapper
		/// never owned the memory.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString obj) {
			if (obj != null) {
			if (!obj.swigCMemOwn)
				throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
			global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
			} else {
			return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
		}

		/// <summary>
		/// Finalizer path; Dispose(bool) ignores the flag, so it frees exactly what an explicit
		/// Dispose would.
		/// </summary>
		~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString() {
			Dispose(false);
		}

		/// <summary>
		/// SuppressFinalize stops the finalizer from repeating the work after an explicit disposal.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The lock serialises concurrent calls. The pointer is zeroed whether or not it was owned,
		/// so a second call sees a zero Handle and returns without deleting again.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				swigCMemOwn = false;
				avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			}
		}

		/// <summary>
		/// Each conversion builds a new Native wrapper around this handler's pointer through its
		/// __SWIG_1 constructor.
		/// </summary>
		public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString handler) {
			return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler);
		}

		/// <summary>
		/// Adapter that lets a plain delegate act as a handler. Because it overrides all three
		/// abstract methods, the parameterless base constructor's SwigDirectorConnect creates all
		/// three delegates for it.
		/// </summary>
		public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString
		{
			/// <summary>
			/// May be null; Invoke then does nothing.
			/// </summary>
			private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString> _callback;

			public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString> callback)
			{
				_callback = callback;
			}

			/// <summary>
			/// A Normal handle keeps this adapter alive until unmanagedRelease runs, even after the
			/// caller drops every reference to it.
			/// </summary>
			protected override void unmanagedAlloc()
			{
				_handle = GCHandle.Alloc(this, GCHandleType.Normal);
			}

			/// <summary>
			/// The IsAllocated check makes release harmless if alloc never ran or release already
			/// ran.
			/// </summary>
			protected override void unmanagedRelease()
			{
				if (_handle.IsAllocated)
				{
					_handle.Free();
				}
			}

			/// <summary>
			/// Allows a lambda to be assigned where this Action type is expected, e.g. Action h =
			/// (c, id, s, cfg, n) =&gt; {...}; which calls the constructor.
			/// </summary>
			public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString> callback)
			{
				return new Action(callback);
			}

			/// <summary>
			/// The null-conditional call skips a null callback instead of throwing inside a native
			/// callback.
			/// </summary>
			protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, UInt16 arg3, la.avdecc.entity.model.AvdeccFixedString arg4)
			{
				_callback?.Invoke(arg0, arg1, arg2, arg3, arg4);
			}
		}

		/// <summary>
		/// Creates an owned native handler, then connects delegates. SwigDirectorConnect inspects
		/// GetType(), so it sees the most derived overrides even though it runs in the base
		/// constructor.
		/// </summary>
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString(), true) {
			SwigDirectorConnect();
		}

		/// <summary>
		/// Order matters: the delegates must exist before director_connect receives them; any
		/// delegate left null is passed as null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_0(SwigDirectorMethodunmanagedAlloc);
			if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_1(SwigDirectorMethodunmanagedRelease);
			if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_2(SwigDirectorMethodInvoke);
			avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
		}

		/// <summary>
		/// Scans the runtime type's public and non-public instance methods; a match needs the same
		/// name, the same parameter count and the exact parameter types in order.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)) {
				if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
					continue;
				System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
				if (parameters.Length != methodTypes.Length)
					continue;
				bool parametersMatch = true;
				for (int i = 0; i < parameters.Length && parametersMatch; ++i)
					parametersMatch = parameters[i].ParameterType == methodTypes[i];
				// Override test: for Action.Invoke, DeclaringType is Action, which subclasses this
				// handler, while GetBaseDefinition points at the abstract Invoke declared here, so
				// the types differ and it returns true; a method declared only in this class fails
				// the IsSubclassOf check.
				if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The delegates bind to these private trampolines, which dispatch virtually to the
		/// subclass overrides.
		/// </summary>
		private void SwigDirectorMethodunmanagedAlloc() {
			unmanagedAlloc();
		}

		private void SwigDirectorMethodunmanagedRelease() {
			unmanagedRelease();
		}

		/// <summary>
		/// Zero controller gives null. The controller and name wrappers are non-owning, so
		/// disposing them never deletes native data. The entityID wrapper is created owning, so it
		/// will delete its native object. status is cast from int without a range check, so unknown
		/// values arrive as unnamed enum values.
		/// </summary>
		private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, UInt16 configurationIndex, global::System.IntPtr name) {
			Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
		}

		/// <summary>
		/// Expected signatures for SwigDerivedClassHasMethod; the two empty arrays match the
		/// parameterless unmanagedAlloc and unmanagedRelease.
		/// </summary>
		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		/// <summary>
		/// Must match the abstract Invoke parameter list exactly, otherwise no override is found
		/// and swigDelegate2 stays null.
		/// </summary>
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(UInt16), typeof(la.avdecc.entity.model.AvdeccFixedString) };

		/// <summary>
		/// Signatures native code calls back through; the _2 form carries raw pointers and an int
		/// status for SwigDirectorMethodInvoke to wrap.
		/// </summary>
		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_0();
		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_1();
		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, UInt16 configurationIndex, global::System.IntPtr name);
	}

	/// <summary>
	/// Native handler that managed code can invoke directly or turn into a .NET delegate; it
	/// connects no director delegates.
	/// </summary>
	public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative : IDisposable {
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;

		/// <summary>
		/// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero pointer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Same ownership transfer as the abstract handler: it throws if the memory is not owned,
		/// otherwise returns the pointer and leaves this wrapper empty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative obj) {
			if (obj != null) {
			if (!obj.swigCMemOwn)
				throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
			global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
			} else {
			return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
		}

		/// <summary>
		/// Finalizer path with the same effect as explicit disposal.
		/// </summary>
		~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Deletes only when owned, then zeroes the pointer so repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				swigCMemOwn = false;
				avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			}
		}


		/// <summary>
		/// Each call of the returned delegate goes through Invoke into native code; the lambda
		/// captures instance, so the wrapper lives as long as the delegate.
		/// </summary>
		public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative instance) {
			return new Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString>((arg0, arg1, arg2, arg3, arg4) => instance.Invoke(arg0, arg1, arg2, arg3, arg4));
		}

		/// <summary>
		/// Built in steps: arg0 is wrapped in an Action, which creates and connects its own native
		/// handler. That Action is cast to the base handler and converted by the implicit operator
		/// into a temporary Native via __SWIG_1. The temporary's pointer then goes to __SWIG_0, and
		/// any pending native exception is rethrown.
		/// </summary>
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, la.avdecc.entity.model.AvdeccFixedString> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.Action(arg0))), true) {
			if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each wrapper becomes its native pointer, or zero when null, and status is passed as int;
		/// an exception recorded by native code during the call is rethrown here.
		/// </summary>
		public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, UInt16 configurationIndex, la.avdecc.entity.model.AvdeccFixedString name) {
			avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
			if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Wraps a native handler created from the abstract handler's pointer; a null handler
		/// passes a zero pointer. Used by the implicit conversion operator.
		/// </summary>
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.getCPtr(in_)), true) {
		}
	}

	/// <summary>
	/// Same life cycle and ownership rules as the first handler, but Invoke takes a configuration
	/// index, a clock domain index and a clock domain descriptor.
	/// </summary>
	public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor : IDisposable
	{
		/// <summary>
		/// Native pointer kept reachable by HandleRef and zeroed after disposal.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Whether Dispose deletes the native object.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Allocated only by Action.unmanagedAlloc to keep that adapter reachable.
		/// </summary>
		private global::System.Runtime.InteropServices.GCHandle _handle;
		/// <summary>
		/// Held so native code never calls a collected delegate; each is null unless its method is
		/// overridden.
		/// </summary>
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_0 swigDelegate0;
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_1 swigDelegate1;
		private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_2 swigDelegate2;
		
		protected abstract void unmanagedAlloc();
		
		protected abstract void unmanagedRelease();
		
		
		/// <summary>
		/// Receives wrapped arguments from SwigDirectorMethodInvoke.
		/// </summary>
		protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, UInt16 configurationIndex, UInt16 clockDomainIndex, la.avdecc.entity.model.ClockDomainDescriptor descriptor);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor obj) {
			// A null wrapper maps to a zero pointer.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Throws if the memory is not owned; otherwise returns the pointer and disposes the
		/// wrapper without deleting.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor obj) {
			if (obj != null) {
			if (!obj.swigCMemOwn)
				throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
			global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
			} else {
			return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
		}

		~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The lock serialises disposal, and the zeroed pointer makes later calls return without
		/// deleting.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				swigCMemOwn = false;
				avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			}
		}

		/// <summary>
		/// Each conversion creates a new Native wrapper from this handler's pointer.
		/// </summary>
		public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor handler) {
			return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(handler);
		}

		/// <summary>
		/// Adapter from a plain delegate; it overrides all three methods, so all three director
		/// delegates are created.
		/// </summary>
		public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor
		{
			private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, UInt16, la.avdecc.entity.model.ClockDomainDescriptor> _callback;

			public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, UInt16, la.avdecc.entity.model.ClockDomainDescriptor> callback)
			{
				_callback = callback;
			}

			protected override void unmanagedAlloc()
			{
				// Keeps the adapter reachable until unmanagedRelease frees the handle.
				_handle = GCHandle.Alloc(this, GCHandleType.Normal);
			}

			protected override void unmanagedRelease()
			{
				// The check makes release harmless if alloc never ran or release already ran.
				if (_handle.IsAllocated)
				{
					_handle.Free();
				}
			}

			/// <summary>
			/// Lets a lambda be assigned where this Action type is expected.
			/// </summary>
			public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UInt16, UInt16, la.avdecc.entity.model.ClockDomainDescriptor> callback)
			{
				return new Action(callback);
			}

			protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, UInt16 arg3, UInt16 arg4, la.avdecc.entity.model.ClockDomainDescriptor arg5)
			{
				// Skips a null callback instead of throwing.
				_callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
			}
		}

		/// <summary>
		/// Creates an owned native handler, then connects the overrides found on the runtime type.
		/// </summary>
		public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor(), true) {
			SwigDirectorConnect();
		}

		/// <summary>
		/// Delegates are created only for overridden methods; any left null are passed as null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_0(SwigDirectorMethodunmanagedAlloc);
			if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_1(SwigDirectorMethodunmanagedRelease);
			if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_2(SwigDirectorMethodInvoke);
			avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
		}

		/// <summary>
		/// Matches by name, parameter count and exact parameter types over all instance methods.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)) {
				if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
					continue;
				System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
				if (parameters.Length != methodTypes.Length)
					continue;
				bool parametersMatch = true;
				for (int i = 0; i < parameters.Length && parametersMatch; ++i)
					parametersMatch = parameters[i].ParameterType == methodTypes[i];
				// True only for an override declared in a subclass, whose base definition lives in
				// a different type.
				if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
					return true;
			}
			return false;
		}

		private void SwigDirectorMethodunmanagedAlloc() {
			unmanagedAlloc();
		}

		private void SwigDirectorMethodunmanagedRelease() {
			unmanagedRelease();
		}

		/// <summary>
		/// Zero controller gives null. The controller and descriptor wrappers are non-owning, while
		/// the entityID wrapper owns its native object. The two UInt16 indices pass through
		/// unchanged.
		/// </summary>
		private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, UInt16 configurationIndex, UInt16 clockDomainIndex, global::System.IntPtr descriptor) {
			Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, clockDomainIndex, new la.avdecc.entity.model.ClockDomainDescriptor(descriptor, false));
		}

		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		/// <summary>
		/// Must match the abstract Invoke parameters exactly, including both UInt16 entries, or
		/// swigDelegate2 stays null.
		/// </summary>
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(UInt16), typeof(UInt16), typeof(la.avdecc.entity.model.ClockDomainDescriptor) };

		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_0();
		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_1();
		/// <summary>
		/// Native callback signature that carries raw pointers and an int status for
		/// SwigDirectorMethodInvoke to wrap.
		/// </summary>
		public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, UInt16 configurationIndex, UInt16 clockDomainIndex, global::System.IntPtr descriptor);
	}
}
