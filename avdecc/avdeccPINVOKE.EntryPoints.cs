using System;
using System.Runtime.InteropServices;

public partial class avdeccPINVOKE {
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_Add")]
  public static extern void AudioUnitTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_Clear")]
  public static extern void AudioUnitTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_ContainsKey")]
  public static extern bool AudioUnitTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_Remove")]
  public static extern bool AudioUnitTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_create_iterator_begin")]
  public static extern global::System.IntPtr AudioUnitTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_destroy_iterator")]
  public static extern void AudioUnitTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_get_next_key")]
  public static extern ushort AudioUnitTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_getitem")]
  public static extern global::System.IntPtr AudioUnitTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_setitem")]
  public static extern void AudioUnitTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AudioUnitTreeMap_size")]
  public static extern ulong AudioUnitTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_Add")]
  public static extern void AvbInterfaceCounters_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_Clear")]
  public static extern void AvbInterfaceCounters_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_ContainsKey")]
  public static extern bool AvbInterfaceCounters_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_Remove")]
  public static extern bool AvbInterfaceCounters_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_create_iterator_begin")]
  public static extern global::System.IntPtr AvbInterfaceCounters_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_destroy_iterator")]
  public static extern void AvbInterfaceCounters_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_get_next_key")]
  public static extern int AvbInterfaceCounters_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_getitem")]
  public static extern uint AvbInterfaceCounters_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_setitem")]
  public static extern void AvbInterfaceCounters_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceCounters_size")]
  public static extern ulong AvbInterfaceCounters_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_Add")]
  public static extern void AvbInterfaceNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_Clear")]
  public static extern void AvbInterfaceNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_ContainsKey")]
  public static extern bool AvbInterfaceNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_Remove")]
  public static extern bool AvbInterfaceNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr AvbInterfaceNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_destroy_iterator")]
  public static extern void AvbInterfaceNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_get_next_key")]
  public static extern ushort AvbInterfaceNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_getitem")]
  public static extern global::System.IntPtr AvbInterfaceNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_setitem")]
  public static extern void AvbInterfaceNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="AvbInterfaceNodeModelMap_size")]
  public static extern ulong AvbInterfaceNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_Add")]
  public static extern void ClockDomainCounters_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_Clear")]
  public static extern void ClockDomainCounters_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_ContainsKey")]
  public static extern bool ClockDomainCounters_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_Remove")]
  public static extern bool ClockDomainCounters_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_create_iterator_begin")]
  public static extern global::System.IntPtr ClockDomainCounters_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_destroy_iterator")]
  public static extern void ClockDomainCounters_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_get_next_key")]
  public static extern int ClockDomainCounters_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_getitem")]
  public static extern uint ClockDomainCounters_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_setitem")]
  public static extern void ClockDomainCounters_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainCounters_size")]
  public static extern ulong ClockDomainCounters_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_Add")]
  public static extern void ClockDomainNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_Clear")]
  public static extern void ClockDomainNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_ContainsKey")]
  public static extern bool ClockDomainNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_Remove")]
  public static extern bool ClockDomainNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr ClockDomainNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_destroy_iterator")]
  public static extern void ClockDomainNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_empty")]
  public static extern bool ClockDomainNodeModelMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_get_next_key")]
  public static extern ushort ClockDomainNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_getitem")]
  public static extern global::System.IntPtr ClockDomainNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_setitem")]
  public static extern void ClockDomainNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockDomainNodeModelMap_size")]
  public static extern ulong ClockDomainNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_Add")]
  public static extern void ClockSourceNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_Clear")]
  public static extern void ClockSourceNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_ContainsKey")]
  public static extern bool ClockSourceNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_Remove")]
  public static extern bool ClockSourceNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr ClockSourceNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_destroy_iterator")]
  public static extern void ClockSourceNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_empty")]
  public static extern bool ClockSourceNodeModelMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_get_next_key")]
  public static extern ushort ClockSourceNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_getitem")]
  public static extern global::System.IntPtr ClockSourceNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_setitem")]
  public static extern void ClockSourceNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ClockSourceNodeModelMap_size")]
  public static extern ulong ClockSourceNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_Add")]
  public static extern void ConfigurationTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_Clear")]
  public static extern void ConfigurationTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_ContainsKey")]
  public static extern bool ConfigurationTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_Remove")]
  public static extern bool ConfigurationTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_create_iterator_begin")]
  public static extern global::System.IntPtr ConfigurationTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_destroy_iterator")]
  public static extern void ConfigurationTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_get_next_key")]
  public static extern ushort ConfigurationTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_getitem")]
  public static extern global::System.IntPtr ConfigurationTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_setitem")]
  public static extern void ConfigurationTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ConfigurationTreeMap_size")]
  public static extern ulong ConfigurationTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_Add")]
  public static extern void ControlNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_Clear")]
  public static extern void ControlNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_ContainsKey")]
  public static extern bool ControlNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_Remove")]
  public static extern bool ControlNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr ControlNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_destroy_iterator")]
  public static extern void ControlNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_get_next_key")]
  public static extern ushort ControlNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_getitem")]
  public static extern global::System.IntPtr ControlNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_setitem")]
  public static extern void ControlNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControlNodeModelMap_size")]
  public static extern ulong ControlNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="ControllerCapabilities_test")]
  public static extern bool ControllerCapabilities_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DescriptorCounterArray_getitem")]
  public static extern uint DescriptorCounterArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DescriptorCounterArray_setitem")]
  public static extern void DescriptorCounterArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DescriptorVector_getitem")]
  public static extern ushort DescriptorVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="DescriptorVector_size")]
  public static extern int DescriptorVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCapabilities_set")]
  public static extern global::System.IntPtr EntityCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_Add")]
  public static extern void EntityCounters_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_Clear")]
  public static extern void EntityCounters_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_ContainsKey")]
  public static extern bool EntityCounters_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_Remove")]
  public static extern bool EntityCounters_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_create_iterator_begin")]
  public static extern global::System.IntPtr EntityCounters_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_destroy_iterator")]
  public static extern void EntityCounters_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_get_next_key")]
  public static extern int EntityCounters_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_getitem")]
  public static extern uint EntityCounters_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_setitem")]
  public static extern void EntityCounters_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="EntityCounters_size")]
  public static extern ulong EntityCounters_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Flags_set")]
  public static extern global::System.IntPtr Flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative_Invoke")]
  public static extern void Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_director_connect")]
  public static extern void Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_0 jarg2, global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_1 jarg3, global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_AaCommandStatus_TlvsNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_AaCommandStatus_TlvsNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_AaCommandStatus_Tlvs_director_connect")]
  public static extern void Handler_UniqueIdentifier_AaCommandStatus_Tlvs_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_AaCommandStatus_Tlvs.SwigDelegateHandler_UniqueIdentifier_AaCommandStatus_Tlvs_0 jarg2, global::Handler_UniqueIdentifier_AaCommandStatus_Tlvs.SwigDelegateHandler_UniqueIdentifier_AaCommandStatus_Tlvs_1 jarg3, global::Handler_UniqueIdentifier_AaCommandStatus_Tlvs.SwigDelegateHandler_UniqueIdentifier_AaCommandStatus_Tlvs_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatusNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatusNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_0 jarg2, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_1 jarg3, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_0 jarg2, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_1 jarg3, global::la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, ulong jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, ushort jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, ushort jarg6, ushort jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_0 jarg2, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_1 jarg3, global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, ushort jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_GalrilorCommandStatus_director_connect")]
  public static extern void Handler_UniqueIdentifier_GalrilorCommandStatus_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_GalrilorCommandStatus.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_0 jarg2, global::Handler_UniqueIdentifier_GalrilorCommandStatus.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_1 jarg3, global::Handler_UniqueIdentifier_GalrilorCommandStatus.SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo_director_connect")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo_0 jarg2, global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo_1 jarg3, global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_director_connect")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_0 jarg2, global::Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_1 jarg3, global::Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags_director_connect")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags_0 jarg2, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags_1 jarg3, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx_director_connect")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx_0 jarg2, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx_1 jarg3, global::Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative_Invoke")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative_Invoke(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_director_connect")]
  public static extern void Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_0 jarg2, global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_1 jarg3, global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_2 jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="IPAddressInfos_getitem")]
  public static extern global::System.IntPtr IPAddressInfos_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="IPAddressInfos_size")]
  public static extern int IPAddressInfos_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_Add")]
  public static extern void InterfaceInformationMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_Clear")]
  public static extern void InterfaceInformationMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_ContainsKey")]
  public static extern bool InterfaceInformationMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_Remove")]
  public static extern bool InterfaceInformationMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_create_iterator_begin")]
  public static extern global::System.IntPtr InterfaceInformationMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_destroy_iterator")]
  public static extern void InterfaceInformationMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_get_next_key")]
  public static extern ushort InterfaceInformationMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_getitem")]
  public static extern global::System.IntPtr InterfaceInformationMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_setitem")]
  public static extern void InterfaceInformationMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="InterfaceInformationMap_size")]
  public static extern ulong InterfaceInformationMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_Add")]
  public static extern void JackTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_Clear")]
  public static extern void JackTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_ContainsKey")]
  public static extern bool JackTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_Remove")]
  public static extern bool JackTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_create_iterator_begin")]
  public static extern global::System.IntPtr JackTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_destroy_iterator")]
  public static extern void JackTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_empty")]
  public static extern bool JackTreeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_get_next_key")]
  public static extern ushort JackTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_getitem")]
  public static extern global::System.IntPtr JackTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_setitem")]
  public static extern void JackTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="JackTreeMap_size")]
  public static extern ulong JackTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_Add")]
  public static extern void LocaleTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_Clear")]
  public static extern void LocaleTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_ContainsKey")]
  public static extern bool LocaleTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_Remove")]
  public static extern bool LocaleTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_create_iterator_begin")]
  public static extern global::System.IntPtr LocaleTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_destroy_iterator")]
  public static extern void LocaleTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_empty")]
  public static extern bool LocaleTreeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_get_next_key")]
  public static extern ushort LocaleTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_getitem")]
  public static extern global::System.IntPtr LocaleTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_setitem")]
  public static extern void LocaleTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocaleTreeMap_size")]
  public static extern ulong LocaleTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_Add")]
  public static extern void LocalizedStringMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_Clear")]
  public static extern void LocalizedStringMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_ContainsKey")]
  public static extern bool LocalizedStringMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_Remove")]
  public static extern bool LocalizedStringMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_create_iterator_begin")]
  public static extern global::System.IntPtr LocalizedStringMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_destroy_iterator")]
  public static extern void LocalizedStringMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_get_next_key")]
  public static extern ushort LocalizedStringMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_getitem")]
  public static extern global::System.IntPtr LocalizedStringMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_setitem")]
  public static extern void LocalizedStringMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="LocalizedStringMap_size")]
  public static extern ulong LocalizedStringMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_Add")]
  public static extern void MemoryObjectNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_Clear")]
  public static extern void MemoryObjectNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_ContainsKey")]
  public static extern bool MemoryObjectNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_Remove")]
  public static extern bool MemoryObjectNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr MemoryObjectNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_destroy_iterator")]
  public static extern void MemoryObjectNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_get_next_key")]
  public static extern ushort MemoryObjectNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_getitem")]
  public static extern global::System.IntPtr MemoryObjectNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_setitem")]
  public static extern void MemoryObjectNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="MemoryObjectNodeModelMap_size")]
  public static extern ulong MemoryObjectNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptBool_has_value")]
  public static extern bool OptBool_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptBool_value")]
  public static extern bool OptBool_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptMsrpFailureCode_has_value")]
  public static extern bool OptMsrpFailureCode_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptMsrpFailureCode_value")]
  public static extern int OptMsrpFailureCode_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptProbingStatus_has_value")]
  public static extern bool OptProbingStatus_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptProbingStatus_value")]
  public static extern int OptProbingStatus_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt32_has_value")]
  public static extern bool OptUInt32_has_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="OptUInt32_value")]
  public static extern uint OptUInt32_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="PortFlags_test")]
  public static extern bool PortFlags_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_Add")]
  public static extern void StreamInputCounters_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_Clear")]
  public static extern void StreamInputCounters_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_ContainsKey")]
  public static extern bool StreamInputCounters_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_Remove")]
  public static extern bool StreamInputCounters_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_create_iterator_begin")]
  public static extern global::System.IntPtr StreamInputCounters_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_destroy_iterator")]
  public static extern void StreamInputCounters_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_get_next_key")]
  public static extern int StreamInputCounters_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_getitem")]
  public static extern uint StreamInputCounters_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_setitem")]
  public static extern void StreamInputCounters_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputCounters_size")]
  public static extern ulong StreamInputCounters_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_Add")]
  public static extern void StreamInputNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_Clear")]
  public static extern void StreamInputNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_ContainsKey")]
  public static extern bool StreamInputNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_Remove")]
  public static extern bool StreamInputNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamInputNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_destroy_iterator")]
  public static extern void StreamInputNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_get_next_key")]
  public static extern ushort StreamInputNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_getitem")]
  public static extern global::System.IntPtr StreamInputNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_setitem")]
  public static extern void StreamInputNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamInputNodeModelMap_size")]
  public static extern ulong StreamInputNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_Add")]
  public static extern void StreamOutputCounters17221_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_Clear")]
  public static extern void StreamOutputCounters17221_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_ContainsKey")]
  public static extern bool StreamOutputCounters17221_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_Remove")]
  public static extern bool StreamOutputCounters17221_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_create_iterator_begin")]
  public static extern global::System.IntPtr StreamOutputCounters17221_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_destroy_iterator")]
  public static extern void StreamOutputCounters17221_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_get_next_key")]
  public static extern int StreamOutputCounters17221_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_getitem")]
  public static extern uint StreamOutputCounters17221_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_setitem")]
  public static extern void StreamOutputCounters17221_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCounters17221_size")]
  public static extern ulong StreamOutputCounters17221_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_Add")]
  public static extern void StreamOutputCountersCalvetro12_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_Clear")]
  public static extern void StreamOutputCountersCalvetro12_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_ContainsKey")]
  public static extern bool StreamOutputCountersCalvetro12_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_Remove")]
  public static extern bool StreamOutputCountersCalvetro12_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_create_iterator_begin")]
  public static extern global::System.IntPtr StreamOutputCountersCalvetro12_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_destroy_iterator")]
  public static extern void StreamOutputCountersCalvetro12_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_empty")]
  public static extern bool StreamOutputCountersCalvetro12_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_get_next_key")]
  public static extern int StreamOutputCountersCalvetro12_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_getitem")]
  public static extern uint StreamOutputCountersCalvetro12_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_setitem")]
  public static extern void StreamOutputCountersCalvetro12_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetro12_size")]
  public static extern ulong StreamOutputCountersCalvetro12_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_Add")]
  public static extern void StreamOutputCountersCalvetroSignalPresence_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_Clear")]
  public static extern void StreamOutputCountersCalvetroSignalPresence_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_ContainsKey")]
  public static extern bool StreamOutputCountersCalvetroSignalPresence_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_Remove")]
  public static extern bool StreamOutputCountersCalvetroSignalPresence_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_create_iterator_begin")]
  public static extern global::System.IntPtr StreamOutputCountersCalvetroSignalPresence_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_destroy_iterator")]
  public static extern void StreamOutputCountersCalvetroSignalPresence_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_empty")]
  public static extern bool StreamOutputCountersCalvetroSignalPresence_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_get_next_key")]
  public static extern int StreamOutputCountersCalvetroSignalPresence_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_getitem")]
  public static extern uint StreamOutputCountersCalvetroSignalPresence_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_setitem")]
  public static extern void StreamOutputCountersCalvetroSignalPresence_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputCountersCalvetroSignalPresence_size")]
  public static extern ulong StreamOutputCountersCalvetroSignalPresence_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_Add")]
  public static extern void StreamOutputNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_Clear")]
  public static extern void StreamOutputNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_ContainsKey")]
  public static extern bool StreamOutputNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_Remove")]
  public static extern bool StreamOutputNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamOutputNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_destroy_iterator")]
  public static extern void StreamOutputNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_get_next_key")]
  public static extern ushort StreamOutputNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_getitem")]
  public static extern global::System.IntPtr StreamOutputNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_setitem")]
  public static extern void StreamOutputNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamOutputNodeModelMap_size")]
  public static extern ulong StreamOutputNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_Add")]
  public static extern void StreamPortTreeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_Clear")]
  public static extern void StreamPortTreeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_ContainsKey")]
  public static extern bool StreamPortTreeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_Remove")]
  public static extern bool StreamPortTreeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_create_iterator_begin")]
  public static extern global::System.IntPtr StreamPortTreeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_destroy_iterator")]
  public static extern void StreamPortTreeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_get_next_key")]
  public static extern ushort StreamPortTreeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_getitem")]
  public static extern global::System.IntPtr StreamPortTreeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_setitem")]
  public static extern void StreamPortTreeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StreamPortTreeMap_size")]
  public static extern ulong StreamPortTreeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_Add")]
  public static extern void StringsNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_Clear")]
  public static extern void StringsNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_ContainsKey")]
  public static extern bool StringsNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_Remove")]
  public static extern bool StringsNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr StringsNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_destroy_iterator")]
  public static extern void StringsNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_empty")]
  public static extern bool StringsNodeModelMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_get_next_key")]
  public static extern ushort StringsNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_getitem")]
  public static extern global::System.IntPtr StringsNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_setitem")]
  public static extern void StringsNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="StringsNodeModelMap_size")]
  public static extern ulong StringsNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_Equals")]
  public static extern bool SupportedProtocolInterfaceTypes_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_andEqual")]
  public static extern global::System.IntPtr SupportedProtocolInterfaceTypes_andEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_assign")]
  public static extern void SupportedProtocolInterfaceTypes_assign(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_at")]
  public static extern int SupportedProtocolInterfaceTypes_at(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_clear")]
  public static extern void SupportedProtocolInterfaceTypes_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_count")]
  public static extern ulong SupportedProtocolInterfaceTypes_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_empty")]
  public static extern bool SupportedProtocolInterfaceTypes_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_getBitSetPosition")]
  public static extern ulong SupportedProtocolInterfaceTypes_getBitSetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_getPosition")]
  public static extern ulong SupportedProtocolInterfaceTypes_getPosition(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_isDifferent")]
  public static extern bool SupportedProtocolInterfaceTypes_isDifferent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_isEqual")]
  public static extern bool SupportedProtocolInterfaceTypes_isEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_orEqual")]
  public static extern global::System.IntPtr SupportedProtocolInterfaceTypes_orEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_reset")]
  public static extern global::System.IntPtr SupportedProtocolInterfaceTypes_reset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_set")]
  public static extern global::System.IntPtr SupportedProtocolInterfaceTypes_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_size")]
  public static extern ulong SupportedProtocolInterfaceTypes_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_test")]
  public static extern bool SupportedProtocolInterfaceTypes_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_value")]
  public static extern uint SupportedProtocolInterfaceTypes_value(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SupportedProtocolInterfaceTypes_value_size_get")]
  public static extern ulong SupportedProtocolInterfaceTypes_value_size_get();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerCapabilities_set")]
  public static extern global::System.IntPtr TalkerCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TalkerCapabilities_test")]
  public static extern bool TalkerCapabilities_test(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_Add")]
  public static extern void TimingNodeModelMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_Clear")]
  public static extern void TimingNodeModelMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_ContainsKey")]
  public static extern bool TimingNodeModelMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_Remove")]
  public static extern bool TimingNodeModelMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_create_iterator_begin")]
  public static extern global::System.IntPtr TimingNodeModelMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_destroy_iterator")]
  public static extern void TimingNodeModelMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_get_next_key")]
  public static extern ushort TimingNodeModelMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_getitem")]
  public static extern global::System.IntPtr TimingNodeModelMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_setitem")]
  public static extern void TimingNodeModelMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="TimingNodeModelMap_size")]
  public static extern ulong TimingNodeModelMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AudioUnitTreeMap")]
  public static extern void delete_AudioUnitTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInterfaceCounters")]
  public static extern void delete_AvbInterfaceCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_AvbInterfaceNodeModelMap")]
  public static extern void delete_AvbInterfaceNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_BaseAtdeccException")]
  public static extern void delete_BaseAtdeccException(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockDomainCounterValidFlags")]
  public static extern void delete_ClockDomainCounterValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockDomainCounters")]
  public static extern void delete_ClockDomainCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockDomainNodeModelMap")]
  public static extern void delete_ClockDomainNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ClockSourceNodeModelMap")]
  public static extern void delete_ClockSourceNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ConfigurationTreeMap")]
  public static extern void delete_ConfigurationTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ConnectionFlags")]
  public static extern void delete_ConnectionFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ControlNodeModelMap")]
  public static extern void delete_ControlNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_ControllerCapabilities")]
  public static extern void delete_ControllerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_DescriptorCounterArray")]
  public static extern void delete_DescriptorCounterArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_DescriptorVector")]
  public static extern void delete_DescriptorVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_EntityCapabilities")]
  public static extern void delete_EntityCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_EntityCounters")]
  public static extern void delete_EntityCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Flags")]
  public static extern void delete_Flags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Gateways")]
  public static extern void delete_Gateways(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus")]
  public static extern void delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative")]
  public static extern void delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_AaCommandStatus_Tlvs")]
  public static extern void delete_Handler_UniqueIdentifier_AaCommandStatus_Tlvs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative")]
  public static extern void delete_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatusNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatusNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative")]
  public static extern void delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative")]
  public static extern void delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_IPAddressInfos")]
  public static extern void delete_IPAddressInfos(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_InterfaceInformationMap")]
  public static extern void delete_InterfaceInformationMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_JackTreeMap")]
  public static extern void delete_JackTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_LocaleTreeMap")]
  public static extern void delete_LocaleTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_LocalizedStringMap")]
  public static extern void delete_LocalizedStringMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_MemoryObjectNodeModelMap")]
  public static extern void delete_MemoryObjectNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptBool")]
  public static extern void delete_OptBool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptMsrpFailureCode")]
  public static extern void delete_OptMsrpFailureCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptProbingStatus")]
  public static extern void delete_OptProbingStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_OptUInt32")]
  public static extern void delete_OptUInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PortFlags")]
  public static extern void delete_PortFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_PtpPortFlags")]
  public static extern void delete_PtpPortFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamFormatPair")]
  public static extern void delete_StreamFormatPair(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInputCounters")]
  public static extern void delete_StreamInputCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamInputNodeModelMap")]
  public static extern void delete_StreamInputNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCounters17221")]
  public static extern void delete_StreamOutputCounters17221(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCountersCalvetro12")]
  public static extern void delete_StreamOutputCountersCalvetro12(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputCountersCalvetroSignalPresence")]
  public static extern void delete_StreamOutputCountersCalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamOutputNodeModelMap")]
  public static extern void delete_StreamOutputNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StreamPortTreeMap")]
  public static extern void delete_StreamPortTreeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_StringsNodeModelMap")]
  public static extern void delete_StringsNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_SupportedProtocolInterfaceTypes")]
  public static extern void delete_SupportedProtocolInterfaceTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_TalkerCapabilities")]
  public static extern void delete_TalkerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_TimingNodeModelMap")]
  public static extern void delete_TimingNodeModelMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_networkInterface_IPAddress")]
  public static extern void delete_la_networkInterface_IPAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_networkInterface_IPAddressInfo")]
  public static extern void delete_la_networkInterface_IPAddressInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_networkInterface_Interface")]
  public static extern void delete_la_networkInterface_Interface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_networkInterface_NetworkInterfaceHelper")]
  public static extern void delete_la_networkInterface_NetworkInterfaceHelper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_la_networkInterface_NetworkInterfaceHelper_Observer")]
  public static extern void delete_la_networkInterface_NetworkInterfaceHelper_Observer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_microseconds")]
  public static extern void delete_microseconds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_milliseconds")]
  public static extern void delete_milliseconds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_nanoseconds")]
  public static extern void delete_nanoseconds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_system_clock")]
  public static extern void delete_system_clock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_system_clock_time_point")]
  public static extern void delete_system_clock_time_point(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_ExecutorManager")]
  public static extern void delete_talvoto_ExecutorManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_ExecutorManager_ExecutorWrapper")]
  public static extern void delete_talvoto_ExecutorManager_ExecutorWrapper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_ExecutorWithDispatchQueue")]
  public static extern void delete_talvoto_ExecutorWithDispatchQueue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_MemoryBuffer")]
  public static extern void delete_talvoto_MemoryBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_Entity")]
  public static extern void delete_talvoto_entity_Entity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_Entity_CommonInformation")]
  public static extern void delete_talvoto_entity_Entity_CommonInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_Entity_InterfaceInformation")]
  public static extern void delete_talvoto_entity_Entity_InterfaceInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_LocalEntity")]
  public static extern void delete_talvoto_entity_LocalEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_StreamOutputCounterValidFlags")]
  public static extern void delete_talvoto_entity_StreamOutputCounterValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_controller_DefaultedDelegate")]
  public static extern void delete_talvoto_entity_controller_DefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_controller_Delegate")]
  public static extern void delete_talvoto_entity_controller_Delegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_controller_Interface")]
  public static extern void delete_talvoto_entity_controller_Interface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioClusterNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_AudioClusterNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioClusterNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_AudioClusterNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioMapNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_AudioMapNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioUnitNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_AudioUnitNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioUnitNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_AudioUnitNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AudioUnitTree")]
  public static extern void delete_talvoto_entity_model_AudioUnitTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInterfaceInfo")]
  public static extern void delete_talvoto_entity_model_AvbInterfaceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInterfaceNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_AvbInterfaceNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInterfaceNodeModels")]
  public static extern void delete_talvoto_entity_model_AvbInterfaceNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_AvbInterfaceNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_AvbInterfaceNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockDomainNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_ClockDomainNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockDomainNodeModels")]
  public static extern void delete_talvoto_entity_model_ClockDomainNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockDomainNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_ClockDomainNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockSourceNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_ClockSourceNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockSourceNodeModels")]
  public static extern void delete_talvoto_entity_model_ClockSourceNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ClockSourceNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_ClockSourceNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ConfigurationNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_ConfigurationNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ConfigurationNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_ConfigurationNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ConfigurationTree")]
  public static extern void delete_talvoto_entity_model_ConfigurationTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_ControlNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlNodeModels")]
  public static extern void delete_talvoto_entity_model_ControlNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_ControlNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_ControlValues")]
  public static extern void delete_talvoto_entity_model_ControlValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_EntityNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_EntityNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_EntityNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_EntityNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_EntityTree")]
  public static extern void delete_talvoto_entity_model_EntityTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_JackNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_JackNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_JackNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_JackNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_JackTree")]
  public static extern void delete_talvoto_entity_model_JackTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_LocaleTree")]
  public static extern void delete_talvoto_entity_model_LocaleTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MemoryObjectNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_MemoryObjectNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MemoryObjectNodeModels")]
  public static extern void delete_talvoto_entity_model_MemoryObjectNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_MemoryObjectNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_MemoryObjectNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpInstanceNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_PtpInstanceNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpInstanceNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_PtpInstanceNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpInstanceTree")]
  public static extern void delete_talvoto_entity_model_PtpInstanceTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpPortNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_PtpPortNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpPortNodeModels")]
  public static extern void delete_talvoto_entity_model_PtpPortNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_PtpPortNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_PtpPortNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamDynamicInfo")]
  public static extern void delete_talvoto_entity_model_StreamDynamicInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamFormatInfo")]
  public static extern void delete_talvoto_entity_model_StreamFormatInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamInputConnectionInfo")]
  public static extern void delete_talvoto_entity_model_StreamInputConnectionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamInputNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_StreamInputNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamInputNodeModels")]
  public static extern void delete_talvoto_entity_model_StreamInputNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_StreamNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_StreamNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamOutputCounters")]
  public static extern void delete_talvoto_entity_model_StreamOutputCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamOutputNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_StreamOutputNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamOutputNodeModels")]
  public static extern void delete_talvoto_entity_model_StreamOutputNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamPortNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_StreamPortNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamPortNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_StreamPortNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StreamPortTree")]
  public static extern void delete_talvoto_entity_model_StreamPortTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StringsNodeModels")]
  public static extern void delete_talvoto_entity_model_StringsNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_StringsNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_StringsNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_TimingNodeDynamicModel")]
  public static extern void delete_talvoto_entity_model_TimingNodeDynamicModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_TimingNodeModels")]
  public static extern void delete_talvoto_entity_model_TimingNodeModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_entity_model_TimingNodeStaticModel")]
  public static extern void delete_talvoto_entity_model_TimingNodeStaticModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_logger_LogItem")]
  public static extern void delete_talvoto_logger_LogItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_logger_Logger")]
  public static extern void delete_talvoto_logger_Logger(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_logger_Logger_Observer")]
  public static extern void delete_talvoto_logger_Logger_Observer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="delete_talvoto_protocol_ProtocolInterface")]
  public static extern void delete_talvoto_protocol_ProtocolInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_IPAddressInfo_address_get")]
  public static extern global::System.IntPtr la_networkInterface_IPAddressInfo_address_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_IPAddress_toString")]
  public static extern string la_networkInterface_IPAddress_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_alias_get")]
  public static extern string la_networkInterface_Interface_alias_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_description_get")]
  public static extern string la_networkInterface_Interface_description_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_id_get")]
  public static extern string la_networkInterface_Interface_id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_ipAddressInfos_get")]
  public static extern global::System.IntPtr la_networkInterface_Interface_ipAddressInfos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_isConnected_get")]
  public static extern bool la_networkInterface_Interface_isConnected_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_isEnabled_get")]
  public static extern bool la_networkInterface_Interface_isEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_isVirtual_get")]
  public static extern bool la_networkInterface_Interface_isVirtual_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_macAddress_get")]
  public static extern global::System.IntPtr la_networkInterface_Interface_macAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_Interface_type_get")]
  public static extern int la_networkInterface_Interface_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_director_connect")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_0 jarg2, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_1 jarg3, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_2 jarg4, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_3 jarg5, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_4 jarg6, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_5 jarg7, global::la.networkInterface.NetworkInterfaceHelper.Observer.SwigDelegateObserver_6 jarg8);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_getInstance")]
  public static extern global::System.IntPtr la_networkInterface_NetworkInterfaceHelper_getInstance();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_registerObserver")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_registerObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="la_networkInterface_NetworkInterfaceHelper_unregisterObserver")]
  public static extern void la_networkInterface_NetworkInterfaceHelper_unregisterObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="nanoseconds_count")]
  public static extern long nanoseconds_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_AvbInterfaceCounters__SWIG_0")]
  public static extern global::System.IntPtr new_AvbInterfaceCounters__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ClockDomainCounterValidFlags")]
  public static extern global::System.IntPtr new_ClockDomainCounterValidFlags();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ClockDomainNodeModelMap__SWIG_0")]
  public static extern global::System.IntPtr new_ClockDomainNodeModelMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ClockDomainNodeModelMap__SWIG_1")]
  public static extern global::System.IntPtr new_ClockDomainNodeModelMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ClockSourceNodeModelMap__SWIG_0")]
  public static extern global::System.IntPtr new_ClockSourceNodeModelMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ClockSourceNodeModelMap__SWIG_1")]
  public static extern global::System.IntPtr new_ClockSourceNodeModelMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_ConnectionFlags")]
  public static extern global::System.IntPtr new_ConnectionFlags();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_DescriptorCounterArray")]
  public static extern global::System.IntPtr new_DescriptorCounterArray();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_EntityCapabilities")]
  public static extern global::System.IntPtr new_EntityCapabilities();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Flags")]
  public static extern global::System.IntPtr new_Flags();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus")]
  public static extern global::System.IntPtr new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_AaCommandStatus_Tlvs")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_AaCommandStatus_Tlvs();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_AaCommandStatus_TlvsNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCounters();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedString();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBuffer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRate();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptor();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormat();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanoseconds();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVector();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVector();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlags();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamIdentification_BindStreamFlagsNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoEx();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_StreamIndex_StreamInputInfoExNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_0")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_1")]
  public static extern global::System.IntPtr new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_JackTreeMap__SWIG_0")]
  public static extern global::System.IntPtr new_JackTreeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_JackTreeMap__SWIG_1")]
  public static extern global::System.IntPtr new_JackTreeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_LocaleTreeMap__SWIG_0")]
  public static extern global::System.IntPtr new_LocaleTreeMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_LocaleTreeMap__SWIG_1")]
  public static extern global::System.IntPtr new_LocaleTreeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptBool__SWIG_0")]
  public static extern global::System.IntPtr new_OptBool__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptBool__SWIG_1")]
  public static extern global::System.IntPtr new_OptBool__SWIG_1(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptMsrpFailureCode__SWIG_0")]
  public static extern global::System.IntPtr new_OptMsrpFailureCode__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptMsrpFailureCode__SWIG_1")]
  public static extern global::System.IntPtr new_OptMsrpFailureCode__SWIG_1(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptProbingStatus__SWIG_0")]
  public static extern global::System.IntPtr new_OptProbingStatus__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptProbingStatus__SWIG_1")]
  public static extern global::System.IntPtr new_OptProbingStatus__SWIG_1(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt32__SWIG_0")]
  public static extern global::System.IntPtr new_OptUInt32__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_OptUInt32__SWIG_1")]
  public static extern global::System.IntPtr new_OptUInt32__SWIG_1(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamInputCounters__SWIG_0")]
  public static extern global::System.IntPtr new_StreamInputCounters__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCountersCalvetro12__SWIG_0")]
  public static extern global::System.IntPtr new_StreamOutputCountersCalvetro12__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCountersCalvetro12__SWIG_1")]
  public static extern global::System.IntPtr new_StreamOutputCountersCalvetro12__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCountersCalvetroSignalPresence__SWIG_0")]
  public static extern global::System.IntPtr new_StreamOutputCountersCalvetroSignalPresence__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StreamOutputCountersCalvetroSignalPresence__SWIG_1")]
  public static extern global::System.IntPtr new_StreamOutputCountersCalvetroSignalPresence__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StringsNodeModelMap__SWIG_0")]
  public static extern global::System.IntPtr new_StringsNodeModelMap__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_StringsNodeModelMap__SWIG_1")]
  public static extern global::System.IntPtr new_StringsNodeModelMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_SupportedProtocolInterfaceTypes")]
  public static extern global::System.IntPtr new_SupportedProtocolInterfaceTypes();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_TalkerCapabilities")]
  public static extern global::System.IntPtr new_TalkerCapabilities();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_la_networkInterface_NetworkInterfaceHelper_Observer")]
  public static extern global::System.IntPtr new_la_networkInterface_NetworkInterfaceHelper_Observer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_milliseconds")]
  public static extern global::System.IntPtr new_milliseconds(long jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_nanoseconds")]
  public static extern global::System.IntPtr new_nanoseconds(long jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_system_clock")]
  public static extern global::System.IntPtr new_system_clock();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_system_clock_time_point__SWIG_0")]
  public static extern global::System.IntPtr new_system_clock_time_point__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_system_clock_time_point__SWIG_1")]
  public static extern global::System.IntPtr new_system_clock_time_point__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_MemoryBuffer__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_MemoryBuffer__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_MemoryBuffer__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_MemoryBuffer__SWIG_1(byte[] jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_Entity_InterfaceInformation")]
  public static extern global::System.IntPtr new_talvoto_entity_Entity_InterfaceInformation();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_StreamOutputCounterValidFlags")]
  public static extern global::System.IntPtr new_talvoto_entity_StreamOutputCounterValidFlags();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_controller_DefaultedDelegate__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_controller_DefaultedDelegate__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_controller_DefaultedDelegate__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_controller_DefaultedDelegate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_controller_Delegate__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_controller_Delegate__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_controller_Delegate__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_controller_Delegate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_controller_Interface")]
  public static extern global::System.IntPtr new_talvoto_entity_controller_Interface();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitTree__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitTree__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AudioUnitTree__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AudioUnitTree__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceInfo__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceInfo__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceInfo__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeModels__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeModels__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeModels__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeModels__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ConfigurationTree__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ConfigurationTree__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ConfigurationTree__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ConfigurationTree__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeModels__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeModels__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeModels__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeModels__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_ControlNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_ControlNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_EntityTree")]
  public static extern global::System.IntPtr new_talvoto_entity_model_EntityTree();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamDynamicInfo__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamDynamicInfo__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamDynamicInfo__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamDynamicInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputNodeModels__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputNodeModels__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamInputNodeModels__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamInputNodeModels__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamNodeStaticModel__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamNodeStaticModel__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamNodeStaticModel__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamNodeStaticModel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamOutputCounters__SWIG_0")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamOutputCounters__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_entity_model_StreamOutputCounters__SWIG_1")]
  public static extern global::System.IntPtr new_talvoto_entity_model_StreamOutputCounters__SWIG_1(int jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="new_talvoto_logger_Logger_Observer")]
  public static extern global::System.IntPtr new_talvoto_logger_Logger_Observer();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="system_clock_from_time_t")]
  public static extern global::System.IntPtr system_clock_from_time_t(ulong jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="system_clock_is_steady_get")]
  public static extern bool system_clock_is_steady_get();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="system_clock_now")]
  public static extern global::System.IntPtr system_clock_now();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="system_clock_time_point_time_since_epoch")]
  public static extern global::System.IntPtr system_clock_time_point_time_since_epoch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="system_clock_to_time_t")]
  public static extern ulong system_clock_to_time_t(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_ExecutorManager_destroyExecutor")]
  public static extern void talvoto_ExecutorManager_destroyExecutor(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_ExecutorManager_getInstance")]
  public static extern global::System.IntPtr talvoto_ExecutorManager_getInstance();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_ExecutorManager_isExecutorRegistered")]
  public static extern bool talvoto_ExecutorManager_isExecutorRegistered(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_ExecutorManager_registerExecutor")]
  public static extern global::System.IntPtr talvoto_ExecutorManager_registerExecutor(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_ExecutorWithDispatchQueue_create")]
  public static extern global::System.IntPtr talvoto_ExecutorWithDispatchQueue_create(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_MemoryBuffer_size")]
  public static extern uint talvoto_MemoryBuffer_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_entityCapabilities_get")]
  public static extern global::System.IntPtr talvoto_entity_Entity_CommonInformation_entityCapabilities_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_entityCapabilities_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_entityCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_entityID_get")]
  public static extern global::System.IntPtr talvoto_entity_Entity_CommonInformation_entityID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_entityID_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_entityID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_listenerCapabilities_get")]
  public static extern global::System.IntPtr talvoto_entity_Entity_CommonInformation_listenerCapabilities_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_listenerCapabilities_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_listenerCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get")]
  public static extern ushort talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_talkerCapabilities_get")]
  public static extern global::System.IntPtr talvoto_entity_Entity_CommonInformation_talkerCapabilities_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_talkerCapabilities_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_talkerCapabilities_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_talkerStreamSources_get")]
  public static extern ushort talvoto_entity_Entity_CommonInformation_talkerStreamSources_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_CommonInformation_talkerStreamSources_set")]
  public static extern void talvoto_entity_Entity_CommonInformation_talkerStreamSources_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_availableIndex_get")]
  public static extern uint talvoto_entity_Entity_InterfaceInformation_availableIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_availableIndex_set")]
  public static extern void talvoto_entity_Entity_InterfaceInformation_availableIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_macAddress_get")]
  public static extern global::System.IntPtr talvoto_entity_Entity_InterfaceInformation_macAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_macAddress_set")]
  public static extern void talvoto_entity_Entity_InterfaceInformation_macAddress_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_validTime_get")]
  public static extern byte talvoto_entity_Entity_InterfaceInformation_validTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_InterfaceInformation_validTime_set")]
  public static extern void talvoto_entity_Entity_InterfaceInformation_validTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getControllerCapabilities")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getControllerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getEntityID")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getEntityID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getEntityModelID")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getEntityModelID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getInterfaceInformation")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getInterfaceInformation(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getInterfacesInformation")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getInterfacesInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getListenerCapabilities")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getListenerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getListenerStreamSinks")]
  public static extern ushort talvoto_entity_Entity_getListenerStreamSinks(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getTalkerCapabilities")]
  public static extern global::System.IntPtr talvoto_entity_Entity_getTalkerCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_Entity_getTalkerStreamSources")]
  public static extern ushort talvoto_entity_Entity_getTalkerStreamSources(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_LocalEntity_statusToString__SWIG_0")]
  public static extern string talvoto_entity_LocalEntity_statusToString__SWIG_0(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_LocalEntity_statusToString__SWIG_1")]
  public static extern string talvoto_entity_LocalEntity_statusToString__SWIG_1(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_LocalEntity_statusToString__SWIG_2")]
  public static extern string talvoto_entity_LocalEntity_statusToString__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_entity_controller_DefaultedDelegate_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_director_connect")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_0 jarg2, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_1 jarg3, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_2 jarg4, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_3 jarg5, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_4 jarg6, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_5 jarg7, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_6 jarg8, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_7 jarg9, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_8 jarg10, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_9 jarg11, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_10 jarg12, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_11 jarg13, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_12 jarg14, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_13 jarg15, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_14 jarg16, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_15 jarg17, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_16 jarg18, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_17 jarg19, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_18 jarg20, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_19 jarg21, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_20 jarg22, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_21 jarg23, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_22 jarg24, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_23 jarg25, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_24 jarg26, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_25 jarg27, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_26 jarg28, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_27 jarg29, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_28 jarg30, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_29 jarg31, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_30 jarg32, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_31 jarg33, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_32 jarg34, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_33 jarg35, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_34 jarg36, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_35 jarg37, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_36 jarg38, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_37 jarg39, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_38 jarg40, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_39 jarg41, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_40 jarg42, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_41 jarg43, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_42 jarg44, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_43 jarg45, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_44 jarg46, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_45 jarg47, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_46 jarg48, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_47 jarg49, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_48 jarg50, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_49 jarg51, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_50 jarg52, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_51 jarg53, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_52 jarg54, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_53 jarg55, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_54 jarg56, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_55 jarg57, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_56 jarg58, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_57 jarg59, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_58 jarg60, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_59 jarg61, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_60 jarg62, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_61 jarg63, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_62 jarg64, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_63 jarg65, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_64 jarg66, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_65 jarg67, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_66 jarg68, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_67 jarg69, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_68 jarg70, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_69 jarg71, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_70 jarg72, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_71 jarg73, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_72 jarg74, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_73 jarg75, global::la.avdecc.entity.controller.DefaultedDelegate.SwigDelegateDefaultedDelegate_74 jarg76);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpResponseTime")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpResponseTime(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpResponseTimeSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpResponseTimeSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpRetry")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpRetry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpRetrySwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpRetrySwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpTimeout")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpTimeout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpTimeoutSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpTimeoutSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponse")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponse(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponseSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponseSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAsPathChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAsPathChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAsPathChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAsPathChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAssociationIDChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAssociationIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAssociationIDChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAssociationIDChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInfoChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInfoChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInfoChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onBindStream")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onBindStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onBindStreamSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onBindStreamSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockSourceChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockSourceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockSourceChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockSourceChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onConfigurationChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onConfigurationChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onConfigurationChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onConfigurationChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControlNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControlNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControlNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControlNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControlValuesChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControlValuesChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControlValuesChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControlValuesChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotifications")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotifications(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotificationsSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotificationsSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityAcquired")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityAcquired(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityAcquiredSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityAcquiredSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityCountersChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityCountersChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityCountersChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotification")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotification(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotificationSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotificationSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityLocked")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityLocked(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityLockedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityLockedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityOffline")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityOffline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityOfflineSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityOfflineSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityOnline")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityOnline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityOnlineSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityOnlineSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityReleased")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityReleased(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityReleasedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityReleasedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityUnlocked")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityUnlocked(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityUnlockedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityUnlockedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityUpdate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onEntityUpdateSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onEntityUpdateSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceived")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceived(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onJackInputNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onJackInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onJackInputNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onJackInputNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffed")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceived")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceived(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onOperationStatus")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onOperationStatus(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onOperationStatusSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onOperationStatusSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputStarted")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputStartedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputStartedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputStopped")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamInputStoppedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamInputStoppedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputStarted")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputStartedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputStartedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputStopped")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamOutputStoppedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamOutputStoppedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAdded")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAddedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAddedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemoved")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemovedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemovedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAdded")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAddedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAddedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemoved")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemovedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemovedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onTimingNameChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onTimingNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onTimingNameChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onTimingNameChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onTransportError")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onTransportError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onTransportErrorSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onTransportErrorSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onUnbindStream")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onUnbindStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onUnbindStreamSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onUnbindStreamSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChanged")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChangedSwigExplicitDefaultedDelegate")]
  public static extern void talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChangedSwigExplicitDefaultedDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_director_connect")]
  public static extern void talvoto_entity_controller_Delegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_0 jarg2, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_1 jarg3, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_2 jarg4, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_3 jarg5, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_4 jarg6, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_5 jarg7, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_6 jarg8, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_7 jarg9, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_8 jarg10, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_9 jarg11, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_10 jarg12, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_11 jarg13, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_12 jarg14, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_13 jarg15, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_14 jarg16, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_15 jarg17, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_16 jarg18, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_17 jarg19, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_18 jarg20, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_19 jarg21, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_20 jarg22, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_21 jarg23, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_22 jarg24, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_23 jarg25, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_24 jarg26, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_25 jarg27, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_26 jarg28, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_27 jarg29, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_28 jarg30, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_29 jarg31, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_30 jarg32, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_31 jarg33, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_32 jarg34, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_33 jarg35, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_34 jarg36, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_35 jarg37, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_36 jarg38, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_37 jarg39, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_38 jarg40, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_39 jarg41, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_40 jarg42, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_41 jarg43, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_42 jarg44, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_43 jarg45, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_44 jarg46, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_45 jarg47, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_46 jarg48, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_47 jarg49, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_48 jarg50, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_49 jarg51, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_50 jarg52, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_51 jarg53, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_52 jarg54, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_53 jarg55, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_54 jarg56, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_55 jarg57, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_56 jarg58, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_57 jarg59, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_58 jarg60, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_59 jarg61, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_60 jarg62, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_61 jarg63, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_62 jarg64, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_63 jarg65, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_64 jarg66, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_65 jarg67, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_66 jarg68, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_67 jarg69, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_68 jarg70, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_69 jarg71, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_70 jarg72, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_71 jarg73, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_72 jarg74, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_73 jarg75, global::la.avdecc.entity.controller.Delegate.SwigDelegateDelegate_74 jarg76);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAecpResponseTime")]
  public static extern void talvoto_entity_controller_Delegate_onAecpResponseTime(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAecpRetry")]
  public static extern void talvoto_entity_controller_Delegate_onAecpRetry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAecpTimeout")]
  public static extern void talvoto_entity_controller_Delegate_onAecpTimeout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAecpUnexpectedResponse")]
  public static extern void talvoto_entity_controller_Delegate_onAecpUnexpectedResponse(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAsPathChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAsPathChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAssociationIDChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAssociationIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAudioClusterNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAudioClusterNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAudioUnitNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAudioUnitNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAudioUnitSamplingRateChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAudioUnitSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAvbInfoChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAvbInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAvbInterfaceCountersChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAvbInterfaceCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onAvbInterfaceNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onAvbInterfaceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onBindStream")]
  public static extern void talvoto_entity_controller_Delegate_onBindStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onClockDomainCountersChanged")]
  public static extern void talvoto_entity_controller_Delegate_onClockDomainCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onClockDomainNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onClockDomainNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onClockSourceChanged")]
  public static extern void talvoto_entity_controller_Delegate_onClockSourceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onClockSourceNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onClockSourceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onConfigurationChanged")]
  public static extern void talvoto_entity_controller_Delegate_onConfigurationChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onConfigurationNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onConfigurationNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onControlNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onControlNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onControlValuesChanged")]
  public static extern void talvoto_entity_controller_Delegate_onControlValuesChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onControllerConnectResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onControllerConnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onControllerDisconnectResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onControllerDisconnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onDeregisteredFromUnsolicitedNotifications")]
  public static extern void talvoto_entity_controller_Delegate_onDeregisteredFromUnsolicitedNotifications(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityAcquired")]
  public static extern void talvoto_entity_controller_Delegate_onEntityAcquired(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityCountersChanged")]
  public static extern void talvoto_entity_controller_Delegate_onEntityCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityGroupNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onEntityGroupNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityIdentifyNotification")]
  public static extern void talvoto_entity_controller_Delegate_onEntityIdentifyNotification(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityLocked")]
  public static extern void talvoto_entity_controller_Delegate_onEntityLocked(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onEntityNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityOffline")]
  public static extern void talvoto_entity_controller_Delegate_onEntityOffline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityOnline")]
  public static extern void talvoto_entity_controller_Delegate_onEntityOnline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityReleased")]
  public static extern void talvoto_entity_controller_Delegate_onEntityReleased(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityUnlocked")]
  public static extern void talvoto_entity_controller_Delegate_onEntityUnlocked(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onEntityUpdate")]
  public static extern void talvoto_entity_controller_Delegate_onEntityUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onGalrilorAecpUnsolicitedReceived")]
  public static extern void talvoto_entity_controller_Delegate_onGalrilorAecpUnsolicitedReceived(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onGetListenerStreamStateResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onGetListenerStreamStateResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onGetTalkerStreamStateResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onGetTalkerStreamStateResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onJackInputNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onJackInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onJackOutputNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onJackOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onListenerConnectResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onListenerConnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onListenerDisconnectResponseSniffed")]
  public static extern void talvoto_entity_controller_Delegate_onListenerDisconnectResponseSniffed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onMaxTransitTimeChanged")]
  public static extern void talvoto_entity_controller_Delegate_onMaxTransitTimeChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onMediaClockReferenceInfoChanged")]
  public static extern void talvoto_entity_controller_Delegate_onMediaClockReferenceInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onMemoryObjectLengthChanged")]
  public static extern void talvoto_entity_controller_Delegate_onMemoryObjectLengthChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onMemoryObjectNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onMemoryObjectNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onMvuAecpUnsolicitedReceived")]
  public static extern void talvoto_entity_controller_Delegate_onMvuAecpUnsolicitedReceived(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onOperationStatus")]
  public static extern void talvoto_entity_controller_Delegate_onOperationStatus(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onPtpInstanceNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onPtpInstanceNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onPtpPortNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onPtpPortNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onSensorClusterSamplingRateChanged")]
  public static extern void talvoto_entity_controller_Delegate_onSensorClusterSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputCountersChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputFormatChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputInfoChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputInfoExChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputInfoExChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputStarted")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamInputStopped")]
  public static extern void talvoto_entity_controller_Delegate_onStreamInputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputCountersChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputCountersChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputFormatChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputFormatChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputInfoChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputInfoChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputStarted")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputStarted(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamOutputStopped")]
  public static extern void talvoto_entity_controller_Delegate_onStreamOutputStopped(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsAdded")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsRemoved")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsAdded")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsChanged")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, ushort jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsRemoved")]
  public static extern void talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onSystemUniqueIDChanged")]
  public static extern void talvoto_entity_controller_Delegate_onSystemUniqueIDChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onTimingNameChanged")]
  public static extern void talvoto_entity_controller_Delegate_onTimingNameChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onTransportError")]
  public static extern void talvoto_entity_controller_Delegate_onTransportError(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onUnbindStream")]
  public static extern void talvoto_entity_controller_Delegate_onUnbindStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Delegate_onVideoClusterSamplingRateChanged")]
  public static extern void talvoto_entity_controller_Delegate_onVideoClusterSamplingRateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_abortOperation")]
  public static extern void talvoto_entity_controller_Interface_abortOperation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_acquireEntity")]
  public static extern void talvoto_entity_controller_Interface_acquireEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, int jarg4, ushort jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_addStreamPortInputAudioMappings")]
  public static extern void talvoto_entity_controller_Interface_addStreamPortInputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_addStreamPortOutputAudioMappings")]
  public static extern void talvoto_entity_controller_Interface_addStreamPortOutputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_addressAccess")]
  public static extern void talvoto_entity_controller_Interface_addressAccess(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_connectStream")]
  public static extern void talvoto_entity_controller_Interface_connectStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_director_connect")]
  public static extern void talvoto_entity_controller_Interface_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_0 jarg2, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_1 jarg3, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_2 jarg4, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_3 jarg5, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_4 jarg6, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_5 jarg7, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_6 jarg8, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_7 jarg9, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_8 jarg10, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_9 jarg11, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_10 jarg12, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_11 jarg13, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_12 jarg14, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_13 jarg15, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_14 jarg16, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_15 jarg17, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_16 jarg18, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_17 jarg19, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_18 jarg20, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_19 jarg21, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_20 jarg22, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_21 jarg23, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_22 jarg24, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_23 jarg25, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_24 jarg26, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_25 jarg27, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_26 jarg28, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_27 jarg29, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_28 jarg30, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_29 jarg31, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_30 jarg32, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_31 jarg33, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_32 jarg34, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_33 jarg35, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_34 jarg36, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_35 jarg37, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_36 jarg38, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_37 jarg39, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_38 jarg40, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_39 jarg41, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_40 jarg42, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_41 jarg43, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_42 jarg44, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_43 jarg45, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_44 jarg46, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_45 jarg47, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_46 jarg48, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_47 jarg49, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_48 jarg50, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_49 jarg51, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_50 jarg52, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_51 jarg53, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_52 jarg54, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_53 jarg55, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_54 jarg56, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_55 jarg57, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_56 jarg58, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_57 jarg59, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_58 jarg60, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_59 jarg61, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_60 jarg62, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_61 jarg63, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_62 jarg64, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_63 jarg65, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_64 jarg66, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_65 jarg67, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_66 jarg68, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_67 jarg69, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_68 jarg70, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_69 jarg71, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_70 jarg72, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_71 jarg73, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_72 jarg74, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_73 jarg75, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_74 jarg76, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_75 jarg77, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_76 jarg78, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_77 jarg79, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_78 jarg80, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_79 jarg81, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_80 jarg82, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_81 jarg83, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_82 jarg84, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_83 jarg85, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_84 jarg86, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_85 jarg87, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_86 jarg88, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_87 jarg89, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_88 jarg90, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_89 jarg91, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_90 jarg92, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_91 jarg93, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_92 jarg94, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_93 jarg95, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_94 jarg96, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_95 jarg97, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_96 jarg98, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_97 jarg99, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_98 jarg100, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_99 jarg101, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_100 jarg102, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_101 jarg103, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_102 jarg104, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_103 jarg105, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_104 jarg106, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_105 jarg107, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_106 jarg108, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_107 jarg109, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_108 jarg110, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_109 jarg111, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_110 jarg112, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_111 jarg113, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_112 jarg114, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_113 jarg115, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_114 jarg116, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_115 jarg117, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_116 jarg118, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_117 jarg119, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_118 jarg120, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_119 jarg121, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_120 jarg122, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_121 jarg123, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_122 jarg124, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_123 jarg125, global::la.avdecc.entity.controller.Interface.SwigDelegateInterface_124 jarg126);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_disconnectStream")]
  public static extern void talvoto_entity_controller_Interface_disconnectStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_disconnectTalkerStream")]
  public static extern void talvoto_entity_controller_Interface_disconnectTalkerStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAsPath")]
  public static extern void talvoto_entity_controller_Interface_getAsPath(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAssociation")]
  public static extern void talvoto_entity_controller_Interface_getAssociation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAudioClusterName")]
  public static extern void talvoto_entity_controller_Interface_getAudioClusterName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAudioUnitName")]
  public static extern void talvoto_entity_controller_Interface_getAudioUnitName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAudioUnitSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_getAudioUnitSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAvbInfo")]
  public static extern void talvoto_entity_controller_Interface_getAvbInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAvbInterfaceCounters")]
  public static extern void talvoto_entity_controller_Interface_getAvbInterfaceCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getAvbInterfaceName")]
  public static extern void talvoto_entity_controller_Interface_getAvbInterfaceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getCalvetroInfo")]
  public static extern void talvoto_entity_controller_Interface_getCalvetroInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getClockDomainCounters")]
  public static extern void talvoto_entity_controller_Interface_getClockDomainCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getClockDomainName")]
  public static extern void talvoto_entity_controller_Interface_getClockDomainName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getClockSource")]
  public static extern void talvoto_entity_controller_Interface_getClockSource(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getClockSourceName")]
  public static extern void talvoto_entity_controller_Interface_getClockSourceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getConfiguration")]
  public static extern void talvoto_entity_controller_Interface_getConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getConfigurationName")]
  public static extern void talvoto_entity_controller_Interface_getConfigurationName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getControlName")]
  public static extern void talvoto_entity_controller_Interface_getControlName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getControlValues")]
  public static extern void talvoto_entity_controller_Interface_getControlValues(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getDynamicInfo")]
  public static extern void talvoto_entity_controller_Interface_getDynamicInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getEntityCounters")]
  public static extern void talvoto_entity_controller_Interface_getEntityCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getEntityGroupName")]
  public static extern void talvoto_entity_controller_Interface_getEntityGroupName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getEntityName")]
  public static extern void talvoto_entity_controller_Interface_getEntityName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getJackInputName")]
  public static extern void talvoto_entity_controller_Interface_getJackInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getJackOutputName")]
  public static extern void talvoto_entity_controller_Interface_getJackOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getListenerStreamState")]
  public static extern void talvoto_entity_controller_Interface_getListenerStreamState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getMaxTransitTime")]
  public static extern void talvoto_entity_controller_Interface_getMaxTransitTime(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getMemoryObjectLength")]
  public static extern void talvoto_entity_controller_Interface_getMemoryObjectLength(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getMemoryObjectName")]
  public static extern void talvoto_entity_controller_Interface_getMemoryObjectName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getPtpInstanceName")]
  public static extern void talvoto_entity_controller_Interface_getPtpInstanceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getPtpPortName")]
  public static extern void talvoto_entity_controller_Interface_getPtpPortName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getSensorClusterSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_getSensorClusterSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamInputCounters")]
  public static extern void talvoto_entity_controller_Interface_getStreamInputCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamInputFormat")]
  public static extern void talvoto_entity_controller_Interface_getStreamInputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamInputInfo")]
  public static extern void talvoto_entity_controller_Interface_getStreamInputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamInputName")]
  public static extern void talvoto_entity_controller_Interface_getStreamInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamOutputCounters")]
  public static extern void talvoto_entity_controller_Interface_getStreamOutputCounters(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamOutputFormat")]
  public static extern void talvoto_entity_controller_Interface_getStreamOutputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamOutputInfo")]
  public static extern void talvoto_entity_controller_Interface_getStreamOutputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamOutputName")]
  public static extern void talvoto_entity_controller_Interface_getStreamOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamPortInputAudioMap")]
  public static extern void talvoto_entity_controller_Interface_getStreamPortInputAudioMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getStreamPortOutputAudioMap")]
  public static extern void talvoto_entity_controller_Interface_getStreamPortOutputAudioMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getSystemUniqueID")]
  public static extern void talvoto_entity_controller_Interface_getSystemUniqueID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getTalkerStreamConnection")]
  public static extern void talvoto_entity_controller_Interface_getTalkerStreamConnection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getTalkerStreamState")]
  public static extern void talvoto_entity_controller_Interface_getTalkerStreamState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getTimingName")]
  public static extern void talvoto_entity_controller_Interface_getTimingName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_getVideoClusterSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_getVideoClusterSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_lockEntity")]
  public static extern void talvoto_entity_controller_Interface_lockEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_queryControllerAvailable")]
  public static extern void talvoto_entity_controller_Interface_queryControllerAvailable(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_queryEntityAvailable")]
  public static extern void talvoto_entity_controller_Interface_queryEntityAvailable(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readAudioClusterDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readAudioClusterDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readAudioMapDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readAudioMapDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readAudioUnitDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readAudioUnitDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readAvbInterfaceDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readAvbInterfaceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readClockDomainDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readClockDomainDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readClockSourceDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readClockSourceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readConfigurationDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readConfigurationDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readControlDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readControlDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readEntityDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readEntityDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readExternalPortInputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readExternalPortInputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readExternalPortOutputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readExternalPortOutputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readInternalPortInputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readInternalPortInputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readInternalPortOutputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readInternalPortOutputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readJackInputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readJackInputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readJackOutputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readJackOutputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readLocaleDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readLocaleDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readMemoryObjectDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readMemoryObjectDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readPtpInstanceDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readPtpInstanceDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readPtpPortDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readPtpPortDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readStreamInputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readStreamInputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readStreamOutputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readStreamOutputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readStreamPortInputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readStreamPortInputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readStreamPortOutputDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readStreamPortOutputDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readStringsDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readStringsDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_readTimingDescriptor")]
  public static extern void talvoto_entity_controller_Interface_readTimingDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_reboot")]
  public static extern void talvoto_entity_controller_Interface_reboot(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_rebootToFirmware")]
  public static extern void talvoto_entity_controller_Interface_rebootToFirmware(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_registerUnsolicitedNotifications")]
  public static extern void talvoto_entity_controller_Interface_registerUnsolicitedNotifications(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_releaseEntity")]
  public static extern void talvoto_entity_controller_Interface_releaseEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_removeStreamPortInputAudioMappings")]
  public static extern void talvoto_entity_controller_Interface_removeStreamPortInputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_removeStreamPortOutputAudioMappings")]
  public static extern void talvoto_entity_controller_Interface_removeStreamPortOutputAudioMappings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setAssociation")]
  public static extern void talvoto_entity_controller_Interface_setAssociation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setAudioClusterName")]
  public static extern void talvoto_entity_controller_Interface_setAudioClusterName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setAudioUnitName")]
  public static extern void talvoto_entity_controller_Interface_setAudioUnitName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setAudioUnitSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_setAudioUnitSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setAvbInterfaceName")]
  public static extern void talvoto_entity_controller_Interface_setAvbInterfaceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setClockDomainName")]
  public static extern void talvoto_entity_controller_Interface_setClockDomainName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setClockSource")]
  public static extern void talvoto_entity_controller_Interface_setClockSource(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setClockSourceName")]
  public static extern void talvoto_entity_controller_Interface_setClockSourceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setConfiguration")]
  public static extern void talvoto_entity_controller_Interface_setConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setConfigurationName")]
  public static extern void talvoto_entity_controller_Interface_setConfigurationName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setControlName")]
  public static extern void talvoto_entity_controller_Interface_setControlName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setControlValues")]
  public static extern void talvoto_entity_controller_Interface_setControlValues(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setEntityGroupName")]
  public static extern void talvoto_entity_controller_Interface_setEntityGroupName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setEntityName")]
  public static extern void talvoto_entity_controller_Interface_setEntityName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setJackInputName")]
  public static extern void talvoto_entity_controller_Interface_setJackInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setJackOutputName")]
  public static extern void talvoto_entity_controller_Interface_setJackOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setMaxTransitTime")]
  public static extern void talvoto_entity_controller_Interface_setMaxTransitTime(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setMemoryObjectLength")]
  public static extern void talvoto_entity_controller_Interface_setMemoryObjectLength(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setMemoryObjectName")]
  public static extern void talvoto_entity_controller_Interface_setMemoryObjectName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setPtpInstanceName")]
  public static extern void talvoto_entity_controller_Interface_setPtpInstanceName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setPtpPortName")]
  public static extern void talvoto_entity_controller_Interface_setPtpPortName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setSensorClusterSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_setSensorClusterSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamInputFormat")]
  public static extern void talvoto_entity_controller_Interface_setStreamInputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamInputInfo")]
  public static extern void talvoto_entity_controller_Interface_setStreamInputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamInputName")]
  public static extern void talvoto_entity_controller_Interface_setStreamInputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamOutputFormat")]
  public static extern void talvoto_entity_controller_Interface_setStreamOutputFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamOutputInfo")]
  public static extern void talvoto_entity_controller_Interface_setStreamOutputInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setStreamOutputName")]
  public static extern void talvoto_entity_controller_Interface_setStreamOutputName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setSystemUniqueID")]
  public static extern void talvoto_entity_controller_Interface_setSystemUniqueID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setTimingName")]
  public static extern void talvoto_entity_controller_Interface_setTimingName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_setVideoClusterSamplingRate")]
  public static extern void talvoto_entity_controller_Interface_setVideoClusterSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_startOperation")]
  public static extern void talvoto_entity_controller_Interface_startOperation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_startStreamInput")]
  public static extern void talvoto_entity_controller_Interface_startStreamInput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_startStreamOutput")]
  public static extern void talvoto_entity_controller_Interface_startStreamOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_stopStreamInput")]
  public static extern void talvoto_entity_controller_Interface_stopStreamInput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_stopStreamOutput")]
  public static extern void talvoto_entity_controller_Interface_stopStreamOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ushort jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_unlockEntity")]
  public static extern void talvoto_entity_controller_Interface_unlockEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, ushort jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_controller_Interface_unregisterUnsolicitedNotifications")]
  public static extern void talvoto_entity_controller_Interface_unregisterUnsolicitedNotifications(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioMapNodeStaticModel_mappings_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioMapNodeStaticModel_mappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioMapNodeStaticModel_mappings_set")]
  public static extern void talvoto_entity_model_AudioMapNodeStaticModel_mappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_get")]
  public static extern ushort talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_set")]
  public static extern void talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_controlModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitTree_controlModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_controlModels_set")]
  public static extern void talvoto_entity_model_AudioUnitTree_controlModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitTree_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_dynamicModel_set")]
  public static extern void talvoto_entity_model_AudioUnitTree_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitTree_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_staticModel_set")]
  public static extern void talvoto_entity_model_AudioUnitTree_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_streamPortInputTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitTree_streamPortInputTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_streamPortInputTrees_set")]
  public static extern void talvoto_entity_model_AudioUnitTree_streamPortInputTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_set")]
  public static extern void talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_Equals")]
  public static extern bool talvoto_entity_model_AvbInterfaceInfo_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_flags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceInfo_flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_flags_set")]
  public static extern void talvoto_entity_model_AvbInterfaceInfo_flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_mappings_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceInfo_mappings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_mappings_set")]
  public static extern void talvoto_entity_model_AvbInterfaceInfo_mappings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_propagationDelay_get")]
  public static extern uint talvoto_entity_model_AvbInterfaceInfo_propagationDelay_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceInfo_propagationDelay_set")]
  public static extern void talvoto_entity_model_AvbInterfaceInfo_propagationDelay_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_get")]
  public static extern ushort talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_get")]
  public static extern byte talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_get")]
  public static extern ushort talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_set")]
  public static extern void talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_get")]
  public static extern ushort talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_counters_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeDynamicModel_counters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_counters_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeDynamicModel_counters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeModels_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeModels_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeModels_dynamicModel_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeModels_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_get")]
  public static extern int talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_get")]
  public static extern ushort talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_set")]
  public static extern void talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_get")]
  public static extern int talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_set")]
  public static extern void talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_get")]
  public static extern bool talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_set")]
  public static extern void talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_set")]
  public static extern void talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_ConfigurationNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_audioUnitTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_audioUnitTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_audioUnitTrees_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_audioUnitTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_avbInterfaceModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_avbInterfaceModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_avbInterfaceModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_avbInterfaceModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_clockDomainModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_clockDomainModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_clockDomainModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_clockDomainModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_clockSourceModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_clockSourceModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_clockSourceModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_clockSourceModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_controlModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_controlModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_controlModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_controlModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_dynamicModel_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_jackInputTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_jackInputTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_jackInputTrees_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_jackInputTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_jackOutputTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_jackOutputTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_jackOutputTrees_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_jackOutputTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_localeTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_localeTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_localeTrees_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_localeTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_memoryObjectModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_memoryObjectModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_memoryObjectModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_memoryObjectModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_staticModel_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_streamInputModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_streamInputModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_streamInputModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_streamInputModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_streamOutputModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_streamOutputModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_streamOutputModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_streamOutputModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_timingModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ConfigurationTree_timingModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ConfigurationTree_timingModels_set")]
  public static extern void talvoto_entity_model_ConfigurationTree_timingModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_ControlNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeDynamicModel_values_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeDynamicModel_values_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeDynamicModel_values_set")]
  public static extern void talvoto_entity_model_ControlNodeDynamicModel_values_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeModels_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeModels_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeModels_dynamicModel_set")]
  public static extern void talvoto_entity_model_ControlNodeModels_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_ControlNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_blockLatency_get")]
  public static extern uint talvoto_entity_model_ControlNodeStaticModel_blockLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_blockLatency_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_blockLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlDomain_get")]
  public static extern ushort talvoto_entity_model_ControlNodeStaticModel_controlDomain_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlDomain_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_controlDomain_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlLatency_get")]
  public static extern uint talvoto_entity_model_ControlNodeStaticModel_controlLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlLatency_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_controlLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlType_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeStaticModel_controlType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlType_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_controlType_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlValueType_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeStaticModel_controlValueType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_controlValueType_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_controlValueType_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_numberOfValues_get")]
  public static extern ushort talvoto_entity_model_ControlNodeStaticModel_numberOfValues_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_numberOfValues_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_numberOfValues_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_resetTime_get")]
  public static extern uint talvoto_entity_model_ControlNodeStaticModel_resetTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_resetTime_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_resetTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalIndex_get")]
  public static extern ushort talvoto_entity_model_ControlNodeStaticModel_signalIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalIndex_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_signalIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalOutput_get")]
  public static extern ushort talvoto_entity_model_ControlNodeStaticModel_signalOutput_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalOutput_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_signalOutput_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalType_get")]
  public static extern int talvoto_entity_model_ControlNodeStaticModel_signalType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_signalType_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_signalType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_values_get")]
  public static extern global::System.IntPtr talvoto_entity_model_ControlNodeStaticModel_values_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_ControlNodeStaticModel_values_set")]
  public static extern void talvoto_entity_model_ControlNodeStaticModel_values_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_counters_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeDynamicModel_counters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_counters_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_counters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_get")]
  public static extern ushort talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_entityName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeDynamicModel_entityName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_entityName_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_entityName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_groupName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeDynamicModel_groupName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_groupName_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_groupName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_serialNumber_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeDynamicModel_serialNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeDynamicModel_serialNumber_set")]
  public static extern void talvoto_entity_model_EntityNodeDynamicModel_serialNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeStaticModel_modelNameString_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeStaticModel_modelNameString_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeStaticModel_modelNameString_set")]
  public static extern void talvoto_entity_model_EntityNodeStaticModel_modelNameString_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeStaticModel_vendorNameString_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityNodeStaticModel_vendorNameString_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityNodeStaticModel_vendorNameString_set")]
  public static extern void talvoto_entity_model_EntityNodeStaticModel_vendorNameString_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_configurationTrees_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityTree_configurationTrees_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_configurationTrees_set")]
  public static extern void talvoto_entity_model_EntityTree_configurationTrees_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityTree_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_dynamicModel_set")]
  public static extern void talvoto_entity_model_EntityTree_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_EntityTree_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_EntityTree_staticModel_set")]
  public static extern void talvoto_entity_model_EntityTree_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackNodeStaticModel_numberOfControls_get")]
  public static extern ushort talvoto_entity_model_JackNodeStaticModel_numberOfControls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackNodeStaticModel_numberOfControls_set")]
  public static extern void talvoto_entity_model_JackNodeStaticModel_numberOfControls_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackTree_controlModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_JackTree_controlModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackTree_controlModels_set")]
  public static extern void talvoto_entity_model_JackTree_controlModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackTree_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_JackTree_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_JackTree_staticModel_set")]
  public static extern void talvoto_entity_model_JackTree_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_LocaleTree_stringsModels_get")]
  public static extern global::System.IntPtr talvoto_entity_model_LocaleTree_stringsModels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_LocaleTree_stringsModels_set")]
  public static extern void talvoto_entity_model_LocaleTree_stringsModels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_get")]
  public static extern ulong talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_set")]
  public static extern void talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_get")]
  public static extern int talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_set")]
  public static extern void talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_get")]
  public static extern ulong talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_set")]
  public static extern void talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get")]
  public static extern ushort talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_flags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_PtpPortNodeStaticModel_flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_flags_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_portNumber_get")]
  public static extern ushort talvoto_entity_model_PtpPortNodeStaticModel_portNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_portNumber_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_portNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_portType_get")]
  public static extern int talvoto_entity_model_PtpPortNodeStaticModel_portType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_portType_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_portType_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_get")]
  public static extern global::System.IntPtr talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_set")]
  public static extern void talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_Equals")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_acmpStatus_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_acmpStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_acmpStatus_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_acmpStatus_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_get")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_get")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_hasSavedState_get")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_hasSavedState_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_hasSavedState_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_hasSavedState_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_isClassB_get")]
  public static extern bool talvoto_entity_model_StreamDynamicInfo_isClassB_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_isClassB_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_isClassB_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_probingStatus_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_probingStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_probingStatus_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_probingStatus_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamDestMac_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_streamDestMac_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamDestMac_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_streamDestMac_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_streamID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamID_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_streamID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamVlanID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamDynamicInfo_streamVlanID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamDynamicInfo_streamVlanID_set")]
  public static extern void talvoto_entity_model_StreamDynamicInfo_streamVlanID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_buildFormat_AAF")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_buildFormat_AAF(ushort jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, ushort jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6(ushort jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_create")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_create(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getAdaptedStreamFormat")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_getAdaptedStreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getChannelsCount")]
  public static extern ushort talvoto_entity_model_StreamFormatInfo_getChannelsCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getSampleBitDepth")]
  public static extern ushort talvoto_entity_model_StreamFormatInfo_getSampleBitDepth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getSampleFormat")]
  public static extern int talvoto_entity_model_StreamFormatInfo_getSampleFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getSampleSize")]
  public static extern ushort talvoto_entity_model_StreamFormatInfo_getSampleSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getSamplingRate")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_getSamplingRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getStreamFormat")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamFormatInfo_getStreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_getType")]
  public static extern int talvoto_entity_model_StreamFormatInfo_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat")]
  public static extern bool talvoto_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_isUpToChannelsCount")]
  public static extern bool talvoto_entity_model_StreamFormatInfo_isUpToChannelsCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamFormatInfo_useSynchronousClock")]
  public static extern bool talvoto_entity_model_StreamFormatInfo_useSynchronousClock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputConnectionInfo_Equals")]
  public static extern bool talvoto_entity_model_StreamInputConnectionInfo_Equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputConnectionInfo_state_get")]
  public static extern int talvoto_entity_model_StreamInputConnectionInfo_state_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputConnectionInfo_state_set")]
  public static extern void talvoto_entity_model_StreamInputConnectionInfo_state_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputConnectionInfo_talkerStream_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputConnectionInfo_talkerStream_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputConnectionInfo_talkerStream_set")]
  public static extern void talvoto_entity_model_StreamInputConnectionInfo_talkerStream_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeDynamicModel_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputNodeDynamicModel_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_set")]
  public static extern void talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeDynamicModel_counters_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputNodeDynamicModel_counters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeDynamicModel_counters_set")]
  public static extern void talvoto_entity_model_StreamInputNodeDynamicModel_counters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeModels_dynamicModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputNodeModels_dynamicModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeModels_dynamicModel_set")]
  public static extern void talvoto_entity_model_StreamInputNodeModels_dynamicModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamInputNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamInputNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_StreamInputNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_set")]
  public static extern void talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_objectName_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeDynamicModel_objectName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_objectName_set")]
  public static extern void talvoto_entity_model_StreamNodeDynamicModel_objectName_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_set")]
  public static extern void talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_streamFormat_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeDynamicModel_streamFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeDynamicModel_streamFormat_set")]
  public static extern void talvoto_entity_model_StreamNodeDynamicModel_streamFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_bufferLength_get")]
  public static extern uint talvoto_entity_model_StreamNodeStaticModel_bufferLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_bufferLength_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_bufferLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_get")]
  public static extern ushort talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_formats_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_formats_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_formats_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_formats_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_localizedDescription_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_localizedDescription_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_localizedDescription_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_localizedDescription_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_redundantStreams_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_redundantStreams_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_redundantStreams_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_redundantStreams_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_streamFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamNodeStaticModel_streamFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamNodeStaticModel_streamFlags_set")]
  public static extern void talvoto_entity_model_StreamNodeStaticModel_streamFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_concatenate")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_concatenate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_convertCounters_17221")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_convertCounters_17221(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_convertCounters_Calvetro12")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_convertCounters_Calvetro12(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_convertCounters_CalvetroSignalPresence")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_convertCounters_CalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_empty")]
  public static extern bool talvoto_entity_model_StreamOutputCounters_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getBaseCounters")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getBaseCounters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getBaseValidFlags")]
  public static extern uint talvoto_entity_model_StreamOutputCounters_getBaseValidFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getCounterType")]
  public static extern int talvoto_entity_model_StreamOutputCounters_getCounterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getCounters_17221")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getCounters_17221(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getCounters_Calvetro12")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getCounters_Calvetro12(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getCounters_CalvetroSignalPresence")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getCounters_CalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getValidFlags_17221")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getValidFlags_17221(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getValidFlags_Calvetro12")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getValidFlags_Calvetro12(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_getValidFlags_CalvetroSignalPresence")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputCounters_getValidFlags_CalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_setCounterType")]
  public static extern void talvoto_entity_model_StreamOutputCounters_setCounterType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_setCounters_17221")]
  public static extern void talvoto_entity_model_StreamOutputCounters_setCounters_17221(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_setCounters_Calvetro12")]
  public static extern void talvoto_entity_model_StreamOutputCounters_setCounters_Calvetro12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputCounters_setCounters_CalvetroSignalPresence")]
  public static extern void talvoto_entity_model_StreamOutputCounters_setCounters_CalvetroSignalPresence(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_SWIGUpcast")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_connections_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_connections_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_connections_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeDynamicModel_connections_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_counters_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_counters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_counters_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeDynamicModel_counters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamOutputNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamOutputNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_StreamOutputNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_set")]
  public static extern void talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_get")]
  public static extern ushort talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_set")]
  public static extern void talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_get")]
  public static extern bool talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_set")]
  public static extern void talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_get")]
  public static extern ushort talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_set")]
  public static extern void talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_portFlags_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StreamPortNodeStaticModel_portFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StreamPortNodeStaticModel_portFlags_set")]
  public static extern void talvoto_entity_model_StreamPortNodeStaticModel_portFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StringsNodeModels_staticModel_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StringsNodeModels_staticModel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StringsNodeModels_staticModel_set")]
  public static extern void talvoto_entity_model_StringsNodeModels_staticModel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StringsNodeStaticModel_strings_get")]
  public static extern global::System.IntPtr talvoto_entity_model_StringsNodeStaticModel_strings_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_entity_model_StringsNodeStaticModel_strings_set")]
  public static extern void talvoto_entity_model_StringsNodeStaticModel_strings_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_LogItem_getMessage")]
  public static extern string talvoto_logger_LogItem_getMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_Logger_Observer_director_connect")]
  public static extern void talvoto_logger_Logger_Observer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::la.avdecc.logger.Logger.Observer.SwigDelegateObserver_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_Logger_Observer_onLogItem")]
  public static extern void talvoto_logger_Logger_Observer_onLogItem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_Logger_getInstance")]
  public static extern global::System.IntPtr talvoto_logger_Logger_getInstance();

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_Logger_registerObserver")]
  public static extern void talvoto_logger_Logger_registerObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="talvoto_logger_Logger_setLevel")]
  public static extern void talvoto_logger_Logger_setLevel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

}
