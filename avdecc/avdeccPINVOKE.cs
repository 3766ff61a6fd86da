/*
 * Declares the native entry points in the avdecc library that the wrapper classes call. Each call
 * takes the wrapper's HandleRef as its first argument. The new_* functions return raw pointers
 * that callers wrap with ownership set, and delete_* frees an owned object. The map functions
 * cover size, lookup, store, add, removal and a create, next, destroy iterator sequence. The class
 * is partial, and the wrappers also read SWIGPendingException on it after calls that can report
 * native errors.
 */
using System;
using System.Runtime.InteropServices;

public partial class avdeccPINVOKE {  
  /// <summary>
  /// Called only from Dispose while the wrapper owns the object. The HandleRef keeps the wrapper
  /// alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptUInt16")]
  public static extern void delete_OptUInt16(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The suffixes tell the three constructors apart: no argument, a value, or a HandleRef to
  /// another instance to copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt16__SWIG_0")]
  public static extern IntPtr new_OptUInt16__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt16__SWIG_1")]
  public static extern IntPtr new_OptUInt16__SWIG_1(ushort jarg1);

  /// <summary>
  /// The copy source may be a zero handle, because getCPtr maps a null managed argument to
  /// IntPtr.Zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt16__SWIG_2")]
  public static extern IntPtr new_OptUInt16__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt16_has_value")]
  public static extern bool OptUInt16_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the stored value as a ushort, the managed type used for the native unsigned 16-bit
  /// value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt16_value")]
  public static extern ushort OptUInt16_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Freed only by the owning OptUInt64 wrapper during Dispose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptUInt64")]
  public static extern void delete_OptUInt64(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt64__SWIG_0")]
  public static extern IntPtr new_OptUInt64__SWIG_0();

  /// <summary>
  /// ulong carries the full 64-bit value across the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt64__SWIG_1")]
  public static extern IntPtr new_OptUInt64__SWIG_1(ulong jarg1);

  /// <summary>
  /// Copies the native object behind the given handle, which is zero when the managed argument was
  /// null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt64__SWIG_2")]
  public static extern IntPtr new_OptUInt64__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt64_has_value")]
  public static extern bool OptUInt64_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt64_value")]
  public static extern ulong OptUInt64_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Deletes a map owned by its wrapper. Wrappers built with ownership false never reach this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PtpInstanceTreeMap")]
  public static extern void delete_PtpInstanceTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PtpInstanceTreeMap__SWIG_0")]
  public static extern IntPtr new_PtpInstanceTreeMap__SWIG_0();

  /// <summary>
  /// The new map is a copy of the one behind the handle. Errors are reported through the pending
  /// exception check in the wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PtpInstanceTreeMap__SWIG_1")]
  public static extern IntPtr new_PtpInstanceTreeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size comes back as a ulong, and PtpInstanceTreeMap.Count narrows it to int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_size")]
  public static extern ulong PtpInstanceTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_empty")]
  public static extern bool PtpInstanceTreeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_Clear")]
  public static extern void PtpInstanceTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The returned pointer is wrapped without ownership by getitem in the map wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_getitem")]
  public static extern IntPtr PtpInstanceTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The value argument is the HandleRef of a PtpInstanceTree. A null managed value arrives as a
  /// zero handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_setitem")]
  public static extern void PtpInstanceTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_ContainsKey")]
  public static extern bool PtpInstanceTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_Add")]
  public static extern void PtpInstanceTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Its result becomes the return value of the wrapper's Remove(UInt16).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_Remove")]
  public static extern bool PtpInstanceTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The returned iterator is opaque and must be released with PtpInstanceTreeMap_destroy_iterator
  /// on the same map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_create_iterator_begin")]
  public static extern IntPtr PtpInstanceTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called repeatedly with the same iterator, once per entry, to read successive keys.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_get_next_key")]
  public static extern ushort PtpInstanceTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpInstanceTreeMap_destroy_iterator")]
  public static extern void PtpInstanceTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Deletes a PtpPortNodeModelMap only when its wrapper owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PtpPortNodeModelMap")]
  public static extern void delete_PtpPortNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PtpPortNodeModelMap__SWIG_0")]
  public static extern IntPtr new_PtpPortNodeModelMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_PtpPortNodeModelMap__SWIG_1")]
  public static extern IntPtr new_PtpPortNodeModelMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Count in the wrapper casts this ulong size to int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_size")]
  public static extern ulong PtpPortNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_empty")]
  public static extern bool PtpPortNodeModelMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_Clear")]
  public static extern void PtpPortNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The returned pointer becomes a PtpPortNodeModels wrapper that does not own it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_getitem")]
  public static extern IntPtr PtpPortNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Stores the value behind the third handle under the given key. Errors surface through the
  /// wrapper's pending exception check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_setitem")]
  public static extern void PtpPortNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_ContainsKey")]
  public static extern bool PtpPortNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_Add")]
  public static extern void PtpPortNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_Remove")]
  public static extern bool PtpPortNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Starts a key walk. The wrapper reads Count keys with get_next_key and then passes the same
  /// pointer to destroy_iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_create_iterator_begin")]
  public static extern IntPtr PtpPortNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_get_next_key")]
  public static extern ushort PtpPortNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PtpPortNodeModelMap_destroy_iterator")]
  public static extern void PtpPortNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes and returns a bare IntPtr rather than a HandleRef. It only converts the derived pointer
  /// for the base constructor, before the wrapper exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SerializationException_SWIGUpcast")]
  public static extern IntPtr SerializationException_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_SerializationException")]
  public static extern void delete_SerializationException(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the error as an int, which the wrapper casts to SerializationError.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SerializationException_getError")]
  public static extern int SerializationException_getError(global::System.Runtime.InteropServices.HandleRef jarg1);
}
