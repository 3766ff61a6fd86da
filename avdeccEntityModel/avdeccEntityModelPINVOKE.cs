/*
 * Declares the native entry points of the avdecc library that the wrapper classes call, one static
 * extern method per export. The EntryPoint string, not the C# method name, selects the export.
 * Parameter and return types must match the native signature, because the runtime marshals by them
 * alone. Object arguments travel as HandleRef so the wrapper stays reachable until the call
 * returns, and native addresses come back as IntPtr for a wrapper to adopt with or without
 * ownership. MacAddress, OptUInt8 and StreamIdentificationSet show the usual cycle: a new_ call,
 * accessor calls, then a guarded delete_ call.
 */
using System;
using System.Runtime.InteropServices;

public partial class avdeccEntityModelPINVOKE {
  /// <summary>
  /// Each entry point is looked up in the avdecc library on its first call, so a missing export
  /// fails only then; this one takes no arguments and returns a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaAecpMaxSingleTlvMemoryDataLength_get")]
  public static extern ushort AaAecpMaxSingleTlvMemoryDataLength_get();

  /// <summary>
  /// Both objects go in as HandleRef, keeping their wrappers alive for the call; the bool is read
  /// as a 4-byte native BOOL by default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaModeTypedDefine_Equals")]
  public static extern bool AaModeTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a plain byte by value, so nothing needs freeing afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaModeTypedDefine_getValue")]
  public static extern byte AaModeTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same two-handle, bool-returning shape as the Equals export; only the entry point name differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaModeTypedDefine_isDifferent")]
  public static extern bool AaModeTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out; the EntryPoint string, not the C# name, picks this export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaModeTypedDefine_isEqual")]
  public static extern bool AaModeTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The byte goes by value and nothing is returned, so callers read the value back to see the
  /// effect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AaModeTypedDefine_setValue")]
  public static extern void AaModeTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Passes two handles to the AcmpMessageTypedDefine_Equals export and marshals its answer to
  /// bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpMessageTypedDefine_Equals")]
  public static extern bool AcmpMessageTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value, the same width that the setValue export takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpMessageTypedDefine_getValue")]
  public static extern byte AcmpMessageTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles and one bool; the HandleRef arguments keep both wrappers reachable until return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpMessageTypedDefine_isDifferent")]
  public static extern bool AcmpMessageTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Shares the isDifferent signature exactly, so swapping the two entry point strings would still
  /// compile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpMessageTypedDefine_isEqual")]
  public static extern bool AcmpMessageTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes the handle and a byte by value, and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpMessageTypedDefine_setValue")]
  public static extern void AcmpMessageTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Hands both native pointers to the Equals export; passing a HandleRef moves no ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpStatusTypedDefine_Equals")]
  public static extern bool AcmpStatusTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns one byte, the same width new_AcmpStatusTypedDefine__SWIG_0 takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpStatusTypedDefine_getValue")]
  public static extern byte AcmpStatusTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bool from two handles, read as a 4-byte BOOL under default marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpStatusTypedDefine_isDifferent")]
  public static extern bool AcmpStatusTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes the same two HandleRef arguments as the Equals export above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpStatusTypedDefine_isEqual")]
  public static extern bool AcmpStatusTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes a byte argument along with the handle; the export returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AcmpStatusTypedDefine_setValue")]
  public static extern void AcmpStatusTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Two HandleRef arguments in and a marshaled bool out, for the AdpMessageTypedDefine Equals
  /// export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AdpMessageTypedDefine_Equals")]
  public static extern bool AdpMessageTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Byte return by value; no native memory changes hands.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AdpMessageTypedDefine_getValue")]
  public static extern byte AdpMessageTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like the other isDifferent exports here, takes two handles and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AdpMessageTypedDefine_isDifferent")]
  public static extern bool AdpMessageTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a bool result; the native side receives the raw pointers held in the
  /// HandleRefs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AdpMessageTypedDefine_isEqual")]
  public static extern bool AdpMessageTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A byte goes in by value next to the handle, and the return is void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AdpMessageTypedDefine_setValue")]
  public static extern void AdpMessageTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Calls the AecpMessageTypedDefine_Equals export with both handles and returns its bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpMessageTypedDefine_Equals")]
  public static extern bool AecpMessageTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte, the same width as the setValue export's argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpMessageTypedDefine_getValue")]
  public static extern byte AecpMessageTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool from two HandleRefs; getCPtr on a null wrapper yields a zero handle, which arrives
  /// natively as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpMessageTypedDefine_isDifferent")]
  public static extern bool AecpMessageTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Identical signature to isDifferent, so only the EntryPoint string separates them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpMessageTypedDefine_isEqual")]
  public static extern bool AecpMessageTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A byte argument by value alongside the handle; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpMessageTypedDefine_setValue")]
  public static extern void AecpMessageTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Both AecpStatusTypedDefine handles go to the native Equals export, and a marshaled bool comes
  /// back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpStatusTypedDefine_Equals")]
  public static extern bool AecpStatusTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte copy for the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpStatusTypedDefine_getValue")]
  public static extern byte AecpStatusTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in and a bool out, read as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpStatusTypedDefine_isDifferent")]
  public static extern bool AecpStatusTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same two-handle shape as Equals and isDifferent above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpStatusTypedDefine_isEqual")]
  public static extern bool AecpStatusTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes a byte by value and returns void; the handle keeps the wrapper alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AecpStatusTypedDefine_setValue")]
  public static extern void AecpStatusTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Passes the vector and the element as handles and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMappingVector_Add")]
  public static extern void AudioMappingVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles, the vector's first, and returns void like Add.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMappingVector_AddRange")]
  public static extern void AudioMappingVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes an int index and returns a raw IntPtr; the vector wrappers here adopt such pointers with
  /// ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMappingVector_getitem")]
  public static extern global::System.IntPtr AudioMappingVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the size as an int, unlike the set exports here, which return a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMappingVector_size")]
  public static extern int AudioMappingVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte second argument where the other _set exports take an int or a uint, and returns
  /// an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInfoFlags_set")]
  public static extern global::System.IntPtr AvbInfoFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Equals export for AvbInterfaceCounterValidFlags: two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_Equals")]
  public static extern bool AvbInterfaceCounterValidFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr that the garbage collector does not track, so the caller decides whether
  /// to wrap it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_andEqual")]
  public static extern global::System.IntPtr AvbInterfaceCounterValidFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes a uint by value, the same width AvbInterfaceCounterValidFlags_value returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_assign")]
  public static extern void AvbInterfaceCounterValidFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The position goes in as a ulong and the answer comes back as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_at")]
  public static extern int AvbInterfaceCounterValidFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Takes only the handle and returns void; read the state back afterwards to see the change.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_clear")]
  public static extern void AvbInterfaceCounterValidFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong, which needs an explicit cast to fit an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_count")]
  public static extern ulong AvbInterfaceCounterValidFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool from the handle alone, marshaled from a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_empty")]
  public static extern bool AvbInterfaceCounterValidFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and an int, and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_getBitSetPosition")]
  public static extern ulong AvbInterfaceCounterValidFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle is passed, only an int, so no wrapper instance is involved; a ulong comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_getPosition")]
  public static extern ulong AvbInterfaceCounterValidFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool result, the same shape as Equals and isEqual.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_isDifferent")]
  public static extern bool AvbInterfaceCounterValidFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a bool result; only the EntryPoint string tells it apart from Equals.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_isEqual")]
  public static extern bool AvbInterfaceCounterValidFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Like andEqual, takes two handles and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_orEqual")]
  public static extern global::System.IntPtr AvbInterfaceCounterValidFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes an int argument with the handle; the returned IntPtr is a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_reset")]
  public static extern global::System.IntPtr AvbInterfaceCounterValidFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int argument and an IntPtr result, the same shape as reset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_set")]
  public static extern global::System.IntPtr AvbInterfaceCounterValidFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a ulong for the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_size")]
  public static extern ulong AvbInterfaceCounterValidFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int argument and a bool result, with the handle keeping the wrapper alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_test")]
  public static extern bool AvbInterfaceCounterValidFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the uint by copy, matching the type of assign's argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_value")]
  public static extern uint AvbInterfaceCounterValidFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments, so the ulong it returns cannot vary from one wrapper instance to another.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounterValidFlags_value_size_get")]
  public static extern ulong AvbInterfaceCounterValidFlags_value_size_get();

  /// <summary>
  /// Hands two AvbInterfaceFlags handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_Equals")]
  public static extern bool AvbInterfaceFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An IntPtr result from two handles; nothing on the managed side frees that address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_andEqual")]
  public static extern global::System.IntPtr AvbInterfaceFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A ushort by value, matching the ushort AvbInterfaceFlags_value returns, so values range from 0
  /// to 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_assign")]
  public static extern void AvbInterfaceFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ulong position in and an int out; the other position-taking exports here use an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_at")]
  public static extern int AvbInterfaceFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A void call that takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_clear")]
  public static extern void AvbInterfaceFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ulong result for the handle's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_count")]
  public static extern ulong AvbInterfaceFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A marshaled bool for the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_empty")]
  public static extern bool AvbInterfaceFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle plus an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_getBitSetPosition")]
  public static extern ulong AvbInterfaceFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle: just an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_getPosition")]
  public static extern ulong AvbInterfaceFlags_getPosition(int jarg1);

  /// <summary>
  /// A two-handle export returning a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_isDifferent")]
  public static extern bool AvbInterfaceFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle, bool-returning shape as isDifferent above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_isEqual")]
  public static extern bool AvbInterfaceFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr from two handles, as andEqual does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_orEqual")]
  public static extern global::System.IntPtr AvbInterfaceFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The handle and an int in, and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_reset")]
  public static extern global::System.IntPtr AvbInterfaceFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The handle and an int in, and a raw IntPtr out, like reset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_set")]
  public static extern global::System.IntPtr AvbInterfaceFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong return for the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_size")]
  public static extern ulong AvbInterfaceFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_test")]
  public static extern bool AvbInterfaceFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the ushort by copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_value")]
  public static extern ushort AvbInterfaceFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An argument-free ulong read that no wrapper instance can affect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceFlags_value_size_get")]
  public static extern ulong AvbInterfaceFlags_value_size_get();

  /// <summary>
  /// The index goes in as an int, and the element comes back as an untracked IntPtr rather than a
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvdeccFixedStrings_getitem")]
  public static extern global::System.IntPtr AvdeccFixedStrings_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes no arguments and returns a ushort, so it can be called before any wrapper exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpEtherType_get")]
  public static extern ushort AvtpEtherType_get();

