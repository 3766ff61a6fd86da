/*
 * Wraps a native builder object so managed code can create it, own or release its native memory,
 * and call its 25 build overloads. It also lets a managed subclass override any of those overloads
 * so that native code calls back into it. Construction creates the native object, then runs
 * SwigDirectorConnect, which uses reflection on the runtime type to find overridden overloads,
 * wraps each one in a delegate and hands the full set to native code. Each public build override
 * uses the same reflection test to choose between two native entry points, then rethrows any
 * exception that native code left pending. Native callbacks arrive at the private
 * SwigDirectorMethodbuild methods, which wrap the raw pointers in proxies and dispatch to the
 * virtual build, so they reach the subclass override.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  A virtual entity builder that calls all set*Value methods of a VirtualEntityBuilder derived class with the default value.
/// </summary>
public class DefaultedVirtualEntityBuilder : VirtualEntityBuilder {
	/// <summary>
	/// Handle to the native object as this class sees it, kept apart from the base class's own
	/// handle, which the constructor gives the upcast pointer. HandleRef also keeps this wrapper
	/// reachable for the length of any native call that receives it. Dispose resets it to zero, and
	/// that zero is what makes a second Dispose skip the native delete.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// Delegate slots handed to native code, one per build overload, numbered 0 to 24. Index N
	/// matches swigMethodTypesN and SwigDirectorMethodbuild__SWIG_N. They are fields so each
	/// delegate stays reachable while this wrapper lives, because native code holds function
	/// pointers made from them. The new modifier keeps them apart from any same-named inherited
	/// member. A slot stays null when its overload is not overridden.
	/// </summary>
	new SwigDelegateDefaultedVirtualEntityBuilder_0 swigDelegate0;
	new SwigDelegateDefaultedVirtualEntityBuilder_1 swigDelegate1;
	new SwigDelegateDefaultedVirtualEntityBuilder_2 swigDelegate2;
	new SwigDelegateDefaultedVirtualEntityBuilder_3 swigDelegate3;
	new SwigDelegateDefaultedVirtualEntityBuilder_4 swigDelegate4;
	new SwigDelegateDefaultedVirtualEntityBuilder_5 swigDelegate5;
	new SwigDelegateDefaultedVirtualEntityBuilder_6 swigDelegate6;
	new SwigDelegateDefaultedVirtualEntityBuilder_7 swigDelegate7;
	new SwigDelegateDefaultedVirtualEntityBuilder_8 swigDelegate8;
	new SwigDelegateDefaultedVirtualEntityBuilder_9 swigDelegate9;
	new SwigDelegateDefaultedVirtualEntityBuilder_10 swigDelegate10;
	new SwigDelegateDefaultedVirtualEntityBuilder_11 swigDelegate11;
	new SwigDelegateDefaultedVirtualEntityBuilder_12 swigDelegate12;
	new SwigDelegateDefaultedVirtualEntityBuilder_13 swigDelegate13;
	new SwigDelegateDefaultedVirtualEntityBuilder_14 swigDelegate14;
	new SwigDelegateDefaultedVirtualEntityBuilder_15 swigDelegate15;
	new SwigDelegateDefaultedVirtualEntityBuilder_16 swigDelegate16;
	new SwigDelegateDefaultedVirtualEntityBuilder_17 swigDelegate17;
	new SwigDelegateDefaultedVirtualEntityBuilder_18 swigDelegate18;
	new SwigDelegateDefaultedVirtualEntityBuilder_19 swigDelegate19;
	new SwigDelegateDefaultedVirtualEntityBuilder_20 swigDelegate20;
	new SwigDelegateDefaultedVirtualEntityBuilder_21 swigDelegate21;
	new SwigDelegateDefaultedVirtualEntityBuilder_22 swigDelegate22;
	new SwigDelegateDefaultedVirtualEntityBuilder_23 swigDelegate23;
	new SwigDelegateDefaultedVirtualEntityBuilder_24 swigDelegate24;

	/// <summary>
	/// Wraps an existing native pointer. The base constructor receives the pointer converted by the
	/// upcast call to its base-class form, while swigCPtr keeps the pointer as given. cMemoryOwn
	/// decides whether Dispose deletes the native object. This constructor does not call
	/// SwigDirectorConnect itself; the two public constructors chain here first and connect
	/// afterwards.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public DefaultedVirtualEntityBuilder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, so the base part is already set up when this
    // handle becomes valid.
    swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// Gives the handle that native calls expect for a wrapper, so other classes can pass this type
	/// across without touching its private field.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DefaultedVirtualEntityBuilder obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Moves ownership of the native object from this wrapper to the caller. It returns the handle
	/// and disposes the wrapper without deleting the native object. A null argument returns a zero
	/// handle and changes nothing.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(DefaultedVirtualEntityBuilder obj) {
    if (obj != null) {
      // A wrapper that does not own its native memory cannot hand ownership on, so this throws and
      // leaves the wrapper untouched.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy keeps the original address after Dispose zeroes
      // swigCPtr below.
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose skips the native delete and the object
      // stays alive for the caller who now owns it.
      obj.swigCMemOwn = false;
      // Dispose still zeroes this wrapper's handle and runs base cleanup, so the released wrapper
      // is no longer usable.
      obj.Dispose();
      return ptr;
    } else {
      // The null case mirrors getCPtr, so a caller passing null gets a zero handle rather than an
      // exception.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object if this wrapper owns it, zeroes the handle, and always lets the base
  /// class clean up its part. The lock makes concurrent Dispose calls on one wrapper run one after
  /// another. A second call finds the handle already zero and goes straight to the base call, so
  /// this code never deletes the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers made with cMemoryOwn false, or released through swigRelease, skip the delete
        // and only lose their handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so even a reentrant path through here cannot
          // reach the delete a second time.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_DefaultedVirtualEntityBuilder(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so getCPtr on a disposed
        // wrapper returns a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class handles its own
      // repeated-call case.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each build override follows the same pattern. If the runtime type overrides this exact
  /// overload, the call goes to the explicit entry point, which runs this class's own native
  /// implementation. That is the path a subclass takes when it calls base.build; the virtual entry
  /// would route back into the override. Otherwise the virtual native entry is used. Arguments
  /// cross as the handles from each type's getCPtr.
  /// </summary>
  public override void build(global::la.avdecc.entity.model.EntityTree arg0, global::la.avdecc.entity.Entity.CommonInformation arg1, global::InterfaceInformationMap arg2) {
    // SwigDerivedClassHasMethod scans the runtime type by reflection on every call, and
    // swigMethodTypes0 picks out this overload by its exact parameter types.
    if (SwigDerivedClassHasMethod("build", swigMethodTypes0))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_0(swigCPtr, global::la.avdecc.entity.model.EntityTree.getCPtr(arg0), global::la.avdecc.entity.Entity.CommonInformation.getCPtr(arg1), global::InterfaceInformationMap.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_0(swigCPtr, global::la.avdecc.entity.model.EntityTree.getCPtr(arg0), global::la.avdecc.entity.Entity.CommonInformation.getCPtr(arg1), global::InterfaceInformationMap.getCPtr(arg2));
    // Native code records an exception instead of throwing across the boundary, so this check
    // rethrows it in managed code once the call has returned.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-path dispatch for the overload taking an AcquireState pointer wrapper and a
  /// UniqueIdentifier. swigMethodTypes1 must list these two types in this order, or an override of
  /// this overload goes undetected.
  /// </summary>
  public override void build(global::SWIGTYPE_p_la__avdecc__controller__model__AcquireState arg0, UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes1))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_1(swigCPtr, global::SWIGTYPE_p_la__avdecc__controller__model__AcquireState.getCPtr(arg0), UniqueIdentifier.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_1(swigCPtr, global::SWIGTYPE_p_la__avdecc__controller__model__AcquireState.getCPtr(arg0), UniqueIdentifier.getCPtr(arg1));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as the previous overload, with a LockState pointer wrapper in first place.
  /// Reflection tells the two apart only by that first parameter type.
  /// </summary>
  public override void build(global::SWIGTYPE_p_la__avdecc__controller__model__LockState arg0, UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes2))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_2(swigCPtr, global::SWIGTYPE_p_la__avdecc__controller__model__LockState.getCPtr(arg0), UniqueIdentifier.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_2(swigCPtr, global::SWIGTYPE_p_la__avdecc__controller__model__LockState.getCPtr(arg0), UniqueIdentifier.getCPtr(arg1));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments wrap native bool pointers, not managed bools. Any values involved live in
  /// native memory reached through the wrappers.
  /// </summary>
  public override void build(global::SWIGTYPE_p_bool arg0, global::SWIGTYPE_p_bool arg1) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes3))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_3(swigCPtr, global::SWIGTYPE_p_bool.getCPtr(arg0), global::SWIGTYPE_p_bool.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_3(swigCPtr, global::SWIGTYPE_p_bool.getCPtr(arg0), global::SWIGTYPE_p_bool.getCPtr(arg1));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Seven arguments: five wrappers around native unsigned long long pointers, plus milliseconds
  /// wrappers at zero-based positions 3 and 6. Delegate 4, swigMethodTypes4 and callback 4 all keep
  /// this order.
  /// </summary>
  public override void build(global::SWIGTYPE_p_unsigned_long_long arg0, global::SWIGTYPE_p_unsigned_long_long arg1, global::SWIGTYPE_p_unsigned_long_long arg2, global::std.chrono.milliseconds arg3, global::SWIGTYPE_p_unsigned_long_long arg4, global::SWIGTYPE_p_unsigned_long_long arg5, global::std.chrono.milliseconds arg6) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes4))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_4(swigCPtr, global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg0), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg1), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg2), global::std.chrono.milliseconds.getCPtr(arg3), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg4), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg5), global::std.chrono.milliseconds.getCPtr(arg6));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_4(swigCPtr, global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg0), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg1), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg2), global::std.chrono.milliseconds.getCPtr(arg3), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg4), global::SWIGTYPE_p_unsigned_long_long.getCPtr(arg5), global::std.chrono.milliseconds.getCPtr(arg6));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a CalvetroInfo and a CalvetroDynamicState. Neither is checked for null here, so whatever
  /// their getCPtr returns goes straight to native code.
  /// </summary>
  public override void build(global::la.avdecc.entity.model.CalvetroInfo arg0, global::la.avdecc.entity.model.CalvetroDynamicState arg1) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes5))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_5(swigCPtr, global::la.avdecc.entity.model.CalvetroInfo.getCPtr(arg0), global::la.avdecc.entity.model.CalvetroDynamicState.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_5(swigCPtr, global::la.avdecc.entity.model.CalvetroInfo.getCPtr(arg0), global::la.avdecc.entity.model.CalvetroDynamicState.getCPtr(arg1));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs a CompatibilityFlags wrapper with a CalvetroVersion. Detection relies on
  /// swigMethodTypes6 holding exactly these two types.
  /// </summary>
  public override void build(global::CompatibilityFlags arg0, global::la.avdecc.entity.model.CalvetroVersion arg1) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes6))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_6(swigCPtr, global::CompatibilityFlags.getCPtr(arg0), global::la.avdecc.entity.model.CalvetroVersion.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_6(swigCPtr, global::CompatibilityFlags.getCPtr(arg0), global::la.avdecc.entity.model.CalvetroVersion.getCPtr(arg1));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the overloads that take a ControlledEntity. On the callback path, a zero native
  /// pointer for the entity arrives as null, while the two model wrappers are always constructed.
  /// </summary>
  public override void build(ControlledEntity arg0, global::la.avdecc.entity.model.EntityNodeStaticModel arg1, global::la.avdecc.entity.model.EntityNodeDynamicModel arg2) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes7))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_7(swigCPtr, ControlledEntity.getCPtr(arg0), global::la.avdecc.entity.model.EntityNodeStaticModel.getCPtr(arg1), global::la.avdecc.entity.model.EntityNodeDynamicModel.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_7(swigCPtr, ControlledEntity.getCPtr(arg0), global::la.avdecc.entity.model.EntityNodeStaticModel.getCPtr(arg1), global::la.avdecc.entity.model.EntityNodeDynamicModel.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, a ushort sits between the entity and the models. It is passed to native code by
  /// value with no conversion, so any value from 0 to 65535 crosses unchanged.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.ConfigurationNodeStaticModel arg2, global::la.avdecc.entity.model.ConfigurationNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes8))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_8(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ConfigurationNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ConfigurationNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_8(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ConfigurationNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ConfigurationNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DescriptorType crosses the boundary as its int value and is cast back on the callback path in
  /// SwigDirectorMethodbuild__SWIG_9. Overload 17 uses the same conversion.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.DescriptorType arg2, global::la.avdecc.entity.model.ControlNodeStaticModel arg3, global::la.avdecc.entity.model.ControlNodeDynamicModel arg4) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes9))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_9(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, (int)arg2, global::la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_9(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, (int)arg2, global::la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio unit overload, with the same entity, ushort and static/dynamic model layout as overloads
  /// 8 and 10 to 22.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.AudioUnitNodeStaticModel arg2, global::la.avdecc.entity.model.AudioUnitNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes10))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_10(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AudioUnitNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AudioUnitNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_10(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AudioUnitNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AudioUnitNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream input and stream output overloads share StreamNodeStaticModel and differ only in
  /// the dynamic model type. That is enough for reflection to tell them apart, because parameters
  /// are compared by exact type.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.StreamNodeStaticModel arg2, global::la.avdecc.entity.model.StreamInputNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes11))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_11(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_11(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output counterpart of the previous overload. Overriding only one of the two wires a delegate
  /// for that one alone, slot 11 or 12.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.StreamNodeStaticModel arg2, global::la.avdecc.entity.model.StreamOutputNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes12))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_12(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_12(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack overload. Its explicit and virtual entries take the same arguments, so only the
  /// reflection test decides which one runs.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.JackNodeStaticModel arg2, global::la.avdecc.entity.model.JackNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes13))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_13(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.JackNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.JackNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_13(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.JackNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.JackNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface overload. Like the others, it throws after the native call if an exception is
  /// pending, so a subclass sees native failures as managed exceptions.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.AvbInterfaceNodeStaticModel arg2, global::la.avdecc.entity.model.AvbInterfaceNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes14))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_14(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AvbInterfaceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AvbInterfaceNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_14(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AvbInterfaceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AvbInterfaceNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source overload. It follows the same pattern, with swigMethodTypes15 as its detection
  /// key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.ClockSourceNodeStaticModel arg2, global::la.avdecc.entity.model.ClockSourceNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes15))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_15(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ClockSourceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ClockSourceNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_15(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ClockSourceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ClockSourceNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Memory object overload, with swigMethodTypes16 as its key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.MemoryObjectNodeStaticModel arg2, global::la.avdecc.entity.model.MemoryObjectNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes16))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_16(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.MemoryObjectNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.MemoryObjectNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_16(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.MemoryObjectNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.MemoryObjectNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Second overload with a DescriptorType parameter, cast to int for the native call. Its
  /// detection array therefore lists typeof(DescriptorType), not int, because reflection sees the
  /// managed signature.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.DescriptorType arg2, global::la.avdecc.entity.model.StreamPortNodeStaticModel arg3, global::la.avdecc.entity.model.StreamPortNodeDynamicModel arg4) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes17))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_17(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, (int)arg2, global::la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_17(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, (int)arg2, global::la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster overload, with swigMethodTypes18 as its key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.AudioClusterNodeStaticModel arg2, global::la.avdecc.entity.model.AudioClusterNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes18))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_18(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AudioClusterNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AudioClusterNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_18(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.AudioClusterNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.AudioClusterNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain overload, with swigMethodTypes19 as its key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.ClockDomainNodeStaticModel arg2, global::la.avdecc.entity.model.ClockDomainNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes19))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_19(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ClockDomainNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ClockDomainNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_19(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.ClockDomainNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.ClockDomainNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing overload, with swigMethodTypes20 as its key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.TimingNodeStaticModel arg2, global::la.avdecc.entity.model.TimingNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes20))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_20(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.TimingNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.TimingNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_20(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.TimingNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.TimingNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance overload, with swigMethodTypes21 as its key.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.PtpInstanceNodeStaticModel arg2, global::la.avdecc.entity.model.PtpInstanceNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes21))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_21(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_21(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port overload. It is the last of the four-parameter entity overloads.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, global::la.avdecc.entity.model.PtpPortNodeStaticModel arg2, global::la.avdecc.entity.model.PtpPortNodeDynamicModel arg3) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes22))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_22(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_22(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, global::la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(arg2), global::la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a uint after the ushort, passed by value unchanged. This overload and overload 11 share
  /// their other parameter types, so the length check in SwigDerivedClassHasMethod (five against
  /// four) keeps them apart.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, uint arg2, global::la.avdecc.entity.model.StreamNodeStaticModel arg3, global::la.avdecc.entity.model.StreamInputNodeDynamicModel arg4) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes23))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_23(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, arg2, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_23(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, arg2, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output counterpart with the extra uint. It is told apart from overload 12 by parameter count
  /// and from overload 23 by the dynamic model type.
  /// </summary>
  public override void build(ControlledEntity arg0, ushort arg1, uint arg2, global::la.avdecc.entity.model.StreamNodeStaticModel arg3, global::la.avdecc.entity.model.StreamOutputNodeDynamicModel arg4) {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes24))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_24(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, arg2, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_24(swigCPtr, ControlledEntity.getCPtr(arg0), arg1, arg2, global::la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(arg3), global::la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The chained constructor sets swigCPtr
  /// first, which SwigDirectorConnect needs because it passes that handle to native code.
  /// </summary>
  public DefaultedVirtualEntityBuilder() : this(avdeccControllerPINVOKE.new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_0(), true) {
    // Connecting here, inside the constructor, means native code can call overrides as soon as
    // construction finishes. Reflection already sees the final runtime type at this point.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copy constructor. Native code builds a new object from the native object of arg0, and this
  /// wrapper owns the result.
  /// </summary>
  public DefaultedVirtualEntityBuilder(la.avdecc.controller.model.DefaultedVirtualEntityBuilder arg0) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_1(DefaultedVirtualEntityBuilder.getCPtr(arg0)), true) {
    // An exception recorded during the native copy is thrown here, before any delegate is wired,
    // so a failed copy never gets callbacks connected.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Wires native virtual calls to managed overrides. For each of the 25 overloads it creates a
  /// delegate only when the runtime type overrides that overload. It then passes all 25 slots to
  /// native code in index order, null ones included. It must run after swigCPtr is set. For a plain
  /// DefaultedVirtualEntityBuilder every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the same type array as the matching public build override, so the choice of
    // entry point and the callback wiring always agree for a given overload.
    if (SwigDerivedClassHasMethod("build", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDefaultedVirtualEntityBuilder_0(SwigDirectorMethodbuild__SWIG_0);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDefaultedVirtualEntityBuilder_1(SwigDirectorMethodbuild__SWIG_1);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDefaultedVirtualEntityBuilder_2(SwigDirectorMethodbuild__SWIG_2);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDefaultedVirtualEntityBuilder_3(SwigDirectorMethodbuild__SWIG_3);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDefaultedVirtualEntityBuilder_4(SwigDirectorMethodbuild__SWIG_4);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDefaultedVirtualEntityBuilder_5(SwigDirectorMethodbuild__SWIG_5);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDefaultedVirtualEntityBuilder_6(SwigDirectorMethodbuild__SWIG_6);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDefaultedVirtualEntityBuilder_7(SwigDirectorMethodbuild__SWIG_7);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDefaultedVirtualEntityBuilder_8(SwigDirectorMethodbuild__SWIG_8);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDefaultedVirtualEntityBuilder_9(SwigDirectorMethodbuild__SWIG_9);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDefaultedVirtualEntityBuilder_10(SwigDirectorMethodbuild__SWIG_10);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDefaultedVirtualEntityBuilder_11(SwigDirectorMethodbuild__SWIG_11);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDefaultedVirtualEntityBuilder_12(SwigDirectorMethodbuild__SWIG_12);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDefaultedVirtualEntityBuilder_13(SwigDirectorMethodbuild__SWIG_13);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDefaultedVirtualEntityBuilder_14(SwigDirectorMethodbuild__SWIG_14);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDefaultedVirtualEntityBuilder_15(SwigDirectorMethodbuild__SWIG_15);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDefaultedVirtualEntityBuilder_16(SwigDirectorMethodbuild__SWIG_16);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDefaultedVirtualEntityBuilder_17(SwigDirectorMethodbuild__SWIG_17);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDefaultedVirtualEntityBuilder_18(SwigDirectorMethodbuild__SWIG_18);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDefaultedVirtualEntityBuilder_19(SwigDirectorMethodbuild__SWIG_19);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDefaultedVirtualEntityBuilder_20(SwigDirectorMethodbuild__SWIG_20);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDefaultedVirtualEntityBuilder_21(SwigDirectorMethodbuild__SWIG_21);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDefaultedVirtualEntityBuilder_22(SwigDirectorMethodbuild__SWIG_22);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDefaultedVirtualEntityBuilder_23(SwigDirectorMethodbuild__SWIG_23);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDefaultedVirtualEntityBuilder_24(SwigDirectorMethodbuild__SWIG_24);
    // Slots are passed by position, so reordering them would bind a callback to the wrong
    // overload. The delegates stay referenced by the fields for as long as this wrapper lives.
    avdeccControllerPINVOKE.talvoto_controller_model_DefaultedVirtualEntityBuilder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly these parameter
  /// types. Example: class MyBuilder : DefaultedVirtualEntityBuilder overrides the jack overload.
  /// The match then has DeclaringType MyBuilder, a subclass, and its base definition lies higher
  /// up, so the result is true. On a plain instance the declaring type is this class itself,
  /// IsSubclassOf is false, and every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods, including inherited ones, so build overloads from
    // anywhere in the hierarchy are candidates.
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Guards the DeclaringType uses in the final test below.
      if (methodInfo.DeclaringType == null)
        continue;
      // Only methods with the requested name go on to the parameter checks.
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Differing parameter counts rule a method out early, for example the four-parameter and
      // five-parameter stream overloads.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Types must match exactly and in order. A base or derived parameter type counts as a
      // mismatch, so no conversion is tried.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three conditions must hold. The method is virtual, it is declared in a strict subclass
      // of this class, and it overrides something declared elsewhere. A method hidden with new
      // virtual is its own base definition, so it yields false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(DefaultedVirtualEntityBuilder)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // Reached when no method passes every test, including when the name or signature is absent.
    return false;
  }

  /// <summary>
  /// Callback for overload 0, which native code calls through swigDelegate0. Each raw pointer is
  /// wrapped with false as the ownership flag, so these wrappers do not take ownership of the
  /// native objects. Calling the virtual build reaches the subclass override, because only
  /// overridden overloads get delegates.
  /// </summary>
  private void SwigDirectorMethodbuild__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3) {
    build(new global::la.avdecc.entity.model.EntityTree(jarg1, false), new global::la.avdecc.entity.Entity.CommonInformation(jarg2, false), new global::InterfaceInformationMap(jarg3, false));
  }

  private void SwigDirectorMethodbuild__SWIG_1(IntPtr jarg1, IntPtr jarg2) {
    // The UniqueIdentifier wrapper is likewise non-owning and points at the native argument for
    // the duration of the call.
    build(new global::SWIGTYPE_p_la__avdecc__controller__model__AcquireState(jarg1, false), new UniqueIdentifier(jarg2, false));
  }

  private void SwigDirectorMethodbuild__SWIG_2(IntPtr jarg1, IntPtr jarg2) {
    // Same shape as callback 1, with a LockState pointer wrapper.
    build(new global::SWIGTYPE_p_la__avdecc__controller__model__LockState(jarg1, false), new UniqueIdentifier(jarg2, false));
  }

  private void SwigDirectorMethodbuild__SWIG_3(IntPtr jarg1, IntPtr jarg2) {
    // Both bool pointers are wrapped as they are, with no null mapping, even for a zero pointer.
    build(new global::SWIGTYPE_p_bool(jarg1, false), new global::SWIGTYPE_p_bool(jarg2, false));
  }

  private void SwigDirectorMethodbuild__SWIG_4(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5, IntPtr jarg6, IntPtr jarg7) {
    // Builds the seven wrappers in the order set by delegate 4, with the two milliseconds values
    // in positions 3 and 6.
    build(new global::SWIGTYPE_p_unsigned_long_long(jarg1, false), new global::SWIGTYPE_p_unsigned_long_long(jarg2, false), new global::SWIGTYPE_p_unsigned_long_long(jarg3, false), new global::std.chrono.milliseconds(jarg4, false), new global::SWIGTYPE_p_unsigned_long_long(jarg5, false), new global::SWIGTYPE_p_unsigned_long_long(jarg6, false), new global::std.chrono.milliseconds(jarg7, false));
  }

  private void SwigDirectorMethodbuild__SWIG_5(IntPtr jarg1, IntPtr jarg2) {
    // Calvetro callback. Neither wrapper is null-mapped.
    build(new global::la.avdecc.entity.model.CalvetroInfo(jarg1, false), new global::la.avdecc.entity.model.CalvetroDynamicState(jarg2, false));
  }

  private void SwigDirectorMethodbuild__SWIG_6(IntPtr jarg1, IntPtr jarg2) {
    // CompatibilityFlags and CalvetroVersion wrappers, both non-owning.
    build(new global::CompatibilityFlags(jarg1, false), new global::la.avdecc.entity.model.CalvetroVersion(jarg2, false));
  }

  private void SwigDirectorMethodbuild__SWIG_7(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3) {
    // ControlledEntity is the only argument in any callback that becomes null for a zero pointer.
    // The model wrappers are built even from zero pointers.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), new global::la.avdecc.entity.model.EntityNodeStaticModel(jarg2, false), new global::la.avdecc.entity.model.EntityNodeDynamicModel(jarg3, false));
  }

  private void SwigDirectorMethodbuild__SWIG_8(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    // The ushort goes straight through from native code to the override.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.ConfigurationNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.ConfigurationNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_9(IntPtr jarg1, ushort jarg2, int jarg3, IntPtr jarg4, IntPtr jarg5) {
    // The int is cast back to DescriptorType. A value with no named member still converts, because
    // C# enum casts do not check range.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, (global::la.avdecc.entity.model.DescriptorType)jarg3, new global::la.avdecc.entity.model.ControlNodeStaticModel(jarg4, false), new global::la.avdecc.entity.model.ControlNodeDynamicModel(jarg5, false));
  }

  private void SwigDirectorMethodbuild__SWIG_10(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.AudioUnitNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.AudioUnitNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_11(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    // Input stream callback; callback 12 differs only in wrapping an output dynamic model.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.StreamNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.StreamInputNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_12(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.StreamNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.StreamOutputNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_13(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.JackNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.JackNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_14(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.AvbInterfaceNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.AvbInterfaceNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_15(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.ClockSourceNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.ClockSourceNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_16(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.MemoryObjectNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.MemoryObjectNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_17(IntPtr jarg1, ushort jarg2, int jarg3, IntPtr jarg4, IntPtr jarg5) {
    // Same int-to-DescriptorType cast as callback 9, for the stream port overload.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, (global::la.avdecc.entity.model.DescriptorType)jarg3, new global::la.avdecc.entity.model.StreamPortNodeStaticModel(jarg4, false), new global::la.avdecc.entity.model.StreamPortNodeDynamicModel(jarg5, false));
  }

  private void SwigDirectorMethodbuild__SWIG_18(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.AudioClusterNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.AudioClusterNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_19(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.ClockDomainNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.ClockDomainNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_20(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.TimingNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.TimingNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_21(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.PtpInstanceNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.PtpInstanceNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_22(IntPtr jarg1, ushort jarg2, IntPtr jarg3, IntPtr jarg4) {
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, new global::la.avdecc.entity.model.PtpPortNodeStaticModel(jarg3, false), new global::la.avdecc.entity.model.PtpPortNodeDynamicModel(jarg4, false));
  }

  private void SwigDirectorMethodbuild__SWIG_23(IntPtr jarg1, ushort jarg2, uint jarg3, IntPtr jarg4, IntPtr jarg5) {
    // The uint arrives by value and is passed on unchanged between the ushort and the models.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, jarg3, new global::la.avdecc.entity.model.StreamNodeStaticModel(jarg4, false), new global::la.avdecc.entity.model.StreamInputNodeDynamicModel(jarg5, false));
  }

  private void SwigDirectorMethodbuild__SWIG_24(IntPtr jarg1, ushort jarg2, uint jarg3, IntPtr jarg4, IntPtr jarg5) {
    // Last callback, the output counterpart of callback 23.
    build((jarg1 == IntPtr.Zero) ? null : new ControlledEntity(jarg1, false), jarg2, jarg3, new global::la.avdecc.entity.model.StreamNodeStaticModel(jarg4, false), new global::la.avdecc.entity.model.StreamOutputNodeDynamicModel(jarg5, false));
  }

  /// <summary>
  /// Delegate signatures mirror the callbacks: object arguments as IntPtr, ushort and uint by
  /// value, DescriptorType as int. Each one must keep the shape of SwigDirectorMethodbuild__SWIG_N,
  /// since its delegate is built from that method.
  /// </summary>
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_0(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_1(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_2(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_3(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// Seven IntPtrs, the two milliseconds values included, because they cross as pointers like the
  /// other wrappers.
  /// </summary>
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_4(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4, IntPtr arg5, IntPtr arg6);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_5(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_6(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_7(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_8(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  /// <summary>
  /// Indices 9 and 17 carry an int for the DescriptorType, and indices 23 and 24 carry a uint.
  /// </summary>
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_9(IntPtr arg0, ushort arg1, int arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_10(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_11(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_12(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_13(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_14(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_15(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_16(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_17(IntPtr arg0, ushort arg1, int arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_18(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_19(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_20(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_21(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_22(IntPtr arg0, ushort arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_23(IntPtr arg0, ushort arg1, uint arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedVirtualEntityBuilder_24(IntPtr arg0, ushort arg1, uint arg2, IntPtr arg3, IntPtr arg4);

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to detect overrides. Each array must
  /// list exactly the managed parameter types of its build overload, in order; otherwise that
  /// override is never detected or wired as a callback.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::la.avdecc.entity.model.EntityTree), typeof(global::la.avdecc.entity.Entity.CommonInformation), typeof(global::InterfaceInformationMap) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(global::SWIGTYPE_p_la__avdecc__controller__model__AcquireState), typeof(UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::SWIGTYPE_p_la__avdecc__controller__model__LockState), typeof(UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::SWIGTYPE_p_bool), typeof(global::SWIGTYPE_p_bool) };
  /// <summary>
  /// Seven entries, matching the seven-parameter overload 4 position by position.
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::SWIGTYPE_p_unsigned_long_long), typeof(global::SWIGTYPE_p_unsigned_long_long), typeof(global::SWIGTYPE_p_unsigned_long_long), typeof(global::std.chrono.milliseconds), typeof(global::SWIGTYPE_p_unsigned_long_long), typeof(global::SWIGTYPE_p_unsigned_long_long), typeof(global::std.chrono.milliseconds) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(global::la.avdecc.entity.model.CalvetroInfo), typeof(global::la.avdecc.entity.model.CalvetroDynamicState) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::CompatibilityFlags), typeof(global::la.avdecc.entity.model.CalvetroVersion) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(ControlledEntity), typeof(global::la.avdecc.entity.model.EntityNodeStaticModel), typeof(global::la.avdecc.entity.model.EntityNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.ConfigurationNodeStaticModel), typeof(global::la.avdecc.entity.model.ConfigurationNodeDynamicModel) };
  /// <summary>
  /// Lists the enum type DescriptorType, not int, because reflection compares against the managed
  /// signature.
  /// </summary>
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(global::la.avdecc.entity.model.ControlNodeStaticModel), typeof(global::la.avdecc.entity.model.ControlNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AudioUnitNodeStaticModel), typeof(global::la.avdecc.entity.model.AudioUnitNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamNodeStaticModel), typeof(global::la.avdecc.entity.model.StreamInputNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamNodeStaticModel), typeof(global::la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.JackNodeStaticModel), typeof(global::la.avdecc.entity.model.JackNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AvbInterfaceNodeStaticModel), typeof(global::la.avdecc.entity.model.AvbInterfaceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.ClockSourceNodeStaticModel), typeof(global::la.avdecc.entity.model.ClockSourceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.MemoryObjectNodeStaticModel), typeof(global::la.avdecc.entity.model.MemoryObjectNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(global::la.avdecc.entity.model.StreamPortNodeStaticModel), typeof(global::la.avdecc.entity.model.StreamPortNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AudioClusterNodeStaticModel), typeof(global::la.avdecc.entity.model.AudioClusterNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.ClockDomainNodeStaticModel), typeof(global::la.avdecc.entity.model.ClockDomainNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.TimingNodeStaticModel), typeof(global::la.avdecc.entity.model.TimingNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.PtpInstanceNodeStaticModel), typeof(global::la.avdecc.entity.model.PtpInstanceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.PtpPortNodeStaticModel), typeof(global::la.avdecc.entity.model.PtpPortNodeDynamicModel) };
  /// <summary>
  /// Includes typeof(uint), which gives it five entries against four for swigMethodTypes11.
  /// </summary>
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(global::la.avdecc.entity.model.StreamNodeStaticModel), typeof(global::la.avdecc.entity.model.StreamInputNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(global::la.avdecc.entity.model.StreamNodeStaticModel), typeof(global::la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
}

}
}
}
}
