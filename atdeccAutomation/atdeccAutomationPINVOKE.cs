/*
 * Declares the raw platform-invoke entry points into the native library named avdecc that the
 * wrapper classes call. Functions bound to an object take the owning wrapper's HandleRef as jarg1.
 * Functions returning IntPtr hand back raw native addresses, which a wrapper class then wraps
 * together with an ownership flag. Container types share one shape: new_ to create, size, getitem
 * and setitem, ContainsKey, Add, Remove, Clear, an iterator triple for listing keys, and delete_
 * to free. Enumerated values cross the boundary as int, and the functions ending in ToString turn
 * such ints into text.
 */
using System;
using System.Runtime.InteropServices;

public partial class atdeccAutomationPINVOKE {
  /// <summary>
  /// Plain fields are exposed as _get and _set pairs that take the owning object's handle first. A
  /// ushort crosses as an unsigned 16-bit value, so the range is 0 to 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_currentConfigurationIndex_get")]
  public static extern ushort AnsFileInfo_currentConfigurationIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_currentConfigurationIndex_set")]
  public static extern void AnsFileInfo_currentConfigurationIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// A field of object type is read as an IntPtr to a native object, not as a managed copy. The
  /// caller wraps it and chooses through the ownership flag whether that wrapper may delete it, as
  /// StreamNames.getitem does with false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_currentSamplingRate_get")]
  public static extern global::System.IntPtr AnsFileInfo_currentSamplingRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Setters for object fields take the new value as a HandleRef, which keeps the value's wrapper
  /// reachable until the native assignment returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_currentSamplingRate_set")]
  public static extern void AnsFileInfo_currentSamplingRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityConfiguration_get")]
  public static extern global::System.IntPtr AnsFileInfo_entityConfiguration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityConfiguration_set")]
  public static extern void AnsFileInfo_entityConfiguration_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityModelID_get")]
  public static extern global::System.IntPtr AnsFileInfo_entityModelID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityModelID_set")]
  public static extern void AnsFileInfo_entityModelID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A string return is marshalled by the runtime's default rules: the native character pointer is
  /// copied into a managed string, and the buffer is then released with CoTaskMemFree. The native
  /// side must therefore hand back memory that can be freed that way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityName_get")]
  public static extern string AnsFileInfo_entityName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A string argument is converted to a temporary native buffer with the default ANSI character
  /// set of DllImport and released after the call. A null string arrives as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_entityName_set")]
  public static extern void AnsFileInfo_entityName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_inputClusterIndexes_get")]
  public static extern global::System.IntPtr AnsFileInfo_inputClusterIndexes_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_inputClusterIndexes_set")]
  public static extern void AnsFileInfo_inputClusterIndexes_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// With no MarshalAs attribute, bool crosses as a 4-byte Win32-style BOOL in both directions, so
  /// the native side must use that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_isCalvetroCompliant_get")]
  public static extern bool AnsFileInfo_isCalvetroCompliant_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_isCalvetroCompliant_set")]
  public static extern void AnsFileInfo_isCalvetroCompliant_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_isCalvetroRedundant_get")]
  public static extern bool AnsFileInfo_isCalvetroRedundant_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_isCalvetroRedundant_set")]
  public static extern void AnsFileInfo_isCalvetroRedundant_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_macAddress_get")]
  public static extern global::System.IntPtr AnsFileInfo_macAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_macAddress_set")]
  public static extern void AnsFileInfo_macAddress_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_modelName_get")]
  public static extern string AnsFileInfo_modelName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_modelName_set")]
  public static extern void AnsFileInfo_modelName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_outputClusterIndexes_get")]
  public static extern global::System.IntPtr AnsFileInfo_outputClusterIndexes_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_outputClusterIndexes_set")]
  public static extern void AnsFileInfo_outputClusterIndexes_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_streamInputInfos_get")]
  public static extern global::System.IntPtr AnsFileInfo_streamInputInfos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_streamInputInfos_set")]
  public static extern void AnsFileInfo_streamInputInfos_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_streamOutputInfos_get")]
  public static extern global::System.IntPtr AnsFileInfo_streamOutputInfos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_streamOutputInfos_set")]
  public static extern void AnsFileInfo_streamOutputInfos_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_vendorName_get")]
  public static extern string AnsFileInfo_vendorName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfo_vendorName_set")]
  public static extern void AnsFileInfo_vendorName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Each AnsFileInfosResult carries three fields, declared here: an error message string, an int
  /// error code and a pointer to the file-info container.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_errorMessage_get")]
  public static extern string AnsFileInfosResult_errorMessage_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_errorMessage_set")]
  public static extern void AnsFileInfosResult_errorMessage_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The error code crosses as a 32-bit int. Any managed enum used to read it must keep the same
  /// numeric values as the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_error_get")]
  public static extern int AnsFileInfosResult_error_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_error_set")]
  public static extern void AnsFileInfosResult_error_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the address of the container held inside the result object, not a new allocation.
  /// Whoever wraps it decides ownership through the flag it passes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_fileInfos_get")]
  public static extern global::System.IntPtr AnsFileInfosResult_fileInfos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfosResult_fileInfos_set")]
  public static extern void AnsFileInfosResult_fileInfos_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike the ushort-keyed maps further down, AnsFileInfos takes its key as a native object
  /// handle in jarg2. For the same reason, ContainsKey, Remove, getitem and setitem here also take
  /// key handles, and get_next_key returns a key pointer rather than a key value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_Add")]
  public static extern void AnsFileInfos_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_Clear")]
  public static extern void AnsFileInfos_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_ContainsKey")]
  public static extern bool AnsFileInfos_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_Remove")]
  public static extern bool AnsFileInfos_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Iterator triple: create_iterator_begin returns an opaque native iterator, get_next_key yields
  /// one key per call, and destroy_iterator releases the iterator. The caller must pass the same
  /// map handle to all three calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_create_iterator_begin")]
  public static extern global::System.IntPtr AnsFileInfos_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_destroy_iterator")]
  public static extern void AnsFileInfos_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// This map alone also exports empty, which returns a bool alongside the 64-bit size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_empty")]
  public static extern bool AnsFileInfos_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Because the key is an object, each step returns an IntPtr to a native key, which the caller
  /// must wrap before use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_get_next_key")]
  public static extern global::System.IntPtr AnsFileInfos_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_getitem")]
  public static extern global::System.IntPtr AnsFileInfos_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_setitem")]
  public static extern void AnsFileInfos_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Container sizes come back as 64-bit ulong. The wrapper classes narrow this to int with an
  /// unchecked cast.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsFileInfos_size")]
  public static extern ulong AnsFileInfos_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Per-stream information: a 16-bit interface index, a pointer to the redundant-stream data and a
  /// pointer to the stream format, each with a getter and a setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_avbInterfaceIndex_get")]
  public static extern ushort AnsStreamInputInfo_avbInterfaceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_avbInterfaceIndex_set")]
  public static extern void AnsStreamInputInfo_avbInterfaceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_redundantStreams_get")]
  public static extern global::System.IntPtr AnsStreamInputInfo_redundantStreams_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_redundantStreams_set")]
  public static extern void AnsStreamInputInfo_redundantStreams_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_streamFormat_get")]
  public static extern global::System.IntPtr AnsStreamInputInfo_streamFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfo_streamFormat_set")]
  public static extern void AnsStreamInputInfo_streamFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// From here on, the maps with Infos in their name use ushort keys passed by value in jarg2, with
  /// values passed as handles in jarg3. This is the same shape that StreamNames,
  /// StreamPresentationTimes and TalkerIdentifications rely on.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_Add")]
  public static extern void AnsStreamInputInfos_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_Clear")]
  public static extern void AnsStreamInputInfos_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_ContainsKey")]
  public static extern bool AnsStreamInputInfos_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_Remove")]
  public static extern bool AnsStreamInputInfos_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_create_iterator_begin")]
  public static extern global::System.IntPtr AnsStreamInputInfos_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_destroy_iterator")]
  public static extern void AnsStreamInputInfos_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// For ushort-keyed maps, get_next_key returns the key itself, so the caller can add it to a
  /// managed list without any further wrapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_get_next_key")]
  public static extern ushort AnsStreamInputInfos_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a pointer to the stored value. How the native side reports a missing key is not
  /// visible from this signature alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_getitem")]
  public static extern global::System.IntPtr AnsStreamInputInfos_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_setitem")]
  public static extern void AnsStreamInputInfos_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamInputInfos_size")]
  public static extern ulong AnsStreamInputInfos_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The output-side info has the same three fields, with the same types, as AnsStreamInputInfo.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_avbInterfaceIndex_get")]
  public static extern ushort AnsStreamOutputInfo_avbInterfaceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_avbInterfaceIndex_set")]
  public static extern void AnsStreamOutputInfo_avbInterfaceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_redundantStreams_get")]
  public static extern global::System.IntPtr AnsStreamOutputInfo_redundantStreams_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_redundantStreams_set")]
  public static extern void AnsStreamOutputInfo_redundantStreams_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_streamFormat_get")]
  public static extern global::System.IntPtr AnsStreamOutputInfo_streamFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfo_streamFormat_set")]
  public static extern void AnsStreamOutputInfo_streamFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The output-side map mirrors AnsStreamInputInfos entry point for entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_Add")]
  public static extern void AnsStreamOutputInfos_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_Clear")]
  public static extern void AnsStreamOutputInfos_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_ContainsKey")]
  public static extern bool AnsStreamOutputInfos_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_Remove")]
  public static extern bool AnsStreamOutputInfos_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_create_iterator_begin")]
  public static extern global::System.IntPtr AnsStreamOutputInfos_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_destroy_iterator")]
  public static extern void AnsStreamOutputInfos_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_get_next_key")]
  public static extern ushort AnsStreamOutputInfos_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_getitem")]
  public static extern global::System.IntPtr AnsStreamOutputInfos_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_setitem")]
  public static extern void AnsStreamOutputInfos_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AnsStreamOutputInfos_size")]
  public static extern ulong AnsStreamOutputInfos_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ChannelMappings is list-shaped rather than map-shaped. Add takes only the element handle, with
  /// no key, and elements are read back by int position through getitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ChannelMappings_Add")]
  public static extern void ChannelMappings_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ChannelMappings_getitem")]
  public static extern global::System.IntPtr ChannelMappings_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Unlike the maps, whose size is a 64-bit ulong, this count comes back as a 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ChannelMappings_size")]
  public static extern uint ChannelMappings_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An optional clock source: has_value reports presence as a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptClockSource_has_value")]
  public static extern bool OptClockSource_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The contained clock source is returned as an int, the same form that clockSourceToString
  /// accepts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptClockSource_value")]
  public static extern int OptClockSource_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// StreamFormatMap follows the ushort-keyed map shape: the key is passed by value and the value
  /// as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_Add")]
  public static extern void StreamFormatMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_Clear")]
  public static extern void StreamFormatMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_ContainsKey")]
  public static extern bool StreamFormatMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_Remove")]
  public static extern bool StreamFormatMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamFormatMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_destroy_iterator")]
  public static extern void StreamFormatMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_get_next_key")]
  public static extern ushort StreamFormatMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_getitem")]
  public static extern global::System.IntPtr StreamFormatMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_setitem")]
  public static extern void StreamFormatMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The 64-bit size, read through the same pattern as the other ushort-keyed maps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamFormatMap_size")]
  public static extern ulong StreamFormatMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// StreamNames.Add calls this with AvdeccFixedString.getCPtr(value) as jarg3, and afterwards
  /// checks for a pending native exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_Add")]
  public static extern void StreamNames_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_Clear")]
  public static extern void StreamNames_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ContainsKey and Remove return a BOOL-marshalled result, which StreamNames passes back without
  /// checking for pending exceptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_ContainsKey")]
  public static extern bool StreamNames_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_Remove")]
  public static extern bool StreamNames_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// StreamNames.Keys calls these three functions in order: begin, get_next_key Count times, then
  /// destroy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_create_iterator_begin")]
  public static extern global::System.IntPtr StreamNames_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_destroy_iterator")]
  public static extern void StreamNames_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_get_next_key")]
  public static extern ushort StreamNames_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// StreamNames.getitem wraps this pointer in an AvdeccFixedString with ownership false, so the
  /// native value is never deleted through that wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_getitem")]
  public static extern global::System.IntPtr StreamNames_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_setitem")]
  public static extern void StreamNames_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// StreamNames.Count narrows this 64-bit result to int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamNames_size")]
  public static extern ulong StreamNames_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by StreamPresentationTimes.Add with the nanoseconds value's handle as jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_Add")]
  public static extern void StreamPresentationTimes_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_Clear")]
  public static extern void StreamPresentationTimes_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_ContainsKey")]
  public static extern bool StreamPresentationTimes_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_Remove")]
  public static extern bool StreamPresentationTimes_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// StreamPresentationTimes.Keys drives this iterator triple exactly Count times between creating
  /// and destroying it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_create_iterator_begin")]
  public static extern global::System.IntPtr StreamPresentationTimes_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_destroy_iterator")]
  public static extern void StreamPresentationTimes_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_get_next_key")]
  public static extern ushort StreamPresentationTimes_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The result is wrapped as a non-owning std.chrono.nanoseconds by
  /// StreamPresentationTimes.getitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_getitem")]
  public static extern global::System.IntPtr StreamPresentationTimes_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_setitem")]
  public static extern void StreamPresentationTimes_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// StreamPresentationTimes.Count casts this unchecked to int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPresentationTimes_size")]
  public static extern ulong StreamPresentationTimes_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Pair-style accessors: first and second are each read as a native pointer and set from a
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SystemUniqueInfo_first_get")]
  public static extern global::System.IntPtr SystemUniqueInfo_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SystemUniqueInfo_first_set")]
  public static extern void SystemUniqueInfo_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SystemUniqueInfo_second_get")]
  public static extern global::System.IntPtr SystemUniqueInfo_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SystemUniqueInfo_second_set")]
  public static extern void SystemUniqueInfo_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// TalkerIdentifications.Add passes the StreamIdentification handle as jarg3 and then checks for
  /// a recorded native exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_Add")]
  public static extern void TalkerIdentifications_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_Clear")]
  public static extern void TalkerIdentifications_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_ContainsKey")]
  public static extern bool TalkerIdentifications_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_Remove")]
  public static extern bool TalkerIdentifications_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// TalkerIdentifications.Keys calls begin once, get_next_key once per counted entry, and destroy
  /// at the end.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_create_iterator_begin")]
  public static extern global::System.IntPtr TalkerIdentifications_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_destroy_iterator")]
  public static extern void TalkerIdentifications_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_get_next_key")]
  public static extern ushort TalkerIdentifications_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// TalkerIdentifications.getitem wraps the result as a StreamIdentification that does not own its
  /// native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_getitem")]
  public static extern global::System.IntPtr TalkerIdentifications_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_setitem")]
  public static extern void TalkerIdentifications_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Narrowed to int by TalkerIdentifications.Count.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerIdentifications_size")]
  public static extern ulong TalkerIdentifications_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the int form of a clock source, as returned by OptClockSource_value, and returns text
  /// copied by the default string marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="clockSourceToString")]
  public static extern string clockSourceToString(int jarg1);