  /// <summary>
  /// An argument-free read that returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpMaxPayloadLength_get")]
  public static extern ushort AvtpMaxPayloadLength_get();

  /// <summary>
  /// An argument-free read that returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpSubType_Acmp_get")]
  public static extern byte AvtpSubType_Acmp_get();

  /// <summary>
  /// Takes nothing and returns a byte, like the other AvtpSubType exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpSubType_Adp_get")]
  public static extern byte AvtpSubType_Adp_get();

  /// <summary>
  /// Another argument-free byte read, bound by its own EntryPoint string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpSubType_Aecp_get")]
  public static extern byte AvtpSubType_Aecp_get();

  /// <summary>
  /// A byte with no arguments; the native symbol name must match the EntryPoint text exactly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpSubType_Experimental_get")]
  public static extern byte AvtpSubType_Experimental_get();

  /// <summary>
  /// An argument-free byte read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpSubType_Maap_get")]
  public static extern byte AvtpSubType_Maap_get();

  /// <summary>
  /// Returns a byte and takes no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvtpVersion_get")]
  public static extern byte AvtpVersion_get();

  /// <summary>
  /// Sends both BindStreamFlags handles to the native Equals export and returns its marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_Equals")]
  public static extern bool BindStreamFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an IntPtr out; the address is not wrapped or freed here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_andEqual")]
  public static extern global::System.IntPtr BindStreamFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A ushort argument, the width BindStreamFlags_value returns, so values range from 0 to 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_assign")]
  public static extern void BindStreamFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Takes a ulong index where test takes an int, and returns an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_at")]
  public static extern int BindStreamFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A void call that takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_clear")]
  public static extern void BindStreamFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ulong result; casting it to int is left to the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_count")]
  public static extern ulong BindStreamFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool for the handle's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_empty")]
  public static extern bool BindStreamFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_getBitSetPosition")]
  public static extern ulong BindStreamFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No instance argument: an int in and a ulong back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_getPosition")]
  public static extern ulong BindStreamFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_isDifferent")]
  public static extern bool BindStreamFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same signature as isDifferent, so only the EntryPoint text distinguishes them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_isEqual")]
  public static extern bool BindStreamFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an untracked IntPtr out, like andEqual.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_orEqual")]
  public static extern global::System.IntPtr BindStreamFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int argument with the handle; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_reset")]
  public static extern global::System.IntPtr BindStreamFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int argument with the handle; returns a raw IntPtr, as reset does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_set")]
  public static extern global::System.IntPtr BindStreamFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the handle's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_size")]
  public static extern ulong BindStreamFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out, through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_test")]
  public static extern bool BindStreamFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ushort copy out, matching assign's argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_value")]
  public static extern ushort BindStreamFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments, so its ulong does not depend on any instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="BindStreamFlags_value_size_get")]
  public static extern ulong BindStreamFlags_value_size_get();

  /// <summary>
  /// Takes a uint argument where most flag _set exports here take an int; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CalvetroInfoFeaturesFlags_set")]
  public static extern global::System.IntPtr CalvetroInfoFeaturesFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint argument and a bool result, matching the uint width of the _set export above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CalvetroInfoFeaturesFlags_test")]
  public static extern bool CalvetroInfoFeaturesFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The EntityCounterValidFlags Equals export: two HandleRefs in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_Equals")]
  public static extern bool EntityCounterValidFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr from two handles; the collector does not manage it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_andEqual")]
  public static extern global::System.IntPtr EntityCounterValidFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes a uint by value, matching EntityCounterValidFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_assign")]
  public static extern void EntityCounterValidFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_at")]
  public static extern int EntityCounterValidFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Returns void and takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_clear")]
  public static extern void EntityCounterValidFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong for the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_count")]
  public static extern ulong EntityCounterValidFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A marshaled bool from a single handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_empty")]
  public static extern bool EntityCounterValidFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes an int with the handle and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_getBitSetPosition")]
  public static extern ulong EntityCounterValidFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes no handle, only an int, and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_getPosition")]
  public static extern ulong EntityCounterValidFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a 4-byte BOOL read as bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_isDifferent")]
  public static extern bool EntityCounterValidFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature as Equals and isDifferent for this flag type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_isEqual")]
  public static extern bool EntityCounterValidFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_orEqual")]
  public static extern global::System.IntPtr EntityCounterValidFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle and int in, IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_reset")]
  public static extern global::System.IntPtr EntityCounterValidFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Handle and int in, IntPtr out, mirroring reset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_set")]
  public static extern global::System.IntPtr EntityCounterValidFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the handle's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_size")]
  public static extern ulong EntityCounterValidFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int position in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_test")]
  public static extern bool EntityCounterValidFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy of the value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_value")]
  public static extern uint EntityCounterValidFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No arguments; the ulong it returns is the same for every wrapper instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounterValidFlags_value_size_get")]
  public static extern ulong EntityCounterValidFlags_value_size_get();

  /// <summary>
  /// An argument-free read that returns a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EthernetMaxFrameSize_get")]
  public static extern ushort EthernetMaxFrameSize_get();

  /// <summary>
  /// Passes two GalrilorAcquireEntityFlagsTypedDefine handles and marshals the result to bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="GalrilorAcquireEntityFlagsTypedDefine_Equals")]
  public static extern bool GalrilorAcquireEntityFlagsTypedDefine_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a uint, wider than the byte the other TypedDefine getValue exports here return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="GalrilorAcquireEntityFlagsTypedDefine_getValue")]
  public static extern uint GalrilorAcquireEntityFlagsTypedDefine_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="GalrilorAcquireEntityFlagsTypedDefine_isDifferent")]
  public static extern bool GalrilorAcquireEntityFlagsTypedDefine_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle signature as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="GalrilorAcquireEntityFlagsTypedDefine_isEqual")]
  public static extern bool GalrilorAcquireEntityFlagsTypedDefine_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a uint by value, matching getValue's width; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="GalrilorAcquireEntityFlagsTypedDefine_setValue")]
  public static extern void GalrilorAcquireEntityFlagsTypedDefine_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes two JackFlags handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_Equals")]
  public static extern bool JackFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an untracked IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_andEqual")]
  public static extern global::System.IntPtr JackFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A ushort by value, matching JackFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_assign")]
  public static extern void JackFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ulong index and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_at")]
  public static extern int JackFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A handle-only call with no result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_clear")]
  public static extern void JackFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_count")]
  public static extern ulong JackFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_empty")]
  public static extern bool JackFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes an int with the handle and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_getBitSetPosition")]
  public static extern ulong JackFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Handle-free: an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_getPosition")]
  public static extern ulong JackFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_isDifferent")]
  public static extern bool JackFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same shape as isDifferent; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_isEqual")]
  public static extern bool JackFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_orEqual")]
  public static extern global::System.IntPtr JackFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_reset")]
  public static extern global::System.IntPtr JackFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr, like reset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_set")]
  public static extern global::System.IntPtr JackFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the handle's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_size")]
  public static extern ulong JackFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_test")]
  public static extern bool JackFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the ushort by copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_value")]
  public static extern ushort JackFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackFlags_value_size_get")]
  public static extern ulong JackFlags_value_size_get();

  /// <summary>
  /// Two ListenerCapabilities handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_Equals")]
  public static extern bool ListenerCapabilities_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr that no managed code frees.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_andEqual")]
  public static extern global::System.IntPtr ListenerCapabilities_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a ushort by value, the width ListenerCapabilities_value returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_assign")]
  public static extern void ListenerCapabilities_assign(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_at")]
  public static extern int ListenerCapabilities_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_clear")]
  public static extern void ListenerCapabilities_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_count")]
  public static extern ulong ListenerCapabilities_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bool read from a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_empty")]
  public static extern bool ListenerCapabilities_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_getBitSetPosition")]
  public static extern ulong ListenerCapabilities_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Passes only an int, with no handle, and gets a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_getPosition")]
  public static extern ulong ListenerCapabilities_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_isDifferent")]
  public static extern bool ListenerCapabilities_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a bool, the same shape as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_isEqual")]
  public static extern bool ListenerCapabilities_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr from two handles, like andEqual.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_orEqual")]
  public static extern global::System.IntPtr ListenerCapabilities_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int argument with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_reset")]
  public static extern global::System.IntPtr ListenerCapabilities_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int argument with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_set")]
  public static extern global::System.IntPtr ListenerCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_size")]
  public static extern ulong ListenerCapabilities_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_test")]
  public static extern bool ListenerCapabilities_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the ushort by copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_value")]
  public static extern ushort ListenerCapabilities_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; the ulong cannot differ by instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ListenerCapabilities_value_size_get")]
  public static extern ulong ListenerCapabilities_value_size_get();

  /// <summary>
  /// Called by the MacAddress indexer getter, which checks SWIGPendingException before returning
  /// the byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MacAddress_getitem")]
  public static extern byte MacAddress_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Called by the MacAddress indexer setter, and so once per byte by its collection constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MacAddress_setitem")]
  public static extern void MacAddress_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// Backs MacAddress.Count, which GetEnumerator re-reads on every step.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MacAddress_size")]
  public static extern int MacAddress_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes two MediaClockReferenceInfoFlags handles and returns the marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_Equals")]
  public static extern bool MediaClockReferenceInfoFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_andEqual")]
  public static extern global::System.IntPtr MediaClockReferenceInfoFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a byte by value, so values range from 0 to 255, matching
  /// MediaClockReferenceInfoFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_assign")]
  public static extern void MediaClockReferenceInfoFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_at")]
  public static extern int MediaClockReferenceInfoFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A void call with only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_clear")]
  public static extern void MediaClockReferenceInfoFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_count")]
  public static extern ulong MediaClockReferenceInfoFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_empty")]
  public static extern bool MediaClockReferenceInfoFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_getBitSetPosition")]
  public static extern ulong MediaClockReferenceInfoFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_getPosition")]
  public static extern ulong MediaClockReferenceInfoFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_isDifferent")]
  public static extern bool MediaClockReferenceInfoFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle signature as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_isEqual")]
  public static extern bool MediaClockReferenceInfoFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_orEqual")]
  public static extern global::System.IntPtr MediaClockReferenceInfoFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_reset")]
  public static extern global::System.IntPtr MediaClockReferenceInfoFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_set")]
  public static extern global::System.IntPtr MediaClockReferenceInfoFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_size")]
  public static extern ulong MediaClockReferenceInfoFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_test")]
  public static extern bool MediaClockReferenceInfoFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the byte by copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_value")]
  public static extern byte MediaClockReferenceInfoFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockReferenceInfoFlags_value_size_get")]
  public static extern ulong MediaClockReferenceInfoFlags_value_size_get();

  /// <summary>
  /// Called by MsrpMappingVector.Add, which checks for a pending native exception afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MsrpMappingVector_Add")]
  public static extern void MsrpMappingVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Called by MsrpMappingVector.getitem, which wraps the returned pointer with ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MsrpMappingVector_getitem")]
  public static extern global::System.IntPtr MsrpMappingVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Backs MsrpMappingVector.Count, which the enumerator re-reads before every element.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MsrpMappingVector_size")]
  public static extern int MsrpMappingVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Backs the OffsetIndexPair.first getter; no pending-exception check follows.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OffsetIndexPair_first_get")]
  public static extern ushort OffsetIndexPair_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Backs the OffsetIndexPair.first setter, passing the ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OffsetIndexPair_first_set")]
  public static extern void OffsetIndexPair_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Backs the OffsetIndexPair.second getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OffsetIndexPair_second_get")]
  public static extern ushort OffsetIndexPair_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Backs the OffsetIndexPair.second setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OffsetIndexPair_second_set")]
  public static extern void OffsetIndexPair_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Backs OptUInt8.has_value; the bool is read as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt8_has_value")]
  public static extern bool OptUInt8_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Backs OptUInt8.value, which adds no check of its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt8_value")]
  public static extern byte OptUInt8_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a byte for the first element of the pair behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PullBaseFrequency_first_get")]
  public static extern byte PullBaseFrequency_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte by value for the first element; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PullBaseFrequency_first_set")]
  public static extern void PullBaseFrequency_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns a uint, wider than the first element's byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PullBaseFrequency_second_get")]
  public static extern uint PullBaseFrequency_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint by value for the second element.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PullBaseFrequency_second_set")]
  public static extern void PullBaseFrequency_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The element is passed as a ushort by value rather than a HandleRef; returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_Add")]
  public static extern bool RedundantStreamIndexSet_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Takes only the set handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_Clear")]
  public static extern void RedundantStreamIndexSet_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort by value and a bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_Contains")]
  public static extern bool RedundantStreamIndexSet_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort by value and a bool result, the same shape as Add and Contains.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_Remove")]
  public static extern bool RedundantStreamIndexSet_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns an iterator pointer as an IntPtr; the iterator calls below take it back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_create_iterator_begin")]
  public static extern global::System.IntPtr RedundantStreamIndexSet_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the set handle and the iterator IntPtr; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_destroy_iterator")]
  public static extern void RedundantStreamIndexSet_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a marshaled bool for the set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_empty")]
  public static extern bool RedundantStreamIndexSet_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the set handle and the iterator, and returns a ushort by value rather than a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_get_next")]
  public static extern ushort RedundantStreamIndexSet_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes a ushort key and returns a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_getitem")]
  public static extern ushort RedundantStreamIndexSet_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the size as a ulong, like the other set exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="RedundantStreamIndexSet_size")]
  public static extern ulong RedundantStreamIndexSet_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike RedundantStreamIndexSet_Add, the element goes in as a HandleRef; returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_Add")]
  public static extern bool SamplingRateSet_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_Clear")]
  public static extern void SamplingRateSet_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles, the set's first, and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_Contains")]
  public static extern bool SamplingRateSet_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_Remove")]
  public static extern bool SamplingRateSet_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an iterator pointer for the calls below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_create_iterator_begin")]
  public static extern global::System.IntPtr SamplingRateSet_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the set handle and the iterator IntPtr; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_destroy_iterator")]
  public static extern void SamplingRateSet_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_empty")]
  public static extern bool SamplingRateSet_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns each element as an IntPtr, which a wrapper must adopt to use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_get_next")]
  public static extern global::System.IntPtr SamplingRateSet_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes two handles and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_getitem")]
  public static extern global::System.IntPtr SamplingRateSet_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ulong size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SamplingRateSet_size")]
  public static extern ulong SamplingRateSet_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An argument-free read that returns a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StandardControlTypeVendorID_get")]
  public static extern uint StandardControlTypeVendorID_get();

  /// <summary>
  /// Passes two StreamFlags handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_Equals")]
  public static extern bool StreamFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an untracked IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_andEqual")]
  public static extern global::System.IntPtr StreamFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A ushort by value, matching StreamFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_assign")]
  public static extern void StreamFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_at")]
  public static extern int StreamFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_clear")]
  public static extern void StreamFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_count")]
  public static extern ulong StreamFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_empty")]
  public static extern bool StreamFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_getBitSetPosition")]
  public static extern ulong StreamFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_getPosition")]
  public static extern ulong StreamFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_isDifferent")]
  public static extern bool StreamFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle shape as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_isEqual")]
  public static extern bool StreamFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_orEqual")]
  public static extern global::System.IntPtr StreamFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_reset")]
  public static extern global::System.IntPtr StreamFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_set")]
  public static extern global::System.IntPtr StreamFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_size")]
  public static extern ulong StreamFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_test")]
  public static extern bool StreamFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the ushort by copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_value")]
  public static extern ushort StreamFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFlags_value_size_get")]
  public static extern ulong StreamFlags_value_size_get();

  /// <summary>
  /// The element goes in as a HandleRef, and the native bool comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_Add")]
  public static extern bool StreamFormatSet_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_Clear")]
  public static extern void StreamFormatSet_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Set handle and element handle in, and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_Contains")]
  public static extern bool StreamFormatSet_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Set handle and element handle in, and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_Remove")]
  public static extern bool StreamFormatSet_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an iterator pointer as an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_create_iterator_begin")]
  public static extern global::System.IntPtr StreamFormatSet_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the set handle and the iterator pointer; returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_destroy_iterator")]
  public static extern void StreamFormatSet_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_empty")]
  public static extern bool StreamFormatSet_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns each element as an IntPtr for a wrapper to adopt.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_get_next")]
  public static extern global::System.IntPtr StreamFormatSet_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes two handles and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_getitem")]
  public static extern global::System.IntPtr StreamFormatSet_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ulong size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatSet_size")]
  public static extern ulong StreamFormatSet_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by StreamIdentificationSet.Add and so, through it, by UnionWith, IntersectWith and
  /// SymmetricExceptWith.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_Add")]
  public static extern bool StreamIdentificationSet_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Called by StreamIdentificationSet.Clear with no pending-exception check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_Clear")]
  public static extern void StreamIdentificationSet_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by StreamIdentificationSet.Contains, which the subset, superset and overlap tests call
  /// once per item of other.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_Contains")]
  public static extern bool StreamIdentificationSet_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Called by StreamIdentificationSet.Remove; its bool drives SymmetricExceptWith.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_Remove")]
  public static extern bool StreamIdentificationSet_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Called only by the Items snapshot, and only when the set has at least one element.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_create_iterator_begin")]
  public static extern global::System.IntPtr StreamIdentificationSet_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by Items after it has read every element through get_next.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_destroy_iterator")]
  public static extern void StreamIdentificationSet_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Called Count times per snapshot; each returned pointer is wrapped with ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_get_next")]
  public static extern global::System.IntPtr StreamIdentificationSet_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Backs StreamIdentificationSet.size, whose ulong Count narrows to int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamIdentificationSet_size")]
  public static extern ulong StreamIdentificationSet_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes two StreamInfoFlagsEx handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_Equals")]
  public static extern bool StreamInfoFlagsEx_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_andEqual")]
  public static extern global::System.IntPtr StreamInfoFlagsEx_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes a uint by value, matching StreamInfoFlagsEx_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_assign")]
  public static extern void StreamInfoFlagsEx_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_at")]
  public static extern int StreamInfoFlagsEx_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Returns void and takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_clear")]
  public static extern void StreamInfoFlagsEx_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_count")]
  public static extern ulong StreamInfoFlagsEx_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_empty")]
  public static extern bool StreamInfoFlagsEx_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes an int with the handle and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_getBitSetPosition")]
  public static extern ulong StreamInfoFlagsEx_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_getPosition")]
  public static extern ulong StreamInfoFlagsEx_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_isDifferent")]
  public static extern bool StreamInfoFlagsEx_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_isEqual")]
  public static extern bool StreamInfoFlagsEx_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_orEqual")]
  public static extern global::System.IntPtr StreamInfoFlagsEx_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_reset")]
  public static extern global::System.IntPtr StreamInfoFlagsEx_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_set")]
  public static extern global::System.IntPtr StreamInfoFlagsEx_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_size")]
  public static extern ulong StreamInfoFlagsEx_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_test")]
  public static extern bool StreamInfoFlagsEx_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_value")]
  public static extern uint StreamInfoFlagsEx_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free ulong read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlagsEx_value_size_get")]
  public static extern ulong StreamInfoFlagsEx_value_size_get();

  /// <summary>
  /// Two StreamInfoFlags handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_Equals")]
  public static extern bool StreamInfoFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr that no managed code frees.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_andEqual")]
  public static extern global::System.IntPtr StreamInfoFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A uint by value, matching StreamInfoFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_assign")]
  public static extern void StreamInfoFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_at")]
  public static extern int StreamInfoFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_clear")]
  public static extern void StreamInfoFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_count")]
  public static extern ulong StreamInfoFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_empty")]
  public static extern bool StreamInfoFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_getBitSetPosition")]
  public static extern ulong StreamInfoFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No instance; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_getPosition")]
  public static extern ulong StreamInfoFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_isDifferent")]
  public static extern bool StreamInfoFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle shape as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_isEqual")]
  public static extern bool StreamInfoFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_orEqual")]
  public static extern global::System.IntPtr StreamInfoFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_reset")]
  public static extern global::System.IntPtr StreamInfoFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_set")]
  public static extern global::System.IntPtr StreamInfoFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_size")]
  public static extern ulong StreamInfoFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_test")]
  public static extern bool StreamInfoFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_value")]
  public static extern uint StreamInfoFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInfoFlags_value_size_get")]
  public static extern ulong StreamInfoFlags_value_size_get();

  /// <summary>
  /// Passes two StreamInputCounterValidFlags handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_Equals")]
  public static extern bool StreamInputCounterValidFlags_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an untracked IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_andEqual")]
  public static extern global::System.IntPtr StreamInputCounterValidFlags_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a uint by value, matching StreamInputCounterValidFlags_value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_assign")]
  public static extern void StreamInputCounterValidFlags_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_at")]
  public static extern int StreamInputCounterValidFlags_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Returns void and takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_clear")]
  public static extern void StreamInputCounterValidFlags_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_count")]
  public static extern ulong StreamInputCounterValidFlags_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_empty")]
  public static extern bool StreamInputCounterValidFlags_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_getBitSetPosition")]
  public static extern ulong StreamInputCounterValidFlags_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_getPosition")]
  public static extern ulong StreamInputCounterValidFlags_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_isDifferent")]
  public static extern bool StreamInputCounterValidFlags_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_isEqual")]
  public static extern bool StreamInputCounterValidFlags_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_orEqual")]
  public static extern global::System.IntPtr StreamInputCounterValidFlags_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_reset")]
  public static extern global::System.IntPtr StreamInputCounterValidFlags_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_set")]
  public static extern global::System.IntPtr StreamInputCounterValidFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_size")]
  public static extern ulong StreamInputCounterValidFlags_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_test")]
  public static extern bool StreamInputCounterValidFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_value")]
  public static extern uint StreamInputCounterValidFlags_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free ulong read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounterValidFlags_value_size_get")]
  public static extern ulong StreamInputCounterValidFlags_value_size_get();

  /// <summary>
  /// Passes two StreamOutputCounterValidFlags17221 handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_Equals")]
  public static extern bool StreamOutputCounterValidFlags17221_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_andEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlags17221_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a uint by value, matching the value export below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_assign")]
  public static extern void StreamOutputCounterValidFlags17221_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_at")]
  public static extern int StreamOutputCounterValidFlags17221_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_clear")]
  public static extern void StreamOutputCounterValidFlags17221_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_count")]
  public static extern ulong StreamOutputCounterValidFlags17221_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_empty")]
  public static extern bool StreamOutputCounterValidFlags17221_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_getBitSetPosition")]
  public static extern ulong StreamOutputCounterValidFlags17221_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_getPosition")]
  public static extern ulong StreamOutputCounterValidFlags17221_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_isDifferent")]
  public static extern bool StreamOutputCounterValidFlags17221_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle shape as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_isEqual")]
  public static extern bool StreamOutputCounterValidFlags17221_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_orEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlags17221_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_reset")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlags17221_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_set")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlags17221_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_size")]
  public static extern ulong StreamOutputCounterValidFlags17221_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_test")]
  public static extern bool StreamOutputCounterValidFlags17221_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_value")]
  public static extern uint StreamOutputCounterValidFlags17221_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlags17221_value_size_get")]
  public static extern ulong StreamOutputCounterValidFlags17221_value_size_get();

  /// <summary>
  /// Passes two StreamOutputCounterValidFlagsCalvetro12 handles to the native Equals export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_Equals")]
  public static extern bool StreamOutputCounterValidFlagsCalvetro12_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_andEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetro12_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A uint by value, matching the value export below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_assign")]
  public static extern void StreamOutputCounterValidFlagsCalvetro12_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_at")]
  public static extern int StreamOutputCounterValidFlagsCalvetro12_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Returns void and takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_clear")]
  public static extern void StreamOutputCounterValidFlagsCalvetro12_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_count")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetro12_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_empty")]
  public static extern bool StreamOutputCounterValidFlagsCalvetro12_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes an int with the handle and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_getBitSetPosition")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetro12_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_getPosition")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetro12_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_isDifferent")]
  public static extern bool StreamOutputCounterValidFlagsCalvetro12_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_isEqual")]
  public static extern bool StreamOutputCounterValidFlagsCalvetro12_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_orEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetro12_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_reset")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetro12_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_set")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetro12_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_size")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetro12_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_test")]
  public static extern bool StreamOutputCounterValidFlagsCalvetro12_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_value")]
  public static extern uint StreamOutputCounterValidFlagsCalvetro12_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free ulong read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetro12_value_size_get")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetro12_value_size_get();

  /// <summary>
  /// Passes two StreamOutputCounterValidFlagsCalvetroSignalPresence handles to the native Equals
  /// export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_Equals")]
  public static extern bool StreamOutputCounterValidFlagsCalvetroSignalPresence_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an untracked IntPtr from two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_andEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetroSignalPresence_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a uint by value, matching the value export below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_assign")]
  public static extern void StreamOutputCounterValidFlagsCalvetroSignalPresence_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A ulong index in and an int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_at")]
  public static extern int StreamOutputCounterValidFlagsCalvetroSignalPresence_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// A handle-only void call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_clear")]
  public static extern void StreamOutputCounterValidFlagsCalvetroSignalPresence_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_count")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetroSignalPresence_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_empty")]
  public static extern bool StreamOutputCounterValidFlagsCalvetroSignalPresence_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle and an int in, and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_getBitSetPosition")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetroSignalPresence_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// No handle; an int in and a ulong out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_getPosition")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetroSignalPresence_getPosition(int jarg1);

  /// <summary>
  /// Two handles and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_isDifferent")]
  public static extern bool StreamOutputCounterValidFlagsCalvetroSignalPresence_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle shape as isDifferent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_isEqual")]
  public static extern bool StreamOutputCounterValidFlagsCalvetroSignalPresence_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_orEqual")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetroSignalPresence_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_reset")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetroSignalPresence_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int with the handle; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_set")]
  public static extern global::System.IntPtr StreamOutputCounterValidFlagsCalvetroSignalPresence_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// A ulong for the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_size")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetroSignalPresence_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An int in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_test")]
  public static extern bool StreamOutputCounterValidFlagsCalvetroSignalPresence_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_value")]
  public static extern uint StreamOutputCounterValidFlagsCalvetroSignalPresence_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounterValidFlagsCalvetroSignalPresence_value_size_get")]
  public static extern ulong StreamOutputCounterValidFlagsCalvetroSignalPresence_value_size_get();

  /// <summary>
  /// Called by UniqueIdentifierVector.Add, which checks for a pending native exception afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="UniqueIdentifierVector_Add")]
  public static extern void UniqueIdentifierVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Called by UniqueIdentifierVector.getitem, which wraps the pointer with ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="UniqueIdentifierVector_getitem")]
  public static extern global::System.IntPtr UniqueIdentifierVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Backs UniqueIdentifierVector.Count, read before every element during enumeration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="UniqueIdentifierVector_size")]
  public static extern int UniqueIdentifierVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// By default, the marshaler copies a returned native string into a managed string and then frees
  /// the native buffer with CoTaskMemFree; this export takes a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="audioClusterFormatToString")]
  public static extern string audioClusterFormatToString(byte jarg1);

  /// <summary>
  /// Takes a ushort and returns a marshaled string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="clockSourceTypeToString")]
  public static extern string clockSourceTypeToString(ushort jarg1);

  /// <summary>
  /// Takes a handle rather than a number, unlike the other ToString exports nearby.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="controlTypeToString")]
  public static extern string controlTypeToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="controlValueTypeToString")]
  public static extern string controlValueTypeToString(ushort jarg1);

  /// <summary>
  /// A byte in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="controlValueUnitToString")]
  public static extern string controlValueUnitToString(byte jarg1);

  /// <summary>
  /// A byte in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="defaultMediaClockReferencePriorityToString")]
  public static extern string defaultMediaClockReferencePriorityToString(byte jarg1);

  /// <summary>
  /// Takes only a handle and returns void; nothing here records that it ran, so the caller must
  /// keep it from running twice.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AaModeTypedDefine")]
  public static extern void delete_AaModeTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete; callers guard it with an ownership flag, as the Dispose methods shown
  /// do.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AcmpMessageTypedDefine")]
  public static extern void delete_AcmpMessageTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns void and takes the handle of the object to release.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AcmpStatusTypedDefine")]
  public static extern void delete_AcmpStatusTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AdpMessageTypedDefine")]
  public static extern void delete_AdpMessageTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing; repeated calls are not blocked here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AecpMessageTypedDefine")]
  public static extern void delete_AecpMessageTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AecpStatusTypedDefine")]
  public static extern void delete_AecpStatusTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the vector's handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AudioMappingVector")]
  public static extern void delete_AudioMappingVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInfoFlags")]
  public static extern void delete_AvbInfoFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns void; the handle's wrapper stays reachable until it returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInterfaceCounterValidFlags")]
  public static extern void delete_AvbInterfaceCounterValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInterfaceFlags")]
  public static extern void delete_AvbInterfaceFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvdeccFixedStrings")]
  public static extern void delete_AvdeccFixedStrings(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_BindStreamFlags")]
  public static extern void delete_BindStreamFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_CalvetroInfoFeaturesFlags")]
  public static extern void delete_CalvetroInfoFeaturesFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_EntityCounterValidFlags")]
  public static extern void delete_EntityCounterValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_GalrilorAcquireEntityFlagsTypedDefine")]
  public static extern void delete_GalrilorAcquireEntityFlagsTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_GalrilorCommandTypedDefine")]
  public static extern void delete_GalrilorCommandTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called only from GalrilorLockEntityFlagsTypedDefine.Dispose, under its lock, after the
  /// ownership flag is cleared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_GalrilorLockEntityFlagsTypedDefine")]
  public static extern void delete_GalrilorLockEntityFlagsTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_JackFlags")]
  public static extern void delete_JackFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ListenerCapabilities")]
  public static extern void delete_ListenerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from MacAddress.Dispose only while the wrapper owns the native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MacAddress")]
  public static extern void delete_MacAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MediaClockReferenceInfoFlags")]
  public static extern void delete_MediaClockReferenceInfoFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from MsrpMappingVector.Dispose, at most once per owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MsrpMappingVector")]
  public static extern void delete_MsrpMappingVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from MvuCommandTypedDefine.Dispose after the ownership flag is cleared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MvuCommandTypedDefine")]
  public static extern void delete_MvuCommandTypedDefine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from OffsetIndexPair.Dispose only for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OffsetIndexPair")]
  public static extern void delete_OffsetIndexPair(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from OptUInt8.Dispose; both public OptUInt8 constructors make the wrapper an owner.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptUInt8")]
  public static extern void delete_OptUInt8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PullBaseFrequency")]
  public static extern void delete_PullBaseFrequency(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_RedundantStreamIndexSet")]
  public static extern void delete_RedundantStreamIndexSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_SamplingRateSet")]
  public static extern void delete_SamplingRateSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamFlags")]
  public static extern void delete_StreamFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamFormatSet")]
  public static extern void delete_StreamFormatSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from StreamIdentificationSet.Dispose; swigRelease clears the flag first, so released
  /// sets never reach it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamIdentificationSet")]
  public static extern void delete_StreamIdentificationSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInfoFlags")]
  public static extern void delete_StreamInfoFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInfoFlagsEx")]
  public static extern void delete_StreamInfoFlagsEx(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInputCounterValidFlags")]
  public static extern void delete_StreamInputCounterValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCounterValidFlags17221")]
  public static extern void delete_StreamOutputCounterValidFlags17221(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCounterValidFlagsCalvetro12")]
  public static extern void delete_StreamOutputCounterValidFlagsCalvetro12(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCounterValidFlagsCalvetroSignalPresence")]
  public static extern void delete_StreamOutputCounterValidFlagsCalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from UniqueIdentifierVector.Dispose only while the wrapper owns the vector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_UniqueIdentifierVector")]
  public static extern void delete_UniqueIdentifierVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Never reached for the non-owning wrappers that UniqueIdentifierVector.getitem returns, since
  /// those are built with ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_UniqueIdentifier")]
  public static extern void delete_talvoto_UniqueIdentifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioUnitDescriptor")]
  public static extern void delete_talvoto_entity_model_AudioUnitDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInfo")]
  public static extern void delete_talvoto_entity_model_AvbInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInterfaceDescriptor")]
  public static extern void delete_talvoto_entity_model_AvbInterfaceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvdeccFixedString")]
  public static extern void delete_talvoto_entity_model_AvdeccFixedString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_CalvetroDynamicState")]
  public static extern void delete_talvoto_entity_model_CalvetroDynamicState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_CalvetroInfo")]
  public static extern void delete_talvoto_entity_model_CalvetroInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_CalvetroVersion")]
  public static extern void delete_talvoto_entity_model_CalvetroVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockDomainDescriptor")]
  public static extern void delete_talvoto_entity_model_ClockDomainDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockSourceDescriptor")]
  public static extern void delete_talvoto_entity_model_ClockSourceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ConfigurationDescriptor")]
  public static extern void delete_talvoto_entity_model_ConfigurationDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlDescriptor")]
  public static extern void delete_talvoto_entity_model_ControlDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlValueType")]
  public static extern void delete_talvoto_entity_model_ControlValueType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlValueUnit")]
  public static extern void delete_talvoto_entity_model_ControlValueUnit(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_EntityDescriptor")]
  public static extern void delete_talvoto_entity_model_EntityDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ExternalPortDescriptor")]
  public static extern void delete_talvoto_entity_model_ExternalPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_InternalPortDescriptor")]
  public static extern void delete_talvoto_entity_model_InternalPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_JackDescriptor")]
  public static extern void delete_talvoto_entity_model_JackDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_LocaleDescriptor")]
  public static extern void delete_talvoto_entity_model_LocaleDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_LocalizedStringReference")]
  public static extern void delete_talvoto_entity_model_LocalizedStringReference(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MediaClockReferenceInfo")]
  public static extern void delete_talvoto_entity_model_MediaClockReferenceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MemoryObjectDescriptor")]
  public static extern void delete_talvoto_entity_model_MemoryObjectDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Never reached for the MsrpMapping wrappers that MsrpMappingVector.getitem returns, since they
  /// do not own their pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MsrpMapping")]
  public static extern void delete_talvoto_entity_model_MsrpMapping(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpInstanceDescriptor")]
  public static extern void delete_talvoto_entity_model_PtpInstanceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpPortDescriptor")]
  public static extern void delete_talvoto_entity_model_PtpPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_SamplingRate")]
  public static extern void delete_talvoto_entity_model_SamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamDescriptor")]
  public static extern void delete_talvoto_entity_model_StreamDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamFormat")]
  public static extern void delete_talvoto_entity_model_StreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Never reached for the elements that StreamIdentificationSet.get_next wraps, since they are
  /// built with ownership false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamIdentification")]
  public static extern void delete_talvoto_entity_model_StreamIdentification(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamInfo")]
  public static extern void delete_talvoto_entity_model_StreamInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamInputInfoEx")]
  public static extern void delete_talvoto_entity_model_StreamInputInfoEx(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamPortDescriptor")]
  public static extern void delete_talvoto_entity_model_StreamPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StringsDescriptor")]
  public static extern void delete_talvoto_entity_model_StringsDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_TimingDescriptor")]
  public static extern void delete_talvoto_entity_model_TimingDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_AcmpStatus")]
  public static extern void delete_talvoto_protocol_AcmpStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_AdpMessageType")]
  public static extern void delete_talvoto_protocol_AdpMessageType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_AecpMessageType")]
  public static extern void delete_talvoto_protocol_AecpMessageType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_AecpStatus")]
  public static extern void delete_talvoto_protocol_AecpStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_GalrilorAcquireEntityFlags")]
  public static extern void delete_talvoto_protocol_GalrilorAcquireEntityFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_GalrilorAecpStatus")]
  public static extern void delete_talvoto_protocol_GalrilorAecpStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_GalrilorCommandType")]
  public static extern void delete_talvoto_protocol_GalrilorCommandType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_GalrilorLockEntityFlags")]
  public static extern void delete_talvoto_protocol_GalrilorLockEntityFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_MvuAecpStatus")]
  public static extern void delete_talvoto_protocol_MvuAecpStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_MvuCommandType")]
  public static extern void delete_talvoto_protocol_MvuCommandType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only void delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_raldelio_AsPath")]
  public static extern void delete_talvoto_raldelio_AsPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_raldelio_AudioClusterDescriptor")]
  public static extern void delete_talvoto_raldelio_AudioClusterDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle-only delete export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_raldelio_AudioMapDescriptor")]
  public static extern void delete_talvoto_raldelio_AudioMapDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_raldelio_AudioMapping")]
  public static extern void delete_talvoto_raldelio_AudioMapping(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="descriptorTypeToString")]
  public static extern string descriptorTypeToString(ushort jarg1);

  /// <summary>
  /// Takes no arguments and returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="getInvalidDescriptorIndex")]
  public static extern ushort getInvalidDescriptorIndex();

  /// <summary>
  /// The unsuffixed export; the numbered variants below each bind a distinct native symbol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent")]
  public static extern bool isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The numeric suffix is part of the export name, since flat exported C functions cannot share a
  /// name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_0")]
  public static extern bool isDifferent__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out, like every isDifferent variant here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_1")]
  public static extern bool isDifferent__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Entries sort as text, so __SWIG_10 comes before __SWIG_2; the number is not a position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_10")]
  public static extern bool isDifferent__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_11")]
  public static extern bool isDifferent__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool; the suffix selects the symbol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_12")]
  public static extern bool isDifferent__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature as its neighbours; only the EntryPoint string differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_13")]
  public static extern bool isDifferent__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_14")]
  public static extern bool isDifferent__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_15")]
  public static extern bool isDifferent__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_2")]
  public static extern bool isDifferent__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_3")]
  public static extern bool isDifferent__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same two-handle, bool-returning signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_4")]
  public static extern bool isDifferent__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_5")]
  public static extern bool isDifferent__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_6")]
  public static extern bool isDifferent__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same signature; only the suffix distinguishes the symbol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_7")]
  public static extern bool isDifferent__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_8")]
  public static extern bool isDifferent__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isDifferent__SWIG_9")]
  public static extern bool isDifferent__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The unsuffixed isEqual export with two handles; the numbered variants vary in parameter types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual")]
  public static extern bool isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two ushort values by value, with no handles, and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_0")]
  public static extern bool isEqual__SWIG_0(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two ushort values in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_1")]
  public static extern bool isEqual__SWIG_1(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two handles in and a bool out, unlike the value-taking variants.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_10")]
  public static extern bool isEqual__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_11")]
  public static extern bool isEqual__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_12")]
  public static extern bool isEqual__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_13")]
  public static extern bool isEqual__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_14")]
  public static extern bool isEqual__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_15")]
  public static extern bool isEqual__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_16")]
  public static extern bool isEqual__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_17")]
  public static extern bool isEqual__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two bytes by value and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_18")]
  public static extern bool isEqual__SWIG_18(byte jarg1, byte jarg2);

  /// <summary>
  /// Two bytes by value and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_19")]
  public static extern bool isEqual__SWIG_19(byte jarg1, byte jarg2);

  /// <summary>
  /// Two ushort values and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_2")]
  public static extern bool isEqual__SWIG_2(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two bytes by value and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_20")]
  public static extern bool isEqual__SWIG_20(byte jarg1, byte jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_21")]
  public static extern bool isEqual__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_22")]
  public static extern bool isEqual__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_23")]
  public static extern bool isEqual__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_24")]
  public static extern bool isEqual__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_25")]
  public static extern bool isEqual__SWIG_25(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_26")]
  public static extern bool isEqual__SWIG_26(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_27")]
  public static extern bool isEqual__SWIG_27(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two ushort values and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_3")]
  public static extern bool isEqual__SWIG_3(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two ushort values and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_4")]
  public static extern bool isEqual__SWIG_4(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two bytes by value and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_5")]
  public static extern bool isEqual__SWIG_5(byte jarg1, byte jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_6")]
  public static extern bool isEqual__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two ushort values and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_7")]
  public static extern bool isEqual__SWIG_7(ushort jarg1, ushort jarg2);

  /// <summary>
  /// Two ushort values and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_8")]
  public static extern bool isEqual__SWIG_8(ushort jarg1, ushort jarg2);

  /// <summary>
  /// The only isEqual variant taking two int values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isEqual__SWIG_9")]
  public static extern bool isEqual__SWIG_9(int jarg1, int jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isGreater")]
  public static extern bool isGreater(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isGreaterOrEqual")]
  public static extern bool isGreaterOrEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out; the suffixed isLess variants bind other symbols.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess")]
  public static extern bool isLess(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLessOrEqual")]
  public static extern bool isLessOrEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_0")]
  public static extern bool isLess__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_1")]
  public static extern bool isLess__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_2")]
  public static extern bool isLess__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_3")]
  public static extern bool isLess__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_4")]
  public static extern bool isLess__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and a marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_5")]
  public static extern bool isLess__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isLess__SWIG_6")]
  public static extern bool isLess__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a ushort by value rather than a handle, and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isValid")]
  public static extern bool isValid(ushort jarg1);

  /// <summary>
  /// A ushort in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="jackTypeToString")]
  public static extern string jackTypeToString(ushort jarg1);

  /// <summary>
  /// A ushort in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="memoryObjectOperationTypeToString")]
  public static extern string memoryObjectOperationTypeToString(ushort jarg1);

  /// <summary>
  /// A ushort in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="memoryObjectTypeToString")]
  public static extern string memoryObjectTypeToString(ushort jarg1);

  /// <summary>
  /// A byte in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="msrpFailureCodeToString")]
  public static extern string msrpFailureCodeToString(byte jarg1);

  /// <summary>
  /// Takes a byte by value and returns an IntPtr that the garbage collector neither tracks nor
  /// frees.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AaModeTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AaModeTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// Takes a handle to another object and returns a new raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AaModeTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AaModeTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte by value in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AcmpMessageTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AcmpMessageTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// A handle in and an IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AcmpMessageTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AcmpMessageTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AcmpStatusTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AcmpStatusTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AcmpStatusTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AcmpStatusTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AdpMessageTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AdpMessageTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// A handle in and an IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AdpMessageTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AdpMessageTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AecpMessageTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AecpMessageTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AecpMessageTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AecpMessageTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AecpStatusTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_AecpStatusTypedDefine__SWIG_0(byte jarg1);

  /// <summary>
  /// A handle in and an IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AecpStatusTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_AecpStatusTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AudioMappingVector")]
  public static extern global::System.IntPtr new_AudioMappingVector();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AvbInterfaceCounterValidFlags")]
  public static extern global::System.IntPtr new_AvbInterfaceCounterValidFlags();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AvbInterfaceFlags")]
  public static extern global::System.IntPtr new_AvbInterfaceFlags();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_BindStreamFlags")]
  public static extern global::System.IntPtr new_BindStreamFlags();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_EntityCounterValidFlags")]
  public static extern global::System.IntPtr new_EntityCounterValidFlags();

  /// <summary>
  /// Takes a uint, wider than the byte the sibling TypedDefine constructors take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_GalrilorAcquireEntityFlagsTypedDefine__SWIG_0")]
  public static extern global::System.IntPtr new_GalrilorAcquireEntityFlagsTypedDefine__SWIG_0(uint jarg1);

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_GalrilorAcquireEntityFlagsTypedDefine__SWIG_1")]
  public static extern global::System.IntPtr new_GalrilorAcquireEntityFlagsTypedDefine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_JackFlags")]
  public static extern global::System.IntPtr new_JackFlags();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ListenerCapabilities")]
  public static extern global::System.IntPtr new_ListenerCapabilities();

  /// <summary>
  /// Used by the parameterless MacAddress constructor, which wraps the result with ownership true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MacAddress__SWIG_0")]
  public static extern global::System.IntPtr new_MacAddress__SWIG_0();

  /// <summary>
  /// Used by the MacAddress copy constructor; a pending native exception is checked afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MacAddress__SWIG_1")]
  public static extern global::System.IntPtr new_MacAddress__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MediaClockReferenceInfoFlags")]
  public static extern global::System.IntPtr new_MediaClockReferenceInfoFlags();

  /// <summary>
  /// Used by the parameterless OptUInt8 constructor with ownership true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt8__SWIG_0")]
  public static extern global::System.IntPtr new_OptUInt8__SWIG_0();

  /// <summary>
  /// Used by OptUInt8(byte), passing the byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt8__SWIG_1")]
  public static extern global::System.IntPtr new_OptUInt8__SWIG_1(byte jarg1);

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PullBaseFrequency__SWIG_0")]
  public static extern global::System.IntPtr new_PullBaseFrequency__SWIG_0();

  /// <summary>
  /// Takes a byte and a uint, the same widths as the first and second accessors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PullBaseFrequency__SWIG_1")]
  public static extern global::System.IntPtr new_PullBaseFrequency__SWIG_1(byte jarg1, uint jarg2);

  /// <summary>
  /// A handle in and an IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PullBaseFrequency__SWIG_2")]
  public static extern global::System.IntPtr new_PullBaseFrequency__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_RedundantStreamIndexSet__SWIG_0")]
  public static extern global::System.IntPtr new_RedundantStreamIndexSet__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_RedundantStreamIndexSet__SWIG_1")]
  public static extern global::System.IntPtr new_RedundantStreamIndexSet__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SamplingRateSet__SWIG_0")]
  public static extern global::System.IntPtr new_SamplingRateSet__SWIG_0();

  /// <summary>
  /// A handle in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SamplingRateSet__SWIG_1")]
  public static extern global::System.IntPtr new_SamplingRateSet__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamFlags")]
  public static extern global::System.IntPtr new_StreamFlags();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamFormatSet__SWIG_0")]
  public static extern global::System.IntPtr new_StreamFormatSet__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamFormatSet__SWIG_1")]
  public static extern global::System.IntPtr new_StreamFormatSet__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by the parameterless StreamIdentificationSet constructor, which takes ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamIdentificationSet__SWIG_0")]
  public static extern global::System.IntPtr new_StreamIdentificationSet__SWIG_0();

  /// <summary>
  /// Used by the StreamIdentificationSet copy constructor, and so by IntersectWith for its
  /// temporary copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamIdentificationSet__SWIG_1")]
  public static extern global::System.IntPtr new_StreamIdentificationSet__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInfoFlags")]
  public static extern global::System.IntPtr new_StreamInfoFlags();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInfoFlagsEx")]
  public static extern global::System.IntPtr new_StreamInfoFlagsEx();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInputCounterValidFlags")]
  public static extern global::System.IntPtr new_StreamInputCounterValidFlags();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCounterValidFlags17221")]
  public static extern global::System.IntPtr new_StreamOutputCounterValidFlags17221();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCounterValidFlagsCalvetro12")]
  public static extern global::System.IntPtr new_StreamOutputCounterValidFlagsCalvetro12();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCounterValidFlagsCalvetroSignalPresence")]
  public static extern global::System.IntPtr new_StreamOutputCounterValidFlagsCalvetroSignalPresence();

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_UniqueIdentifier__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_UniqueIdentifier__SWIG_0();

  /// <summary>
  /// Takes a ulong by value and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_UniqueIdentifier__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_UniqueIdentifier__SWIG_1(ulong jarg1);

  /// <summary>
  /// A handle in and an untracked IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_UniqueIdentifier__SWIG_2")]
  public static extern global::System.IntPtr new_talvoto_UniqueIdentifier__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitDescriptor();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInfo__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInfo__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInfo__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceDescriptor();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvdeccFixedString__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvdeccFixedString__SWIG_0();

  /// <summary>
  /// The managed string is passed as a temporary native copy in the default DllImport character
  /// set, valid only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvdeccFixedString__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvdeccFixedString__SWIG_1(string jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroDynamicState__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroDynamicState__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroDynamicState__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroDynamicState__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroInfo")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroInfo();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_0();

  /// <summary>
  /// Takes a single uint, the width that CalvetroVersion_getValue returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_1(uint jarg1);

  /// <summary>
  /// Takes four bytes by value, in declaration order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_2")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_2(byte jarg1, byte jarg2, byte jarg3, byte jarg4);

  /// <summary>
  /// Takes three bytes by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_3")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_3(byte jarg1, byte jarg2, byte jarg3);

  /// <summary>
  /// Takes two bytes by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_4")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_4(byte jarg1, byte jarg2);

  /// <summary>
  /// The string argument is marshaled as a temporary native copy for the call only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_5")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_5(string jarg1);

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_CalvetroVersion__SWIG_6")]
  public static extern global::System.IntPtr new_talvoto_entity_model_CalvetroVersion__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainDescriptor();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockSourceDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockSourceDescriptor();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ConfigurationDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ConfigurationDescriptor();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlDescriptor();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_EntityDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_EntityDescriptor();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ExternalPortDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ExternalPortDescriptor();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_InternalPortDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_InternalPortDescriptor();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_JackDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_JackDescriptor();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_LocaleDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_LocaleDescriptor();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_MemoryObjectDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_MemoryObjectDescriptor();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_MsrpMapping")]
  public static extern global::System.IntPtr new_talvoto_entity_model_MsrpMapping();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_PtpInstanceDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_PtpInstanceDescriptor();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_PtpPortDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_PtpPortDescriptor();

  /// <summary>
  /// Takes a uint by value, the width SamplingRate_getValue returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_SamplingRate")]
  public static extern global::System.IntPtr new_talvoto_entity_model_SamplingRate(uint jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamDescriptor();

  /// <summary>
  /// Takes a ulong by value, the width StreamFormat_getValue returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamFormat")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamFormat(ulong jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamIdentification")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamIdentification();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInfo")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInfo();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputInfoEx__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputInfoEx__SWIG_0();

  /// <summary>
  /// A handle in and an IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputInfoEx__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputInfoEx__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamPortDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamPortDescriptor();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StringsDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StringsDescriptor();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_TimingDescriptor")]
  public static extern global::System.IntPtr new_talvoto_entity_model_TimingDescriptor();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_raldelio_AsPath__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_raldelio_AsPath__SWIG_0();

  /// <summary>
  /// A handle in and a raw IntPtr out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_raldelio_AsPath__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_raldelio_AsPath__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_raldelio_AudioClusterDescriptor")]
  public static extern global::System.IntPtr new_talvoto_raldelio_AudioClusterDescriptor();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_raldelio_AudioMapDescriptor")]
  public static extern global::System.IntPtr new_talvoto_raldelio_AudioMapDescriptor();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_raldelio_AudioMapping")]
  public static extern global::System.IntPtr new_talvoto_raldelio_AudioMapping();

  /// <summary>
  /// A ushort in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ptpPortTypeToString")]
  public static extern string ptpPortTypeToString(ushort jarg1);

  /// <summary>
  /// Takes an int, unlike the ushort and byte arguments of the other ToString exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="standardControlTypeToString")]
  public static extern string standardControlTypeToString(int jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr rather than a managed UniqueIdentifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_UniqueIdentifier_getNullUniqueIdentifier")]
  public static extern global::System.IntPtr talvoto_UniqueIdentifier_getNullUniqueIdentifier();

  /// <summary>
  /// Argument-free; returns an IntPtr that a wrapper must adopt to use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_UniqueIdentifier_getUninitializedUniqueIdentifier")]
  public static extern global::System.IntPtr talvoto_UniqueIdentifier_getUninitializedUniqueIdentifier();

  /// <summary>
  /// Returns a ulong, the same width that new_talvoto_UniqueIdentifier__SWIG_1 takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_UniqueIdentifier_getValue")]
  public static extern ulong talvoto_UniqueIdentifier_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_UniqueIdentifier_isValid")]
  public static extern bool talvoto_UniqueIdentifier_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ushort by value for the descriptor behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseCombiner_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseCombiner_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes a ushort by value and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseCombiner_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseCombiner_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseControl_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseControl_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseControl_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseControl_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMatrix_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseMatrix_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMatrix_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseMatrix_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMixer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseMixer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMixer_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseMixer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseSplitter_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseSplitter_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseSplitter_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseSplitter_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr rather than a copied value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The new value goes in as a second HandleRef, not by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr; a wrapper decides whether it owns that address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitDescriptor_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_localizedDescription_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfControls_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfControls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfControls_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfControls_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_get")]
  public static extern ushort talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitDescriptor_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the new value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_objectName_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a managed collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_samplingRates_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitDescriptor_samplingRates_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitDescriptor_samplingRates_set")]
  public static extern void talvoto_entity_model_AudioUnitDescriptor_samplingRates_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_Equals")]
  public static extern bool talvoto_entity_model_AvbInfo_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_flags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInfo_flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The value goes in as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_flags_set")]
  public static extern void talvoto_entity_model_AvbInfo_flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_gptpDomainNumber_get")]
  public static extern byte talvoto_entity_model_AvbInfo_gptpDomainNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_gptpDomainNumber_set")]
  public static extern void talvoto_entity_model_AvbInfo_gptpDomainNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a copied identifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_gptpGrandmasterID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInfo_gptpGrandmasterID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the identifier as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_gptpGrandmasterID_set")]
  public static extern void talvoto_entity_model_AvbInfo_gptpGrandmasterID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_mappings_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInfo_mappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_mappings_set")]
  public static extern void talvoto_entity_model_AvbInfo_mappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_propagationDelay_get")]
  public static extern uint talvoto_entity_model_AvbInfo_propagationDelay_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInfo_propagationDelay_set")]
  public static extern void talvoto_entity_model_AvbInfo_propagationDelay_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a byte by value for the descriptor behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A byte read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockClass_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_clockClass_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockClass_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_clockClass_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a flags value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The flags go in as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A byte read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns an IntPtr; a MacAddress wrapper built on it owns it only if constructed with true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_macAddress_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceDescriptor_macAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the MacAddress as a handle, so getCPtr of a null MacAddress passes a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_macAddress_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_macAddress_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceDescriptor_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_objectName_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_get")]
  public static extern ushort talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_portNumber_get")]
  public static extern ushort talvoto_entity_model_AvbInterfaceDescriptor_portNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_portNumber_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_portNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_priority1_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_priority1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_priority1_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_priority1_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A byte read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_priority2_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceDescriptor_priority2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceDescriptor_priority2_set")]
  public static extern void talvoto_entity_model_AvbInterfaceDescriptor_priority2_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns a string copied by the marshaler from the native result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvdeccFixedString_str")]
  public static extern string talvoto_entity_model_AvdeccFixedString_str(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A second export that returns a marshaled string for the same handle type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvdeccFixedString_toString")]
  public static extern string talvoto_entity_model_AvdeccFixedString_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroDynamicState_Equals")]
  public static extern bool talvoto_entity_model_CalvetroDynamicState_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroDynamicState_systemName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_CalvetroDynamicState_systemName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroDynamicState_systemName_set")]
  public static extern void talvoto_entity_model_CalvetroDynamicState_systemName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a copied identifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroDynamicState_systemUniqueID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_CalvetroDynamicState_systemUniqueID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the identifier as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroDynamicState_systemUniqueID_set")]
  public static extern void talvoto_entity_model_CalvetroDynamicState_systemUniqueID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_featuresFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_CalvetroInfo_featuresFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The flags go in as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_featuresFlags_set")]
  public static extern void talvoto_entity_model_CalvetroInfo_featuresFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_protocolVersion_get")]
  public static extern uint talvoto_entity_model_CalvetroInfo_protocolVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_protocolVersion_set")]
  public static extern void talvoto_entity_model_CalvetroInfo_protocolVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a version value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_specificationVersion_get")]
  public static extern global::System.IntPtr talvoto_entity_model_CalvetroInfo_specificationVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroInfo_specificationVersion_set")]
  public static extern void talvoto_entity_model_CalvetroInfo_specificationVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_Equals")]
  public static extern bool talvoto_entity_model_CalvetroVersion_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_getBuildVersion")]
  public static extern byte talvoto_entity_model_CalvetroVersion_getBuildVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_getMajorVersion")]
  public static extern byte talvoto_entity_model_CalvetroVersion_getMajorVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_getMinorVersion")]
  public static extern byte talvoto_entity_model_CalvetroVersion_getMinorVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_getPatchVersion")]
  public static extern byte talvoto_entity_model_CalvetroVersion_getPatchVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a uint, the width new_talvoto_entity_model_CalvetroVersion__SWIG_1 takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_getValue")]
  public static extern uint talvoto_entity_model_CalvetroVersion_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_setValue")]
  public static extern void talvoto_entity_model_CalvetroVersion_setValue(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a marshaled string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_toString")]
  public static extern string talvoto_entity_model_CalvetroVersion_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and a ulong, and returns a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_to_string__SWIG_0")]
  public static extern string talvoto_entity_model_CalvetroVersion_to_string__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// The handle-only variant of to_string, returning a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_CalvetroVersion_to_string__SWIG_1")]
  public static extern string talvoto_entity_model_CalvetroVersion_to_string__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_LocalizedStringReference_getGlobalOffset")]
  public static extern ushort talvoto_entity_model_LocalizedStringReference_getGlobalOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr rather than a managed pair value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_LocalizedStringReference_getOffsetIndex")]
  public static extern global::System.IntPtr talvoto_entity_model_LocalizedStringReference_getOffsetIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_LocalizedStringReference_isValid")]
  public static extern bool talvoto_entity_model_LocalizedStringReference_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MediaClockReferenceInfo_Equals")]
  public static extern bool talvoto_entity_model_MediaClockReferenceInfo_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_set")]
  public static extern void talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a plain byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_get")]
  public static extern global::System.IntPtr talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_set")]
  public static extern void talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a byte by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_priority_get")]
  public static extern byte talvoto_entity_model_MsrpMapping_priority_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_priority_set")]
  public static extern void talvoto_entity_model_MsrpMapping_priority_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A byte read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_trafficClass_get")]
  public static extern byte talvoto_entity_model_MsrpMapping_trafficClass_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_trafficClass_set")]
  public static extern void talvoto_entity_model_MsrpMapping_trafficClass_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_vlanID_get")]
  public static extern ushort talvoto_entity_model_MsrpMapping_vlanID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MsrpMapping_vlanID_set")]
  public static extern void talvoto_entity_model_MsrpMapping_vlanID_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_SamplingRate_getNullSamplingRate")]
  public static extern global::System.IntPtr talvoto_entity_model_SamplingRate_getNullSamplingRate();

  /// <summary>
  /// Returns a uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_SamplingRate_getValue")]
  public static extern uint talvoto_entity_model_SamplingRate_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormat_getNullStreamFormat")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormat_getNullStreamFormat();

  /// <summary>
  /// Returns a ulong by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormat_getValue")]
  public static extern ulong talvoto_entity_model_StreamFormat_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr rather than a copied identifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamIdentification_entityID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamIdentification_entityID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the identifier as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamIdentification_entityID_set")]
  public static extern void talvoto_entity_model_StreamIdentification_entityID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamIdentification_streamIndex_get")]
  public static extern ushort talvoto_entity_model_StreamIdentification_streamIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamIdentification_streamIndex_set")]
  public static extern void talvoto_entity_model_StreamIdentification_streamIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_Equals")]
  public static extern bool talvoto_entity_model_StreamInputInfoEx_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_acmpStatus_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputInfoEx_acmpStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_acmpStatus_set")]
  public static extern void talvoto_entity_model_StreamInputInfoEx_acmpStatus_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an int, while the matching setter takes a byte, so callers convert between the two
  /// widths.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_probingStatus_get")]
  public static extern int talvoto_entity_model_StreamInputInfoEx_probingStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte, narrower than the int the getter returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_probingStatus_set")]
  public static extern void talvoto_entity_model_StreamInputInfoEx_probingStatus_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a copied value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_talkerStream_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputInfoEx_talkerStream_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputInfoEx_talkerStream_set")]
  public static extern void talvoto_entity_model_StreamInputInfoEx_talkerStream_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes and returns a bare IntPtr, so unlike the HandleRef calls nothing keeps a wrapper
  /// reachable during it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AcmpStatus_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_AcmpStatus_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AcmpStatus_toString")]
  public static extern string talvoto_protocol_AcmpStatus_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw IntPtr that a wrapper must adopt.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_EntityAvailable_get")]
  public static extern global::System.IntPtr talvoto_protocol_AdpMessageType_EntityAvailable_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_EntityDeparting_get")]
  public static extern global::System.IntPtr talvoto_protocol_AdpMessageType_EntityDeparting_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_EntityDiscover_get")]
  public static extern global::System.IntPtr talvoto_protocol_AdpMessageType_EntityDiscover_get();

  /// <summary>
  /// An IntPtr in and an IntPtr out, with no HandleRef involved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_AdpMessageType_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Differs from the toString export only in letter case; symbol lookup is case-sensitive, so each
  /// binds its own export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_ToString")]
  public static extern string talvoto_protocol_AdpMessageType_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The lower-case counterpart of ToString above, with the same signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AdpMessageType_toString")]
  public static extern string talvoto_protocol_AdpMessageType_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_AddressAccessCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_AddressAccessCommand_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_AddressAccessResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_AddressAccessResponse_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_AvcCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_AvcCommand_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_AvcResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_AvcResponse_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_ExtendedCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_ExtendedCommand_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_ExtendedResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_ExtendedResponse_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_GalrilorCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_GalrilorCommand_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_GalrilorResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_GalrilorResponse_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_HdcpGalrilorCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_HdcpGalrilorCommand_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_HdcpGalrilorResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_HdcpGalrilorResponse_get();

  /// <summary>
  /// A bare IntPtr in and out; no HandleRef keeps a wrapper alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A handle in and a marshaled string out; the capital T is part of the symbol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_ToString")]
  public static extern string talvoto_protocol_AecpMessageType_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_VendorUniqueCommand_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_VendorUniqueCommand_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_VendorUniqueResponse_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpMessageType_VendorUniqueResponse_get();

  /// <summary>
  /// The lower-case toString export for the same handle type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpMessageType_toString")]
  public static extern string talvoto_protocol_AecpMessageType_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpStatus_NotImplemented_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpStatus_NotImplemented_get();

  /// <summary>
  /// A raw IntPtr in and out, with no HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpStatus_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_AecpStatus_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpStatus_Success_get")]
  public static extern global::System.IntPtr talvoto_protocol_AecpStatus_Success_get();

  /// <summary>
  /// A handle in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpStatus_ToString")]
  public static extern string talvoto_protocol_AecpStatus_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A handle in and a string out; the case of the name picks the symbol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_AecpStatus_toString")]
  public static extern string talvoto_protocol_AecpStatus_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_None_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAcquireEntityFlags_None_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_Persistent_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAcquireEntityFlags_Persistent_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_Release_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAcquireEntityFlags_Release_get();

  /// <summary>
  /// A bare IntPtr in and out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAcquireEntityFlags_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_ToString")]
  public static extern string talvoto_protocol_GalrilorAcquireEntityFlags_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The lower-case counterpart with the same signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAcquireEntityFlags_toString")]
  public static extern string talvoto_protocol_GalrilorAcquireEntityFlags_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_AuthenticationDisabled_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_AuthenticationDisabled_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_BadArguments_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_BadArguments_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_EntityAcquired_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_EntityAcquired_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_EntityLocked_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_EntityLocked_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_EntityMisbehaving_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_EntityMisbehaving_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_InProgress_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_InProgress_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_NoResources_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_NoResources_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_NoSuchDescriptor_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_NoSuchDescriptor_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_NotAuthenticated_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_NotAuthenticated_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_NotSupported_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_NotSupported_get();

  /// <summary>
  /// A raw IntPtr in and out, without a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_StreamIsRunning_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorAecpStatus_StreamIsRunning_get();

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_ToString")]
  public static extern string talvoto_protocol_GalrilorAecpStatus_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The lower-case toString export for this handle type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorAecpStatus_toString")]
  public static extern string talvoto_protocol_GalrilorAecpStatus_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AbortOperation_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AbortOperation_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AcquireEntity_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AcquireEntity_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AddAudioMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AddAudioMappings_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AddSensorMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AddSensorMappings_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AddVideoMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AddVideoMappings_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthAddKeyToChain_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthAddKeyToChain_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthAddKey_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthAddKey_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthAddToken_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthAddToken_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthDeleteKeyFromChain_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthDeleteKeyFromChain_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthDeleteKey_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthDeleteKey_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthDeleteToken_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthDeleteToken_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthGetIdentity_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthGetIdentity_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthGetKeyList_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthGetKeyList_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthGetKey_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthGetKey_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_AuthGetKeychainList_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_AuthGetKeychainList_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_Authenticate_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_Authenticate_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_ControllerAvailable_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_ControllerAvailable_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_Deauthenticate_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_Deauthenticate_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_DecrementControl_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_DecrementControl_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_DeregisterUnsolicitedNotification_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_DeregisterUnsolicitedNotification_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_DisableStreamEncryption_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_DisableStreamEncryption_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_DisableTransportSecurity_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_DisableTransportSecurity_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_EnableStreamEncryption_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_EnableStreamEncryption_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_EnableTransportSecurity_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_EnableTransportSecurity_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_EntityAvailable_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_EntityAvailable_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_Expansion_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_Expansion_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetAsPath_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetAsPath_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetAssociationID_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetAssociationID_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetAudioMap_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetAudioMap_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetAvbInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetAvbInfo_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetClockSource_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetClockSource_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetConfiguration_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetConfiguration_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetControl_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetControl_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetCounters_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetCounters_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetDynamicInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetDynamicInfo_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetMatrix_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetMatrix_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetMaxTransitTime_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetMaxTransitTime_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetMemoryObjectLength_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetMemoryObjectLength_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetMixer_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetMixer_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetName_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetName_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetSamplingRate_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetSamplingRate_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetSensorFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetSensorFormat_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetSensorMap_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetSensorMap_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetSignalSelector_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetSignalSelector_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetStreamBackup_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetStreamBackup_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetStreamFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetStreamFormat_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetStreamInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetStreamInfo_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetVideoFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetVideoFormat_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_GetVideoMap_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_GetVideoMap_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_IdentifyNotification_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_IdentifyNotification_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_IncrementControl_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_IncrementControl_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_InvalidCommandType_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_InvalidCommandType_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_LockEntity_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_LockEntity_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_OperationStatus_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_OperationStatus_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_ReadDescriptor_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_ReadDescriptor_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_Reboot_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_Reboot_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_RegisterUnsolicitedNotification_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_RegisterUnsolicitedNotification_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_RemoveAudioMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_RemoveAudioMappings_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_RemoveSensorMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_RemoveSensorMappings_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_RemoveVideoMappings_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_RemoveVideoMappings_get();

  /// <summary>
  /// A bare IntPtr in and out; no HandleRef keeps a wrapper alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetAssociationID_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetAssociationID_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetClockSource_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetClockSource_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetConfiguration_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetConfiguration_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetControl_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetControl_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetMatrix_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetMatrix_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetMaxTransitTime_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetMaxTransitTime_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetMemoryObjectLength_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetMemoryObjectLength_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetMixer_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetMixer_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetName_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetName_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetSamplingRate_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetSamplingRate_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetSensorFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetSensorFormat_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetSignalSelector_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetSignalSelector_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetStreamBackup_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetStreamBackup_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetStreamFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetStreamFormat_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetStreamInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetStreamInfo_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_SetVideoFormat_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_SetVideoFormat_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_StartOperation_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_StartOperation_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_StartStreaming_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_StartStreaming_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_StopStreaming_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_StopStreaming_get();

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_ToString")]
  public static extern string talvoto_protocol_GalrilorCommandType_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_WriteDescriptor_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorCommandType_WriteDescriptor_get();

  /// <summary>
  /// The lower-case toString export, bound separately from ToString.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorCommandType_toString")]
  public static extern string talvoto_protocol_GalrilorCommandType_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorLockEntityFlags_None_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorLockEntityFlags_None_get();

  /// <summary>
  /// A bare IntPtr in and out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorLockEntityFlags_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorLockEntityFlags_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorLockEntityFlags_ToString")]
  public static extern string talvoto_protocol_GalrilorLockEntityFlags_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorLockEntityFlags_Unlock_get")]
  public static extern global::System.IntPtr talvoto_protocol_GalrilorLockEntityFlags_Unlock_get();

  /// <summary>
  /// The lower-case counterpart of ToString above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_GalrilorLockEntityFlags_toString")]
  public static extern string talvoto_protocol_GalrilorLockEntityFlags_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_BadArguments_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_BadArguments_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_EntityLocked_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_EntityLocked_get();

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_EntityMisbehaving_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_EntityMisbehaving_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_NoSuchDescriptor_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_NoSuchDescriptor_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_PayloadTooShort_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_PayloadTooShort_get();

  /// <summary>
  /// A raw IntPtr in and out, with no HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_MvuAecpStatus_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_ToString")]
  public static extern string talvoto_protocol_MvuAecpStatus_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The lower-case toString for the same handle type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuAecpStatus_toString")]
  public static extern string talvoto_protocol_MvuAecpStatus_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_BindStream_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_BindStream_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_GetCalvetroInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_GetCalvetroInfo_get();

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_GetMediaClockReferenceInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_GetMediaClockReferenceInfo_get();

  /// <summary>
  /// Takes nothing and returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_GetStreamInputInfoEx_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_GetStreamInputInfoEx_get();

  /// <summary>
  /// Argument-free; returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_GetSystemUniqueID_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_GetSystemUniqueID_get();

  /// <summary>
  /// Takes nothing and returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_InvalidCommandType_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_InvalidCommandType_get();

  /// <summary>
  /// A bare IntPtr in and out; nothing keeps a wrapper reachable during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Argument-free; returns an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_SetMediaClockReferenceInfo_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_SetMediaClockReferenceInfo_get();

  /// <summary>
  /// Takes nothing and returns an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_SetSystemUniqueID_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_SetSystemUniqueID_get();

  /// <summary>
  /// A handle in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_ToString")]
  public static extern string talvoto_protocol_MvuCommandType_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Argument-free; returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_UnbindStream_get")]
  public static extern global::System.IntPtr talvoto_protocol_MvuCommandType_UnbindStream_get();

  /// <summary>
  /// The lower-case counterpart of ToString, with the same signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_protocol_MvuCommandType_toString")]
  public static extern string talvoto_protocol_MvuCommandType_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AsPath_Equals")]
  public static extern bool talvoto_raldelio_AsPath_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr rather than a managed collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AsPath_sequence_get")]
  public static extern global::System.IntPtr talvoto_raldelio_AsPath_sequence_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the new sequence as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AsPath_sequence_set")]
  public static extern void talvoto_raldelio_AsPath_sequence_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_blockLatency_get")]
  public static extern uint talvoto_raldelio_AudioClusterDescriptor_blockLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_blockLatency_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_blockLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_channelCount_get")]
  public static extern ushort talvoto_raldelio_AudioClusterDescriptor_channelCount_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_channelCount_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_channelCount_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns an int, while the matching setter takes a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_format_get")]
  public static extern int talvoto_raldelio_AudioClusterDescriptor_format_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a byte, narrower than the int the getter returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_format_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_format_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns the member as an untracked IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_raldelio_AudioClusterDescriptor_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a HandleRef and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_localizedDescription_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr rather than a copied name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_objectName_get")]
  public static extern global::System.IntPtr talvoto_raldelio_AudioClusterDescriptor_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the name as a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_objectName_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_pathLatency_get")]
  public static extern uint talvoto_raldelio_AudioClusterDescriptor_pathLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_pathLatency_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_pathLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalIndex_get")]
  public static extern ushort talvoto_raldelio_AudioClusterDescriptor_signalIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalIndex_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_signalIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalOutput_get")]
  public static extern ushort talvoto_raldelio_AudioClusterDescriptor_signalOutput_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalOutput_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_signalOutput_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns an int, while the matching setter takes a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalType_get")]
  public static extern int talvoto_raldelio_AudioClusterDescriptor_signalType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort, narrower than the int the getter returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioClusterDescriptor_signalType_set")]
  public static extern void talvoto_raldelio_AudioClusterDescriptor_signalType_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the member as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapDescriptor_mappings_get")]
  public static extern global::System.IntPtr talvoto_raldelio_AudioMapDescriptor_mappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the value as a handle and returns void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapDescriptor_mappings_set")]
  public static extern void talvoto_raldelio_AudioMapDescriptor_mappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles in and a marshaled bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_Equals")]
  public static extern bool talvoto_raldelio_AudioMapping_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_clusterChannel_get")]
  public static extern ushort talvoto_raldelio_AudioMapping_clusterChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_clusterChannel_set")]
  public static extern void talvoto_raldelio_AudioMapping_clusterChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_clusterOffset_get")]
  public static extern ushort talvoto_raldelio_AudioMapping_clusterOffset_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_clusterOffset_set")]
  public static extern void talvoto_raldelio_AudioMapping_clusterOffset_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Takes no handle, so the ulong it returns is the same for every AudioMapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_size")]
  public static extern ulong talvoto_raldelio_AudioMapping_size();

  /// <summary>
  /// Returns a ushort by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_streamChannel_get")]
  public static extern ushort talvoto_raldelio_AudioMapping_streamChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a ushort and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_streamChannel_set")]
  public static extern void talvoto_raldelio_AudioMapping_streamChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort read through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_streamIndex_get")]
  public static extern ushort talvoto_raldelio_AudioMapping_streamIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A ushort write through the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_raldelio_AudioMapping_streamIndex_set")]
  public static extern void talvoto_raldelio_AudioMapping_streamIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A ushort in and a marshaled string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="timingAlgorithmToString")]
  public static extern string timingAlgorithmToString(ushort jarg1);

}
