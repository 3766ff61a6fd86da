using System;
using System.Runtime.InteropServices;

public partial class avdeccControllerPINVOKE {
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_Add")]
  public static extern void AudioClusterNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_Clear")]
  public static extern void AudioClusterNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_ContainsKey")]
  public static extern bool AudioClusterNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_Remove")]
  public static extern bool AudioClusterNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr AudioClusterNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_destroy_iterator")]
  public static extern void AudioClusterNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_get_next_key")]
  public static extern ushort AudioClusterNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_getitem")]
  public static extern global::System.IntPtr AudioClusterNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_setitem")]
  public static extern void AudioClusterNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioClusterNodeMap_size")]
  public static extern ulong AudioClusterNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_Add")]
  public static extern void AudioMapNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_Clear")]
  public static extern void AudioMapNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_ContainsKey")]
  public static extern bool AudioMapNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_Remove")]
  public static extern bool AudioMapNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr AudioMapNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_destroy_iterator")]
  public static extern void AudioMapNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_get_next_key")]
  public static extern ushort AudioMapNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_getitem")]
  public static extern global::System.IntPtr AudioMapNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_setitem")]
  public static extern void AudioMapNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioMapNodeMap_size")]
  public static extern ulong AudioMapNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_Add")]
  public static extern void AudioUnitNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_Clear")]
  public static extern void AudioUnitNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_ContainsKey")]
  public static extern bool AudioUnitNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_Remove")]
  public static extern bool AudioUnitNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr AudioUnitNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_destroy_iterator")]
  public static extern void AudioUnitNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_get_next_key")]
  public static extern ushort AudioUnitNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_getitem")]
  public static extern global::System.IntPtr AudioUnitNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_setitem")]
  public static extern void AudioUnitNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitNodeMap_size")]
  public static extern ulong AudioUnitNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_Add")]
  public static extern void AvbInterfaceNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_Clear")]
  public static extern void AvbInterfaceNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_ContainsKey")]
  public static extern bool AvbInterfaceNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_Remove")]
  public static extern bool AvbInterfaceNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr AvbInterfaceNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_destroy_iterator")]
  public static extern void AvbInterfaceNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_get_next_key")]
  public static extern ushort AvbInterfaceNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_getitem")]
  public static extern global::System.IntPtr AvbInterfaceNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_setitem")]
  public static extern void AvbInterfaceNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeMap_size")]
  public static extern ulong AvbInterfaceNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_Add")]
  public static extern void ClockDomainNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_Clear")]
  public static extern void ClockDomainNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_ContainsKey")]
  public static extern bool ClockDomainNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_Remove")]
  public static extern bool ClockDomainNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr ClockDomainNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_destroy_iterator")]
  public static extern void ClockDomainNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_get_next_key")]
  public static extern ushort ClockDomainNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_getitem")]
  public static extern global::System.IntPtr ClockDomainNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_setitem")]
  public static extern void ClockDomainNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeMap_size")]
  public static extern ulong ClockDomainNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_Add")]
  public static extern void ClockSourceNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_Clear")]
  public static extern void ClockSourceNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_ContainsKey")]
  public static extern bool ClockSourceNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_Remove")]
  public static extern bool ClockSourceNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr ClockSourceNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_destroy_iterator")]
  public static extern void ClockSourceNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_get_next_key")]
  public static extern ushort ClockSourceNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_getitem")]
  public static extern global::System.IntPtr ClockSourceNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_setitem")]
  public static extern void ClockSourceNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeMap_size")]
  public static extern ulong ClockSourceNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CompatibilityChangedEvents_getitem")]
  public static extern global::System.IntPtr CompatibilityChangedEvents_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CompatibilityChangedEvents_size")]
  public static extern uint CompatibilityChangedEvents_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CompatibilityFlags_set")]
  public static extern global::System.IntPtr CompatibilityFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="CompatibilityFlags_test")]
  public static extern bool CompatibilityFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_Add")]
  public static extern void ConfigurationNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_Clear")]
  public static extern void ConfigurationNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_ContainsKey")]
  public static extern bool ConfigurationNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_Remove")]
  public static extern bool ConfigurationNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr ConfigurationNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_destroy_iterator")]
  public static extern void ConfigurationNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_get_next_key")]
  public static extern ushort ConfigurationNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_getitem")]
  public static extern global::System.IntPtr ConfigurationNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_setitem")]
  public static extern void ConfigurationNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationNodeMap_size")]
  public static extern ulong ConfigurationNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControllerSubject_isObserverRegistered")]
  public static extern bool ControllerSubject_isObserverRegistered(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControllerSubject_registerObserver")]
  public static extern void ControllerSubject_registerObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControllerSubject_unregisterObserver")]
  public static extern void ControllerSubject_unregisterObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DeserializationResult_get0")]
  public static extern int DeserializationResult_get0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DeserializationResult_get1")]
  public static extern string DeserializationResult_get1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_AaCommandStatusNative_Invoke")]
  public static extern void Handler_Entity_AaCommandStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative_Invoke")]
  public static extern void Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_AaCommandStatus_DeviceMemoryBuffer_director_connect")]
  public static extern void Handler_Entity_AaCommandStatus_DeviceMemoryBuffer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_AaCommandStatus_DeviceMemoryBuffer.SwigDelegateHandler_Entity_AaCommandStatus_DeviceMemoryBuffer_0 jarg2, global::Handler_Entity_AaCommandStatus_DeviceMemoryBuffer.SwigDelegateHandler_Entity_AaCommandStatus_DeviceMemoryBuffer_1 jarg3, global::Handler_Entity_AaCommandStatus_DeviceMemoryBuffer.SwigDelegateHandler_Entity_AaCommandStatus_DeviceMemoryBuffer_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_AaCommandStatus_director_connect")]
  public static extern void Handler_Entity_AaCommandStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_AaCommandStatus.SwigDelegateHandler_Entity_AaCommandStatus_0 jarg2, global::Handler_Entity_AaCommandStatus.SwigDelegateHandler_Entity_AaCommandStatus_1 jarg3, global::Handler_Entity_AaCommandStatus.SwigDelegateHandler_Entity_AaCommandStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_ControlStatusNative_Invoke")]
  public static extern void Handler_Entity_ControlStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_ControlStatus_director_connect")]
  public static extern void Handler_Entity_ControlStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_0 jarg2, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_1 jarg3, global::Handler_Entity_ControlStatus.SwigDelegateHandler_Entity_ControlStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke")]
  public static extern void Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_DescriptorIndex_ControlStatus_director_connect")]
  public static extern void Handler_Entity_DescriptorIndex_ControlStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_0 jarg2, global::Handler_Entity_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_1 jarg3, global::Handler_Entity_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative_Invoke")]
  public static extern void Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_director_connect")]
  public static extern void Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_0 jarg2, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_1 jarg3, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_director_connect")]
  public static extern void Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_0 jarg2, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_1 jarg3, global::Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus.SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatusNative_Invoke")]
  public static extern void Handler_Entity_GalrilorCommandStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatus_OperationIDNative_Invoke")]
  public static extern void Handler_Entity_GalrilorCommandStatus_OperationIDNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatus_OperationID_director_connect")]
  public static extern void Handler_Entity_GalrilorCommandStatus_OperationID_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_GalrilorCommandStatus_OperationID.SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_0 jarg2, global::Handler_Entity_GalrilorCommandStatus_OperationID.SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_1 jarg3, global::Handler_Entity_GalrilorCommandStatus_OperationID.SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative_Invoke")]
  public static extern void Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatus_UniqueIdentifier_director_connect")]
  public static extern void Handler_Entity_GalrilorCommandStatus_UniqueIdentifier_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_0 jarg2, global::Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_1 jarg3, global::Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_GalrilorCommandStatus_director_connect")]
  public static extern void Handler_Entity_GalrilorCommandStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_GalrilorCommandStatus.SwigDelegateHandler_Entity_GalrilorCommandStatus_0 jarg2, global::Handler_Entity_GalrilorCommandStatus.SwigDelegateHandler_Entity_GalrilorCommandStatus_1 jarg3, global::Handler_Entity_GalrilorCommandStatus.SwigDelegateHandler_Entity_GalrilorCommandStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_MvuCommandStatus_director_connect")]
  public static extern void Handler_Entity_MvuCommandStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_MvuCommandStatus.SwigDelegateHandler_Entity_MvuCommandStatus_0 jarg2, global::Handler_Entity_MvuCommandStatus.SwigDelegateHandler_Entity_MvuCommandStatus_1 jarg3, global::Handler_Entity_MvuCommandStatus.SwigDelegateHandler_Entity_MvuCommandStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_Entity_float_director_connect")]
  public static extern void Handler_Entity_float_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_Entity_float.SwigDelegateHandler_Entity_float_0 jarg2, global::Handler_Entity_float.SwigDelegateHandler_Entity_float_1 jarg3, global::Handler_Entity_float.SwigDelegateHandler_Entity_float_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_bool_boolNative_Invoke")]
  public static extern bool Handler_bool_boolNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_bool_bool_director_connect")]
  public static extern void Handler_bool_bool_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_0 jarg2, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_1 jarg3, global::Handler_bool_bool.SwigDelegateHandler_bool_bool_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_Add")]
  public static extern void LocaleNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_Clear")]
  public static extern void LocaleNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_ContainsKey")]
  public static extern bool LocaleNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_Remove")]
  public static extern bool LocaleNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr LocaleNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_destroy_iterator")]
  public static extern void LocaleNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_empty")]
  public static extern bool LocaleNodeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_get_next_key")]
  public static extern ushort LocaleNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_getitem")]
  public static extern global::System.IntPtr LocaleNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_setitem")]
  public static extern void LocaleNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleNodeMap_size")]
  public static extern ulong LocaleNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_assign")]
  public static extern void MediaClockChainDeque_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_back")]
  public static extern global::System.IntPtr MediaClockChainDeque_back(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_clear")]
  public static extern void MediaClockChainDeque_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_delitem")]
  public static extern void MediaClockChainDeque_delitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_delslice")]
  public static extern void MediaClockChainDeque_delslice(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_empty")]
  public static extern bool MediaClockChainDeque_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_front")]
  public static extern global::System.IntPtr MediaClockChainDeque_front(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_getitem")]
  public static extern global::System.IntPtr MediaClockChainDeque_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_getslice")]
  public static extern global::System.IntPtr MediaClockChainDeque_getslice(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_max_size")]
  public static extern uint MediaClockChainDeque_max_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_pop_back")]
  public static extern void MediaClockChainDeque_pop_back(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_pop_front")]
  public static extern void MediaClockChainDeque_pop_front(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_push_back")]
  public static extern void MediaClockChainDeque_push_back(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_push_front")]
  public static extern void MediaClockChainDeque_push_front(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_resize__SWIG_0")]
  public static extern void MediaClockChainDeque_resize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_resize__SWIG_1")]
  public static extern void MediaClockChainDeque_resize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_setitem")]
  public static extern void MediaClockChainDeque_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_setslice")]
  public static extern void MediaClockChainDeque_setslice(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_size")]
  public static extern uint MediaClockChainDeque_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MediaClockChainDeque_swap")]
  public static extern void MediaClockChainDeque_swap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_Add")]
  public static extern void MemoryObjectNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_Clear")]
  public static extern void MemoryObjectNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_ContainsKey")]
  public static extern bool MemoryObjectNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_Remove")]
  public static extern bool MemoryObjectNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr MemoryObjectNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_destroy_iterator")]
  public static extern void MemoryObjectNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_empty")]
  public static extern bool MemoryObjectNodeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_get_next_key")]
  public static extern ushort MemoryObjectNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_getitem")]
  public static extern global::System.IntPtr MemoryObjectNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_setitem")]
  public static extern void MemoryObjectNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeMap_size")]
  public static extern ulong MemoryObjectNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SerializationResult_get0")]
  public static extern int SerializationResult_get0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SerializationResult_get1")]
  public static extern string SerializationResult_get1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_Add")]
  public static extern void StreamInputNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_Clear")]
  public static extern void StreamInputNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_ContainsKey")]
  public static extern bool StreamInputNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_Remove")]
  public static extern bool StreamInputNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamInputNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_destroy_iterator")]
  public static extern void StreamInputNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_empty")]
  public static extern bool StreamInputNodeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_get_next_key")]
  public static extern ushort StreamInputNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_getitem")]
  public static extern global::System.IntPtr StreamInputNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_setitem")]
  public static extern void StreamInputNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeMap_size")]
  public static extern ulong StreamInputNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_Add")]
  public static extern void StreamOutputNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_Clear")]
  public static extern void StreamOutputNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_ContainsKey")]
  public static extern bool StreamOutputNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_Remove")]
  public static extern bool StreamOutputNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamOutputNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_destroy_iterator")]
  public static extern void StreamOutputNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_empty")]
  public static extern bool StreamOutputNodeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_get_next_key")]
  public static extern ushort StreamOutputNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_getitem")]
  public static extern global::System.IntPtr StreamOutputNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_setitem")]
  public static extern void StreamOutputNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeMap_size")]
  public static extern ulong StreamOutputNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_Add")]
  public static extern void StreamPortInputNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_Clear")]
  public static extern void StreamPortInputNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_ContainsKey")]
  public static extern bool StreamPortInputNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_Remove")]
  public static extern bool StreamPortInputNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamPortInputNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_destroy_iterator")]
  public static extern void StreamPortInputNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_get_next_key")]
  public static extern ushort StreamPortInputNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_getitem")]
  public static extern global::System.IntPtr StreamPortInputNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_setitem")]
  public static extern void StreamPortInputNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortInputNodeMap_size")]
  public static extern ulong StreamPortInputNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_Add")]
  public static extern void StreamPortOutputNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_Clear")]
  public static extern void StreamPortOutputNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_ContainsKey")]
  public static extern bool StreamPortOutputNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_Remove")]
  public static extern bool StreamPortOutputNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamPortOutputNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_destroy_iterator")]
  public static extern void StreamPortOutputNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_get_next_key")]
  public static extern ushort StreamPortOutputNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_getitem")]
  public static extern global::System.IntPtr StreamPortOutputNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_setitem")]
  public static extern void StreamPortOutputNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortOutputNodeMap_size")]
  public static extern ulong StreamPortOutputNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AudioClusterNodeMap")]
  public static extern void delete_AudioClusterNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AudioMapNodeMap")]
  public static extern void delete_AudioMapNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AudioUnitNodeMap")]
  public static extern void delete_AudioUnitNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInterfaceNodeMap")]
  public static extern void delete_AvbInterfaceNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ChannelConnectionMap")]
  public static extern void delete_ChannelConnectionMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockDomainNodeMap")]
  public static extern void delete_ClockDomainNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockSourceNodeMap")]
  public static extern void delete_ClockSourceNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_CompatibilityChangedEvents")]
  public static extern void delete_CompatibilityChangedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_CompatibilityFlags")]
  public static extern void delete_CompatibilityFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ConfigurationNodeMap")]
  public static extern void delete_ConfigurationNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ControlNodeMap")]
  public static extern void delete_ControlNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ControllerObserver")]
  public static extern void delete_ControllerObserver(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ControllerSubject")]
  public static extern void delete_ControllerSubject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_DeserializationResult")]
  public static extern void delete_DeserializationResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_AaCommandStatus")]
  public static extern void delete_Handler_Entity_AaCommandStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_AaCommandStatusNative")]
  public static extern void delete_Handler_Entity_AaCommandStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_AaCommandStatus_DeviceMemoryBuffer")]
  public static extern void delete_Handler_Entity_AaCommandStatus_DeviceMemoryBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative")]
  public static extern void delete_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_ControlStatus")]
  public static extern void delete_Handler_Entity_ControlStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_ControlStatusNative")]
  public static extern void delete_Handler_Entity_ControlStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_DescriptorIndex_ControlStatus")]
  public static extern void delete_Handler_Entity_DescriptorIndex_ControlStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_DescriptorIndex_ControlStatusNative")]
  public static extern void delete_Handler_Entity_DescriptorIndex_ControlStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus")]
  public static extern void delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative")]
  public static extern void delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus")]
  public static extern void delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative")]
  public static extern void delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatus")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatusNative")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatus_OperationID")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatus_OperationID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatus_OperationIDNative")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatus_OperationIDNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative")]
  public static extern void delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_MvuCommandStatus")]
  public static extern void delete_Handler_Entity_MvuCommandStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_MvuCommandStatusNative")]
  public static extern void delete_Handler_Entity_MvuCommandStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_float")]
  public static extern void delete_Handler_Entity_float(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_Entity_floatNative")]
  public static extern void delete_Handler_Entity_floatNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_bool_bool")]
  public static extern void delete_Handler_bool_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_bool_boolNative")]
  public static extern void delete_Handler_bool_boolNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_LocaleNodeMap")]
  public static extern void delete_LocaleNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MediaClockChainDeque")]
  public static extern void delete_MediaClockChainDeque(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MemoryObjectNodeMap")]
  public static extern void delete_MemoryObjectNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PtpPortNodeMap")]
  public static extern void delete_PtpPortNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_SerializationResult")]
  public static extern void delete_SerializationResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInputNodeMap")]
  public static extern void delete_StreamInputNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputNodeMap")]
  public static extern void delete_StreamOutputNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamPortInputNodeMap")]
  public static extern void delete_StreamPortInputNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamPortInvalidAudioMappings")]
  public static extern void delete_StreamPortInvalidAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamPortOutputNodeMap")]
  public static extern void delete_StreamPortOutputNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_ControlledEntityGuard")]
  public static extern void delete_talvoto_controller_ControlledEntityGuard(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_ControlledEntity_CompatibilityChangedEvent")]
  public static extern void delete_talvoto_controller_ControlledEntity_CompatibilityChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_ControlledEntity_Diagnostics")]
  public static extern void delete_talvoto_controller_ControlledEntity_Diagnostics(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_Controller")]
  public static extern void delete_talvoto_controller_Controller(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_Controller_DefaultedObserver")]
  public static extern void delete_talvoto_controller_Controller_DefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_Controller_Observer")]
  public static extern void delete_talvoto_controller_Controller_Observer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_AudioClusterNode")]
  public static extern void delete_talvoto_controller_model_AudioClusterNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_AudioMapNode")]
  public static extern void delete_talvoto_controller_model_AudioMapNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_AudioUnitNode")]
  public static extern void delete_talvoto_controller_model_AudioUnitNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_AvbInterfaceNode")]
  public static extern void delete_talvoto_controller_model_AvbInterfaceNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ChannelIdentification")]
  public static extern void delete_talvoto_controller_model_ChannelIdentification(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ClockDomainNode")]
  public static extern void delete_talvoto_controller_model_ClockDomainNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ClockSourceNode")]
  public static extern void delete_talvoto_controller_model_ClockSourceNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ClusterIdentification")]
  public static extern void delete_talvoto_controller_model_ClusterIdentification(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ConfigurationNode")]
  public static extern void delete_talvoto_controller_model_ConfigurationNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_ControlNode")]
  public static extern void delete_talvoto_controller_model_ControlNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_DefaultedEntityModelVisitor")]
  public static extern void delete_talvoto_controller_model_DefaultedEntityModelVisitor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_DefaultedVirtualEntityBuilder")]
  public static extern void delete_talvoto_controller_model_DefaultedVirtualEntityBuilder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_EntityModelNode")]
  public static extern void delete_talvoto_controller_model_EntityModelNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_EntityModelVisitor")]
  public static extern void delete_talvoto_controller_model_EntityModelVisitor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_EntityNode")]
  public static extern void delete_talvoto_controller_model_EntityNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_JackInputNode")]
  public static extern void delete_talvoto_controller_model_JackInputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_JackNode")]
  public static extern void delete_talvoto_controller_model_JackNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_JackOutputNode")]
  public static extern void delete_talvoto_controller_model_JackOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_LocaleNode")]
  public static extern void delete_talvoto_controller_model_LocaleNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_MediaClockChainNode")]
  public static extern void delete_talvoto_controller_model_MediaClockChainNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_MemoryObjectNode")]
  public static extern void delete_talvoto_controller_model_MemoryObjectNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_Node")]
  public static extern void delete_talvoto_controller_model_Node(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_PtpInstanceNode")]
  public static extern void delete_talvoto_controller_model_PtpInstanceNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_PtpPortNode")]
  public static extern void delete_talvoto_controller_model_PtpPortNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_RedundantStreamInputNode")]
  public static extern void delete_talvoto_controller_model_RedundantStreamInputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_RedundantStreamNode")]
  public static extern void delete_talvoto_controller_model_RedundantStreamNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_RedundantStreamOutputNode")]
  public static extern void delete_talvoto_controller_model_RedundantStreamOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamChannelIdentification")]
  public static extern void delete_talvoto_controller_model_StreamChannelIdentification(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamInputNode")]
  public static extern void delete_talvoto_controller_model_StreamInputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamNode")]
  public static extern void delete_talvoto_controller_model_StreamNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamOutputNode")]
  public static extern void delete_talvoto_controller_model_StreamOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamPortInputNode")]
  public static extern void delete_talvoto_controller_model_StreamPortInputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamPortNode")]
  public static extern void delete_talvoto_controller_model_StreamPortNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StreamPortOutputNode")]
  public static extern void delete_talvoto_controller_model_StreamPortOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_StringsNode")]
  public static extern void delete_talvoto_controller_model_StringsNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_TimingNode")]
  public static extern void delete_talvoto_controller_model_TimingNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_VirtualEntityBuilder")]
  public static extern void delete_talvoto_controller_model_VirtualEntityBuilder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_controller_model_VirtualNode")]
  public static extern void delete_talvoto_controller_model_VirtualNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatus_DeviceMemoryBuffer")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatus_DeviceMemoryBuffer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_ControlStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_ControlStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_ControlStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_ControlStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_ControlStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_ControlStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_DescriptorIndex_ControlStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_DescriptorIndex_ControlStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_OperationID")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_OperationID();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_MvuCommandStatus")]
  public static extern global::System.IntPtr new_Handler_Entity_MvuCommandStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_MvuCommandStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_MvuCommandStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_float")]
  public static extern global::System.IntPtr new_Handler_Entity_float();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_Entity_floatNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_Entity_floatNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_bool_bool")]
  public static extern global::System.IntPtr new_Handler_bool_bool();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_bool_boolNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_bool_boolNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_bool_boolNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_bool_boolNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_LocaleNodeMap__SWIG_0")]
  public static extern global::System.IntPtr new_LocaleNodeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_LocaleNodeMap__SWIG_1")]
  public static extern global::System.IntPtr new_LocaleNodeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MediaClockChainDeque__SWIG_0")]
  public static extern global::System.IntPtr new_MediaClockChainDeque__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MediaClockChainDeque__SWIG_1")]
  public static extern global::System.IntPtr new_MediaClockChainDeque__SWIG_1(uint jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MediaClockChainDeque__SWIG_2")]
  public static extern global::System.IntPtr new_MediaClockChainDeque__SWIG_2(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MediaClockChainDeque__SWIG_3")]
  public static extern global::System.IntPtr new_MediaClockChainDeque__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MemoryObjectNodeMap__SWIG_0")]
  public static extern global::System.IntPtr new_MemoryObjectNodeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_MemoryObjectNodeMap__SWIG_1")]
  public static extern global::System.IntPtr new_MemoryObjectNodeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInputNodeMap__SWIG_0")]
  public static extern global::System.IntPtr new_StreamInputNodeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInputNodeMap__SWIG_1")]
  public static extern global::System.IntPtr new_StreamInputNodeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputNodeMap__SWIG_0")]
  public static extern global::System.IntPtr new_StreamOutputNodeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputNodeMap__SWIG_1")]
  public static extern global::System.IntPtr new_StreamOutputNodeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_ControlledEntity_CompatibilityChangedEvent")]
  public static extern global::System.IntPtr new_talvoto_controller_ControlledEntity_CompatibilityChangedEvent();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_Controller_DefaultedObserver")]
  public static extern global::System.IntPtr new_talvoto_controller_Controller_DefaultedObserver();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_EntityModelVisitor__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_model_EntityModelVisitor__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_EntityModelVisitor__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_model_EntityModelVisitor__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_PtpInstanceNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_PtpInstanceNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_PtpPortNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_PtpPortNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_RedundantStreamInputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_RedundantStreamInputNode(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_RedundantStreamOutputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_RedundantStreamOutputNode(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamChannelIdentification__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamChannelIdentification__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamChannelIdentification__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamChannelIdentification__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamInputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamInputNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamOutputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamOutputNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamPortInputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamPortInputNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StreamPortOutputNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StreamPortOutputNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_StringsNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_StringsNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_TimingNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_TimingNode(ushort jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_VirtualEntityBuilder__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_controller_model_VirtualEntityBuilder__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_VirtualEntityBuilder__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_controller_model_VirtualEntityBuilder__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_controller_model_VirtualNode")]
  public static extern global::System.IntPtr new_talvoto_controller_model_VirtualNode(int jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getCurrentConfigurationIndex")]
  public static extern ushort talvoto_controller_ControlledEntityGuard_getCurrentConfigurationIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getEntity")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntityGuard_getEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getSinkConnectionInformation")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntityGuard_getSinkConnectionInformation(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getStreamInputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntityGuard_getStreamInputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getStreamOutputConnections")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntityGuard_getStreamOutputConnections(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_getStreamOutputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntityGuard_getStreamOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntityGuard_isValid")]
  public static extern bool talvoto_controller_ControlledEntityGuard_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_Equals")]
  public static extern bool talvoto_controller_ControlledEntity_CompatibilityChangedEvent_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_get")]
  public static extern string talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_get")]
  public static extern string talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_set")]
  public static extern void talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_Equals")]
  public static extern bool talvoto_controller_ControlledEntity_Diagnostics_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_set")]
  public static extern void talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_get")]
  public static extern bool talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_set")]
  public static extern void talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_get")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_set")]
  public static extern void talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_accept__SWIG_0")]
  public static extern void talvoto_controller_ControlledEntity_accept__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_accept__SWIG_1")]
  public static extern void talvoto_controller_ControlledEntity_accept__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_areUnsolicitedNotificationsSupported")]
  public static extern bool talvoto_controller_ControlledEntity_areUnsolicitedNotificationsSupported(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_findLocaleNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_findLocaleNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAcquireState")]
  public static extern int talvoto_controller_ControlledEntity_getAcquireState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAecpResponseAverageTime")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getAecpResponseAverageTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAecpRetryCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getAecpRetryCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAecpTimeoutCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getAecpTimeoutCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAecpUnexpectedResponseCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getAecpUnexpectedResponseCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAudioClusterNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getAudioClusterNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAudioUnitNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getAudioUnitNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAvbInterfaceLinkStatus")]
  public static extern int talvoto_controller_ControlledEntity_getAvbInterfaceLinkStatus(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getAvbInterfaceNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getAvbInterfaceNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCalvetroCompatibilityVersion")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCalvetroCompatibilityVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCalvetroDynamicState")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCalvetroDynamicState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCalvetroInfo")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCalvetroInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getChannelConnections")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getChannelConnections(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getClockDomainNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getClockDomainNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getClockSourceNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getClockSourceNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCompatibilityChangedEvents")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCompatibilityChangedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCompatibilityFlags")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCompatibilityFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getConfigurationNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getConfigurationNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getControlNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getControlNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCurrentConfigurationIndex")]
  public static extern ushort talvoto_controller_ControlledEntity_getCurrentConfigurationIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getCurrentConfigurationNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getCurrentConfigurationNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getDiagnostics")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getDiagnostics(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getEntity")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getEntityNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getEntityNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getEnumerationTime")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getEnumerationTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedLossCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedLossCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getIdentifyControlIndex")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getIdentifyControlIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getJackInputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getJackInputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getJackOutputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getJackOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getLocalizedString__SWIG_0")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getLocalizedString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getLocalizedString__SWIG_1")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getLocalizedString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getLockState")]
  public static extern int talvoto_controller_ControlledEntity_getLockState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getLockingControllerID")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getLockingControllerID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedLossCounter")]
  public static extern ulong talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedLossCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getOwningControllerID")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getOwningControllerID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getPtpInstanceNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getPtpInstanceNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getPtpPortNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getPtpPortNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getRedundantStreamInputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getRedundantStreamInputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getRedundantStreamOutputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getRedundantStreamOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getSinkConnectionInformation")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getSinkConnectionInformation(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamInputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamInputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamOutputConnections")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamOutputConnections(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamOutputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortInputAudioMappings")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortInputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortInputInvalidAudioMappingsForStreamFormat")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortInputInvalidAudioMappingsForStreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortInputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortInputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortInputNonRedundantAudioMappings")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortInputNonRedundantAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortOutputAudioMappings")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortOutputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortOutputNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortOutputNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getStreamPortOutputNonRedundantAudioMappings")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getStreamPortOutputNonRedundantAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_getTimingNode")]
  public static extern global::System.IntPtr talvoto_controller_ControlledEntity_getTimingNode(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_gotFatalEnumerationError")]
  public static extern bool talvoto_controller_ControlledEntity_gotFatalEnumerationError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_hasAnyConfiguration")]
  public static extern bool talvoto_controller_ControlledEntity_hasAnyConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isAcquireCommandInProgress")]
  public static extern bool talvoto_controller_ControlledEntity_isAcquireCommandInProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isAcquired")]
  public static extern bool talvoto_controller_ControlledEntity_isAcquired(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isAcquiredByOther")]
  public static extern bool talvoto_controller_ControlledEntity_isAcquiredByOther(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isCalvetroRedundant")]
  public static extern bool talvoto_controller_ControlledEntity_isCalvetroRedundant(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isEntityModelValidForCaching")]
  public static extern bool talvoto_controller_ControlledEntity_isEntityModelValidForCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isIdentifying")]
  public static extern bool talvoto_controller_ControlledEntity_isIdentifying(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isLockCommandInProgress")]
  public static extern bool talvoto_controller_ControlledEntity_isLockCommandInProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isLocked")]
  public static extern bool talvoto_controller_ControlledEntity_isLocked(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isLockedByOther")]
  public static extern bool talvoto_controller_ControlledEntity_isLockedByOther(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isPackedDynamicInfoSupported")]
  public static extern bool talvoto_controller_ControlledEntity_isPackedDynamicInfoSupported(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isStreamInputRunning")]
  public static extern bool talvoto_controller_ControlledEntity_isStreamInputRunning(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isStreamOutputRunning")]
  public static extern bool talvoto_controller_ControlledEntity_isStreamOutputRunning(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications")]
  public static extern bool talvoto_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isUsingCachedEntityModel")]
  public static extern bool talvoto_controller_ControlledEntity_isUsingCachedEntityModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_isVirtual")]
  public static extern bool talvoto_controller_ControlledEntity_isVirtual(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_lockEntity")]
  public static extern void talvoto_controller_ControlledEntity_lockEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_ControlledEntity_unlockEntity")]
  public static extern void talvoto_controller_ControlledEntity_unlockEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_Controller_DefaultedObserver_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_director_connect")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_0 jarg2, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_1 jarg3, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_2 jarg4, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_3 jarg5, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_4 jarg6, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_5 jarg7, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_6 jarg8, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_7 jarg9, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_8 jarg10, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_9 jarg11, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_10 jarg12, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_11 jarg13, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_12 jarg14, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_13 jarg15, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_14 jarg16, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_15 jarg17, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_16 jarg18, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_17 jarg19, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_18 jarg20, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_19 jarg21, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_20 jarg22, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_21 jarg23, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_22 jarg24, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_23 jarg25, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_24 jarg26, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_25 jarg27, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_26 jarg28, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_27 jarg29, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_28 jarg30, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_29 jarg31, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_30 jarg32, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_31 jarg33, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_32 jarg34, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_33 jarg35, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_34 jarg36, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_35 jarg37, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_36 jarg38, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_37 jarg39, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_38 jarg40, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_39 jarg41, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_40 jarg42, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_41 jarg43, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_42 jarg44, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_43 jarg45, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_44 jarg46, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_45 jarg47, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_46 jarg48, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_47 jarg49, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_48 jarg50, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_49 jarg51, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_50 jarg52, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_51 jarg53, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_52 jarg54, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_53 jarg55, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_54 jarg56, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_55 jarg57, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_56 jarg58, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_57 jarg59, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_58 jarg60, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_59 jarg61, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_60 jarg62, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_61 jarg63, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_62 jarg64, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_63 jarg65, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_64 jarg66, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_65 jarg67, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_66 jarg68, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_67 jarg69, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_68 jarg70, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_69 jarg71, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_70 jarg72, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_71 jarg73, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_72 jarg74, global::la.avdecc.controller.Controller.DefaultedObserver.SwigDelegateDefaultedObserver_73 jarg75);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAcquireStateChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAcquireStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAsPathChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAsPathChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAssociationIDChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAssociationIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAssociationIDChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAssociationIDChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockSourceChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockSourceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockSourceChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockSourceChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onCompatibilityChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onCompatibilityChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onControlNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onControlNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onControlNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onControlNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onControlValuesChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onControlValuesChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onControlValuesChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onControlValuesChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityCountersChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityOffline")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityOffline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityOnline")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityOnline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityQueryError")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityQueryError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGptpChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGptpChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, byte jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, byte jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onIdentificationStarted")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onIdentificationStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onIdentificationStopped")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onIdentificationStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onJackInputNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onJackInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onJackInputNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onJackInputNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onLockStateChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onLockStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onOperationCompleted")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onOperationCompleted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onOperationProgress")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onOperationProgress(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, float jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, float jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputStarted")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputStartedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputStartedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputStopped")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamInputStoppedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamInputStoppedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ulong jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ulong jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputStarted")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputStartedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputStartedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputStopped")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamOutputStoppedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamOutputStoppedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onTimingNameChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onTimingNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onTimingNameChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onTimingNameChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onTransportError")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onTransportError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver")]
  public static extern void talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_Observer_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_Controller_Observer_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_Observer_director_connect")]
  public static extern void talvoto_controller_Controller_Observer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_0 jarg2, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_1 jarg3, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_2 jarg4, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_3 jarg5, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_4 jarg6, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_5 jarg7, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_6 jarg8, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_7 jarg9, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_8 jarg10, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_9 jarg11, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_10 jarg12, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_11 jarg13, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_12 jarg14, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_13 jarg15, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_14 jarg16, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_15 jarg17, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_16 jarg18, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_17 jarg19, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_18 jarg20, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_19 jarg21, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_20 jarg22, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_21 jarg23, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_22 jarg24, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_23 jarg25, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_24 jarg26, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_25 jarg27, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_26 jarg28, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_27 jarg29, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_28 jarg30, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_29 jarg31, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_30 jarg32, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_31 jarg33, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_32 jarg34, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_33 jarg35, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_34 jarg36, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_35 jarg37, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_36 jarg38, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_37 jarg39, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_38 jarg40, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_39 jarg41, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_40 jarg42, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_41 jarg43, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_42 jarg44, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_43 jarg45, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_44 jarg46, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_45 jarg47, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_46 jarg48, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_47 jarg49, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_48 jarg50, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_49 jarg51, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_50 jarg52, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_51 jarg53, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_52 jarg54, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_53 jarg55, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_54 jarg56, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_55 jarg57, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_56 jarg58, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_57 jarg59, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_58 jarg60, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_59 jarg61, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_60 jarg62, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_61 jarg63, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_62 jarg64, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_63 jarg65, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_64 jarg66, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_65 jarg67, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_66 jarg68, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_67 jarg69, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_68 jarg70, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_69 jarg71, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_70 jarg72, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_71 jarg73, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_72 jarg74, global::la.avdecc.controller.Controller.Observer.SwigDelegateObserver_73 jarg75);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_Controller_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr talvoto_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_acquireEntity")]
  public static extern void talvoto_controller_Controller_acquireEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_create")]
  public static extern global::System.IntPtr talvoto_controller_Controller_create(int jarg1, string jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, string jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_createVirtualEntityFromEntityModelFile")]
  public static extern global::System.IntPtr talvoto_controller_Controller_createVirtualEntityFromEntityModelFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disableEntityAdvertising__SWIG_0")]
  public static extern void talvoto_controller_Controller_disableEntityAdvertising__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disableEntityAdvertising__SWIG_1")]
  public static extern void talvoto_controller_Controller_disableEntityAdvertising__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disableEntityModelCache")]
  public static extern void talvoto_controller_Controller_disableEntityModelCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disableFastEnumeration")]
  public static extern void talvoto_controller_Controller_disableFastEnumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disableFullStaticEntityModelEnumeration")]
  public static extern void talvoto_controller_Controller_disableFullStaticEntityModelEnumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_disconnectStream")]
  public static extern void talvoto_controller_Controller_disconnectStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_discoverRemoteEntities")]
  public static extern bool talvoto_controller_Controller_discoverRemoteEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_discoverRemoteEntity")]
  public static extern bool talvoto_controller_Controller_discoverRemoteEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_enableEntityAdvertising__SWIG_0")]
  public static extern void talvoto_controller_Controller_enableEntityAdvertising__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_enableEntityAdvertising__SWIG_1")]
  public static extern void talvoto_controller_Controller_enableEntityAdvertising__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_enableEntityModelCache")]
  public static extern void talvoto_controller_Controller_enableEntityModelCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_enableFastEnumeration")]
  public static extern void talvoto_controller_Controller_enableFastEnumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_enableFullStaticEntityModelEnumeration")]
  public static extern void talvoto_controller_Controller_enableFullStaticEntityModelEnumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_forgetRemoteEntity")]
  public static extern bool talvoto_controller_Controller_forgetRemoteEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_getControlledEntityGuard")]
  public static extern global::System.IntPtr talvoto_controller_Controller_getControlledEntityGuard(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_getControllerEID")]
  public static extern global::System.IntPtr talvoto_controller_Controller_getControllerEID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_identifyEntity")]
  public static extern void talvoto_controller_Controller_identifyEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_loadVirtualEntitiesFromJsonNetworkState")]
  public static extern global::System.IntPtr talvoto_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_loadVirtualEntityFromJson")]
  public static extern global::System.IntPtr talvoto_controller_Controller_loadVirtualEntityFromJson(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_lockEntity")]
  public static extern void talvoto_controller_Controller_lockEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_reboot")]
  public static extern void talvoto_controller_Controller_reboot(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_releaseEntity")]
  public static extern void talvoto_controller_Controller_releaseEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_serializeAllControlledEntitiesAsJson")]
  public static extern global::System.IntPtr talvoto_controller_Controller_serializeAllControlledEntitiesAsJson(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAcquiredState")]
  public static extern void talvoto_controller_Controller_setAcquiredState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAudioClusterName")]
  public static extern void talvoto_controller_Controller_setAudioClusterName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAudioUnitName")]
  public static extern void talvoto_controller_Controller_setAudioUnitName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAudioUnitSamplingRate")]
  public static extern void talvoto_controller_Controller_setAudioUnitSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAutomaticDiscoveryDelay")]
  public static extern void talvoto_controller_Controller_setAutomaticDiscoveryDelay(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAvbInterfaceCounters")]
  public static extern void talvoto_controller_Controller_setAvbInterfaceCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setAvbInterfaceName")]
  public static extern void talvoto_controller_Controller_setAvbInterfaceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setClockDomainCounters")]
  public static extern void talvoto_controller_Controller_setClockDomainCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setClockDomainName")]
  public static extern void talvoto_controller_Controller_setClockDomainName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setClockSource")]
  public static extern void talvoto_controller_Controller_setClockSource(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setClockSourceName")]
  public static extern void talvoto_controller_Controller_setClockSourceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setConfiguration")]
  public static extern void talvoto_controller_Controller_setConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setConfigurationName")]
  public static extern void talvoto_controller_Controller_setConfigurationName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setControlName")]
  public static extern void talvoto_controller_Controller_setControlName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setEntityCounters")]
  public static extern void talvoto_controller_Controller_setEntityCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setEntityGroupName")]
  public static extern void talvoto_controller_Controller_setEntityGroupName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setEntityLockedState")]
  public static extern void talvoto_controller_Controller_setEntityLockedState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setEntityName")]
  public static extern void talvoto_controller_Controller_setEntityName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setJackInputName")]
  public static extern void talvoto_controller_Controller_setJackInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setJackOutputName")]
  public static extern void talvoto_controller_Controller_setJackOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setMemoryObjectName")]
  public static extern void talvoto_controller_Controller_setMemoryObjectName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setPtpInstanceName")]
  public static extern void talvoto_controller_Controller_setPtpInstanceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setPtpPortName")]
  public static extern void talvoto_controller_Controller_setPtpPortName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamInputCounters")]
  public static extern void talvoto_controller_Controller_setStreamInputCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamInputFormat")]
  public static extern void talvoto_controller_Controller_setStreamInputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamInputInfo")]
  public static extern void talvoto_controller_Controller_setStreamInputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamInputName")]
  public static extern void talvoto_controller_Controller_setStreamInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamOutputCounters")]
  public static extern void talvoto_controller_Controller_setStreamOutputCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamOutputFormat")]
  public static extern void talvoto_controller_Controller_setStreamOutputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamOutputInfo")]
  public static extern void talvoto_controller_Controller_setStreamOutputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setStreamOutputName")]
  public static extern void talvoto_controller_Controller_setStreamOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setSystemUniqueID")]
  public static extern void talvoto_controller_Controller_setSystemUniqueID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_setTimingName")]
  public static extern void talvoto_controller_Controller_setTimingName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_startStoreAndRebootMemoryObjectOperation")]
  public static extern void talvoto_controller_Controller_startStoreAndRebootMemoryObjectOperation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_startUploadMemoryObjectOperation")]
  public static extern void talvoto_controller_Controller_startUploadMemoryObjectOperation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ulong jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_unloadVirtualEntity")]
  public static extern void talvoto_controller_Controller_unloadVirtualEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_unlockEntity")]
  public static extern void talvoto_controller_Controller_unlockEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_Controller_writeDeviceMemory")]
  public static extern void talvoto_controller_Controller_writeDeviceMemory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ulong jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioClusterNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioClusterNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioClusterNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioClusterNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioClusterNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioClusterNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioMapNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioMapNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioMapNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioMapNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioUnitNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioUnitNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioUnitNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioUnitNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioUnitNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioUnitNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioUnitNode_streamPortInputs_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioUnitNode_streamPortInputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AudioUnitNode_streamPortOutputs_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AudioUnitNode_streamPortOutputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AvbInterfaceNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_AvbInterfaceNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_AvbInterfaceNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_AvbInterfaceNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockDomainNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockDomainNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockDomainNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockDomainNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockDomainNode_mediaClockChain_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockDomainNode_mediaClockChain_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockDomainNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockDomainNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockSourceNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockSourceNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockSourceNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockSourceNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ClockSourceNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ClockSourceNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_audioUnits_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_audioUnits_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_avbInterfaces_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_avbInterfaces_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_clockDomains_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_clockDomains_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_clockSources_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_clockSources_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_memoryObjects_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_memoryObjects_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_streamInputs_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_streamInputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ConfigurationNode_streamOutputs_get")]
  public static extern global::System.IntPtr talvoto_controller_model_ConfigurationNode_streamOutputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_ControlNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_ControlNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_DefaultedEntityModelVisitor_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_director_connect")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_0 jarg2, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_1 jarg3, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_2 jarg4, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_3 jarg5, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_4 jarg6, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_5 jarg7, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_6 jarg8, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_7 jarg9, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_8 jarg10, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_9 jarg11, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_10 jarg12, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_11 jarg13, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_12 jarg14, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_13 jarg15, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_14 jarg16, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_15 jarg17, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_16 jarg18, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_17 jarg19, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_18 jarg20, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_19 jarg21, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_20 jarg22, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_21 jarg23, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_22 jarg24, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_23 jarg25, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_24 jarg26, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_25 jarg27, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_26 jarg28, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_27 jarg29, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_28 jarg30, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_29 jarg31, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_30 jarg32, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_31 jarg33, global::la.avdecc.controller.model.DefaultedEntityModelVisitor.SwigDelegateDefaultedEntityModelVisitor_32 jarg34);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9")]
  public static extern void talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_DefaultedVirtualEntityBuilder_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_0")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_1")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_10")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_11")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_12")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_13")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_14")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_15")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_16")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_17")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_18")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_19")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_2")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_20")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_21")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_22")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_23")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_24")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_3")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_4")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_5")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_6")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_7")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_8")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_9")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_buildSwigExplicitDefaultedVirtualEntityBuilder__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_0")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_1")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_10")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_11")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_12")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_13")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_14")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_15")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_16")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_17")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_18")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_19")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_2")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_20")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_21")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_22")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_23")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_24")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_3")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_4")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_5")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_6")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_7")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_8")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_9")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_build__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_DefaultedVirtualEntityBuilder_director_connect")]
  public static extern void talvoto_controller_model_DefaultedVirtualEntityBuilder_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_0 jarg2, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_1 jarg3, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_2 jarg4, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_3 jarg5, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_4 jarg6, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_5 jarg7, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_6 jarg8, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_7 jarg9, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_8 jarg10, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_9 jarg11, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_10 jarg12, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_11 jarg13, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_12 jarg14, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_13 jarg15, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_14 jarg16, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_15 jarg17, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_16 jarg18, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_17 jarg19, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_18 jarg20, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_19 jarg21, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_20 jarg22, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_21 jarg23, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_22 jarg24, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_23 jarg25, global::la.avdecc.controller.model.DefaultedVirtualEntityBuilder.SwigDelegateDefaultedVirtualEntityBuilder_24 jarg26);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_EntityModelNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelNode_descriptorIndex_get")]
  public static extern ushort talvoto_controller_model_EntityModelNode_descriptorIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_director_connect")]
  public static extern void talvoto_controller_model_EntityModelVisitor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_0 jarg2, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_1 jarg3, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_2 jarg4, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_3 jarg5, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_4 jarg6, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_5 jarg7, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_6 jarg8, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_7 jarg9, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_8 jarg10, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_9 jarg11, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_10 jarg12, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_11 jarg13, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_12 jarg14, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_13 jarg15, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_14 jarg16, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_15 jarg17, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_16 jarg18, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_17 jarg19, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_18 jarg20, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_19 jarg21, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_20 jarg22, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_21 jarg23, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_22 jarg24, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_23 jarg25, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_24 jarg26, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_25 jarg27, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_26 jarg28, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_27 jarg29, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_28 jarg30, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_29 jarg31, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_30 jarg32, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_31 jarg33, global::la.avdecc.controller.model.EntityModelVisitor.SwigDelegateEntityModelVisitor_32 jarg34);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_0")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_1")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_10")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_11")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_12")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_13")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_14")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_15")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_16")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_17")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_18")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_19")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_2")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_20")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_21")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_22")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_23")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_24")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_25")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_25(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_26")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_26(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_27")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_27(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_28")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_28(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_29")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_29(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_3")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_30")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_30(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_31")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_31(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_32")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_32(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_4")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_5")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_6")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_7")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_8")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityModelVisitor_visit__SWIG_9")]
  public static extern void talvoto_controller_model_EntityModelVisitor_visit__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_EntityNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityNode_configurations_get")]
  public static extern global::System.IntPtr talvoto_controller_model_EntityNode_configurations_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_EntityNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_EntityNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_EntityNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_JackInputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_JackInputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_JackNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_JackNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_JackOutputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_JackOutputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_LocaleNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_LocaleNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_MediaClockChainNode_entityID_get")]
  public static extern global::System.IntPtr talvoto_controller_model_MediaClockChainNode_entityID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_MediaClockChainNode_status_get")]
  public static extern int talvoto_controller_model_MediaClockChainNode_status_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_MemoryObjectNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_MemoryObjectNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_MemoryObjectNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_MemoryObjectNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpInstanceNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_controls_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpInstanceNode_controls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_controls_set")]
  public static extern void talvoto_controller_model_PtpInstanceNode_controls_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpInstanceNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_PtpInstanceNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_ptpPorts_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpInstanceNode_ptpPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_ptpPorts_set")]
  public static extern void talvoto_controller_model_PtpInstanceNode_ptpPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpInstanceNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpInstanceNode_staticModel_set")]
  public static extern void talvoto_controller_model_PtpInstanceNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpPortNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpPortNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpPortNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpPortNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpPortNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_PtpPortNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpPortNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_PtpPortNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_PtpPortNode_staticModel_set")]
  public static extern void talvoto_controller_model_PtpPortNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamInputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_RedundantStreamInputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_RedundantStreamNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_get")]
  public static extern ushort talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_set")]
  public static extern void talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_redundantStreams_get")]
  public static extern global::System.IntPtr talvoto_controller_model_RedundantStreamNode_redundantStreams_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_redundantStreams_set")]
  public static extern void talvoto_controller_model_RedundantStreamNode_redundantStreams_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_virtualName_get")]
  public static extern global::System.IntPtr talvoto_controller_model_RedundantStreamNode_virtualName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamNode_virtualName_set")]
  public static extern void talvoto_controller_model_RedundantStreamNode_virtualName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_RedundantStreamOutputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_RedundantStreamOutputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_Equals")]
  public static extern bool talvoto_controller_model_StreamChannelIdentification_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_isValid")]
  public static extern bool talvoto_controller_model_StreamChannelIdentification_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_streamChannel_get")]
  public static extern ushort talvoto_controller_model_StreamChannelIdentification_streamChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_streamChannel_set")]
  public static extern void talvoto_controller_model_StreamChannelIdentification_streamChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_streamIndex_get")]
  public static extern ushort talvoto_controller_model_StreamChannelIdentification_streamIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamChannelIdentification_streamIndex_set")]
  public static extern void talvoto_controller_model_StreamChannelIdentification_streamIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamInputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamInputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamInputNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamInputNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamInputNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_StreamInputNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamNode_isRedundant_get")]
  public static extern bool talvoto_controller_model_StreamNode_isRedundant_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamNode_isRedundant_set")]
  public static extern void talvoto_controller_model_StreamNode_isRedundant_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamNode_staticModel_set")]
  public static extern void talvoto_controller_model_StreamNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamOutputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamOutputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamOutputNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamOutputNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamOutputNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_StreamOutputNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortInputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortInputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_audioClusters_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_audioClusters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_audioClusters_set")]
  public static extern void talvoto_controller_model_StreamPortNode_audioClusters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_audioMaps_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_audioMaps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_audioMaps_set")]
  public static extern void talvoto_controller_model_StreamPortNode_audioMaps_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_controls_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_controls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_controls_set")]
  public static extern void talvoto_controller_model_StreamPortNode_controls_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_StreamPortNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortNode_staticModel_set")]
  public static extern void talvoto_controller_model_StreamPortNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StreamPortOutputNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StreamPortOutputNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StringsNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_StringsNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StringsNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_StringsNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_StringsNode_staticModel_set")]
  public static extern void talvoto_controller_model_StringsNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_TimingNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_TimingNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_TimingNode_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_TimingNode_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_TimingNode_dynamicModel_set")]
  public static extern void talvoto_controller_model_TimingNode_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_TimingNode_staticModel_get")]
  public static extern global::System.IntPtr talvoto_controller_model_TimingNode_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_TimingNode_staticModel_set")]
  public static extern void talvoto_controller_model_TimingNode_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_0")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_1")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_10")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_11")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_12")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_13")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_14")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_15")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_16")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_17")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_18")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_18(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_19")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_19(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_2")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_20")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_20(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_21")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_21(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_22")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_22(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_23")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_23(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_24")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_24(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_3")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_4")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_5")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_6")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_7")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_8")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_build__SWIG_9")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_build__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualEntityBuilder_director_connect")]
  public static extern void talvoto_controller_model_VirtualEntityBuilder_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_0 jarg2, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_1 jarg3, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_2 jarg4, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_3 jarg5, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_4 jarg6, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_5 jarg7, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_6 jarg8, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_7 jarg9, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_8 jarg10, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_9 jarg11, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_10 jarg12, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_11 jarg13, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_12 jarg14, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_13 jarg15, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_14 jarg16, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_15 jarg17, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_16 jarg18, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_17 jarg19, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_18 jarg20, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_19 jarg21, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_20 jarg22, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_21 jarg23, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_22 jarg24, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_23 jarg25, global::la.avdecc.controller.model.VirtualEntityBuilder.SwigDelegateVirtualEntityBuilder_24 jarg26);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualNode_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_controller_model_VirtualNode_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualNode_virtualIndex_get")]
  public static extern uint talvoto_controller_model_VirtualNode_virtualIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_controller_model_VirtualNode_virtualIndex_set")]
  public static extern void talvoto_controller_model_VirtualNode_virtualIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

}