  /// <summary>
  /// The delete_ functions free the native object behind the handle. The wrappers shown call them
  /// from Dispose only while they own the pointer, and zero their handle afterwards so the delete
  /// is not repeated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsFileInfo")]
  public static extern void delete_AnsFileInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsFileInfos")]
  public static extern void delete_AnsFileInfos(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsFileInfosResult")]
  public static extern void delete_AnsFileInfosResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsStreamInputInfo")]
  public static extern void delete_AnsStreamInputInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsStreamInputInfos")]
  public static extern void delete_AnsStreamInputInfos(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsStreamOutputInfo")]
  public static extern void delete_AnsStreamOutputInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AnsStreamOutputInfos")]
  public static extern void delete_AnsStreamOutputInfos(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ChannelMappings")]
  public static extern void delete_ChannelMappings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptClockSource")]
  public static extern void delete_OptClockSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamFormatMap")]
  public static extern void delete_StreamFormatMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the handle, like every other delete_ function.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamFormatVector")]
  public static extern void delete_StreamFormatVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from StreamNames.Dispose after swigCMemOwn has been cleared, inside the wrapper's lock.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamNames")]
  public static extern void delete_StreamNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from StreamPresentationTimes.Dispose only when that wrapper owns the map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamPresentationTimes")]
  public static extern void delete_StreamPresentationTimes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_SystemUniqueInfo")]
  public static extern void delete_SystemUniqueInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Reached from TalkerIdentifications.Dispose only for a wrapper created with cMemoryOwn true and
  /// not released through swigRelease.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_TalkerIdentifications")]
  public static extern void delete_TalkerIdentifications(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The controller also has AutomationController_destroy further down, which likewise takes only a
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_AutomationController")]
  public static extern void delete_la_atdeccAutomation_AutomationController(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees a native observer object created by
  /// new_la_atdeccAutomation_AutomationController_Observer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_AutomationController_Observer")]
  public static extern void delete_la_atdeccAutomation_AutomationController_Observer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_ChannelMapping")]
  public static extern void delete_la_atdeccAutomation_ChannelMapping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_EntityConfiguration")]
  public static extern void delete_la_atdeccAutomation_EntityConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration")]
  public static extern void delete_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration")]
  public static extern void delete_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like the other *ToString helpers, this maps an int code to text returned through default
  /// string marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="errorToString")]
  public static extern string errorToString(int jarg1);

  /// <summary>
  /// Takes two native handles, an ANSI-marshalled string and a BOOL flag. It returns a raw pointer
  /// that the caller must wrap and, where it owns the pointer, later free.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="getAnsFileInfoFromJsonNetworkState")]
  public static extern global::System.IntPtr getAnsFileInfoFromJsonNetworkState(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// The interface version number comes back as a 32-bit unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="getInterfaceVersion")]
  public static extern uint getInterfaceVersion();

  /// <summary>
  /// Returns the library's version text, copied into a managed string by the marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="getVersion")]
  public static extern string getVersion();

  /// <summary>
  /// Takes a 32-bit interface version number and returns a BOOL-marshalled answer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="isCompatibleWithInterfaceVersion")]
  public static extern bool isCompatibleWithInterfaceVersion(uint jarg1);

  /// <summary>
  /// Passes six managed delegates, which the runtime turns into native function pointers. The
  /// native side can call them only while the delegate objects stay reachable, so the managed
  /// observer must keep references to them for as long as it stays connected, or the garbage
  /// collector may reclaim them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_director_connect")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_0 jarg2, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_1 jarg3, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_2 jarg4, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_3 jarg5, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_4 jarg6, global::la.atdeccAutomation.AutomationController.Observer.SwigDelegateObserver_5 jarg7);

  /// <summary>
  /// Each observer callback has two entry points. The plain one dispatches normally. The one ending
  /// in SwigExplicitObserver follows the naming SWIG uses for directors, which calls the base
  /// implementation directly so a managed override can reach it without dispatching back into
  /// itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Passes two native handles to the callback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The reason crosses as int, alongside a handle for the affected entity and a fourth handle
  /// argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The processing step is an int, and processingStepToString accepts the same form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// The status is an int, and statusToString turns it into text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// This callback takes no data beyond the observer's own handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onTransportError")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver")]
  public static extern void la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both factories take no arguments and return a raw controller pointer that the caller must
  /// wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_create")]
  public static extern global::System.IntPtr la_atdeccAutomation_AutomationController_create();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_createRawBridge")]
  public static extern global::System.IntPtr la_atdeccAutomation_AutomationController_createRawBridge();

  /// <summary>
  /// Tears down the controller behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_destroy")]
  public static extern void la_atdeccAutomation_AutomationController_destroy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native entity configuration built from the handle passed in jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity")]
  public static extern global::System.IntPtr la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes the controller handle plus one further handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_forceEntityConfiguration")]
  public static extern void la_atdeccAutomation_AutomationController_forceEntityConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// These queries return int codes that the matching *ToString function can render as text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getEntityConfigurationError")]
  public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep")]
  public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getEntityConfigurationStatus")]
  public static extern int la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Both name queries return strings through default marshalling, so each call yields a fresh
  /// managed copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getEntityName")]
  public static extern string la_atdeccAutomation_AutomationController_getEntityName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles besides the controller and returns a raw pointer to a native result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit")]
  public static extern global::System.IntPtr la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The logger level crosses as int in both directions; see setLoggerLevel below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getLoggerLevel")]
  public static extern int la_atdeccAutomation_AutomationController_getLoggerLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_getSmartEntityName")]
  public static extern string la_atdeccAutomation_AutomationController_getSmartEntityName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the online state as a BOOL-marshalled value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_isOnline")]
  public static extern bool la_atdeccAutomation_AutomationController_isOnline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit")]
  public static extern bool la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes keep overloads apart as distinct native symbols. Here one
  /// overload takes an extra bool and the other omits it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_registerObserver__SWIG_0")]
  public static extern void la_atdeccAutomation_AutomationController_registerObserver__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_registerObserver__SWIG_1")]
  public static extern void la_atdeccAutomation_AutomationController_registerObserver__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes only the controller handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_removeAllEntityConfigurations")]
  public static extern void la_atdeccAutomation_AutomationController_removeAllEntityConfigurations(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the controller handle and a handle for the configuration to remove.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_removeEntityConfiguration")]
  public static extern void la_atdeccAutomation_AutomationController_removeEntityConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes two handles besides the controller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_setEntityConfiguration")]
  public static extern void la_atdeccAutomation_AutomationController_setEntityConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_setLoggerLevel")]
  public static extern void la_atdeccAutomation_AutomationController_setLoggerLevel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overloads again, with and without a trailing bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_setOffline__SWIG_0")]
  public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_setOffline__SWIG_1")]
  public static extern void la_atdeccAutomation_AutomationController_setOffline__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Going online takes one handle argument, while going offline takes none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_setOnline")]
  public static extern void la_atdeccAutomation_AutomationController_setOnline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Both unregister overloads share the same managed signature, so the suffix is the only thing
  /// that separates them in managed code. Calling the wrong one still passes the type check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_0")]
  public static extern void la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_1")]
  public static extern void la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A channel mapping has three ushort fields: cluster index, stream channel and stream index.
  /// Each has its own getter and setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_clusterIndex_get")]
  public static extern ushort la_atdeccAutomation_ChannelMapping_clusterIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_clusterIndex_set")]
  public static extern void la_atdeccAutomation_ChannelMapping_clusterIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_streamChannel_get")]
  public static extern ushort la_atdeccAutomation_ChannelMapping_streamChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_streamChannel_set")]
  public static extern void la_atdeccAutomation_ChannelMapping_streamChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_streamIndex_get")]
  public static extern ushort la_atdeccAutomation_ChannelMapping_streamIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_ChannelMapping_streamIndex_set")]
  public static extern void la_atdeccAutomation_ChannelMapping_streamIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Listener-side configuration fields are containers read as native pointers, not copies.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The pointer returned here is the kind that StreamNames(IntPtr, bool) accepts. The caller's
  /// ownership flag decides whether the wrapper deletes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A pointer suitable for the TalkerIdentifications(IntPtr, bool) constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The talker side has its own containers, including a separate streamNames field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A pointer suitable for StreamPresentationTimes(IntPtr, bool).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Every EntityConfiguration field, configurationIndex included, crosses as a pointer to a native
  /// object. This differs from AnsFileInfo_currentConfigurationIndex, which is a plain ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_clockSource_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_clockSource_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_clockSource_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_clockSource_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_clusterNames_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_clusterNames_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_clusterNames_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_clusterNames_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_configurationIndex_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_configurationIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_configurationIndex_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_configurationIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The configuration's entityName is an object handle, whereas AnsFileInfo_entityName crosses as
  /// a marshalled string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_entityName_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_entityName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_entityName_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_entityName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_listenerConfiguration_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_listenerConfiguration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_listenerConfiguration_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_listenerConfiguration_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_samplingRate_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_samplingRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_samplingRate_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_samplingRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A pointer to the first/second pair whose accessors appear among the SystemUniqueInfo entry
  /// points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_talkerConfiguration_get")]
  public static extern global::System.IntPtr la_atdeccAutomation_EntityConfiguration_talkerConfiguration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_atdeccAutomation_EntityConfiguration_talkerConfiguration_set")]
  public static extern void la_atdeccAutomation_EntityConfiguration_talkerConfiguration_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The new_ functions allocate native objects and return raw pointers. A wrapper built from one
  /// with ownership true, as StreamNames() does, deletes it on Dispose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AnsFileInfo")]
  public static extern global::System.IntPtr new_AnsFileInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AnsFileInfosResult")]
  public static extern global::System.IntPtr new_AnsFileInfosResult();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AnsFileInfos__SWIG_0")]
  public static extern global::System.IntPtr new_AnsFileInfos__SWIG_0();

  /// <summary>
  /// This overload takes an existing native object's handle as its only argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AnsFileInfos__SWIG_1")]
  public static extern global::System.IntPtr new_AnsFileInfos__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AnsStreamInputInfo")]
  public static extern global::System.IntPtr new_AnsStreamInputInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ChannelMappings")]
  public static extern global::System.IntPtr new_ChannelMappings();

  /// <summary>
  /// The empty-argument overload and the int overload map to separate native symbols.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptClockSource__SWIG_0")]
  public static extern global::System.IntPtr new_OptClockSource__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptClockSource__SWIG_1")]
  public static extern global::System.IntPtr new_OptClockSource__SWIG_1(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamFormatMap__SWIG_0")]
  public static extern global::System.IntPtr new_StreamFormatMap__SWIG_0();

  /// <summary>
  /// Called only by the StreamNames default constructor, which then owns the result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamNames__SWIG_0")]
  public static extern global::System.IntPtr new_StreamNames__SWIG_0();

  /// <summary>
  /// Called only by the StreamPresentationTimes default constructor, which owns the result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamPresentationTimes__SWIG_0")]
  public static extern global::System.IntPtr new_StreamPresentationTimes__SWIG_0();

  /// <summary>
  /// Three constructors: no arguments, two handles, or one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SystemUniqueInfo__SWIG_0")]
  public static extern global::System.IntPtr new_SystemUniqueInfo__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SystemUniqueInfo__SWIG_1")]
  public static extern global::System.IntPtr new_SystemUniqueInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SystemUniqueInfo__SWIG_2")]
  public static extern global::System.IntPtr new_SystemUniqueInfo__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates the native observer that director_connect later links to managed delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_atdeccAutomation_AutomationController_Observer")]
  public static extern global::System.IntPtr new_la_atdeccAutomation_AutomationController_Observer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_atdeccAutomation_ChannelMapping")]
  public static extern global::System.IntPtr new_la_atdeccAutomation_ChannelMapping();

  /// <summary>
  /// Creates an entity configuration; its listener and talker parts have their own constructors
  /// below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_atdeccAutomation_EntityConfiguration")]
  public static extern global::System.IntPtr new_la_atdeccAutomation_EntityConfiguration();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration")]
  public static extern global::System.IntPtr new_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration")]
  public static extern global::System.IntPtr new_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration();

  /// <summary>
  /// Each of these converts an int code to text, returned as a fresh managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="pendingReasonToString")]
  public static extern string pendingReasonToString(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="processingStepToString")]
  public static extern string processingStepToString(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="statusToString")]
  public static extern string statusToString(int jarg1);

}
