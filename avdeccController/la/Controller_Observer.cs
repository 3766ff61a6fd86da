/*
 * Delivers native controller events to managed code through a subclass that overrides the abstract
 * handlers declared here. SwigDirectorConnect asks SwigDerivedClassHasMethod, for each of 74
 * handler names, whether the runtime type overrides it with the parameter list held in the
 * matching swigMethodTypes array. For every match it binds a delegate to a private trampoline and
 * stores it in the swigDelegate field of that slot, then hands all slots to native code in one
 * call. Each trampoline turns native pointers and ints into wrapper objects and enum values before
 * calling the handler. swigCPtr holds the native pointer from construction until Dispose clears
 * it.
 */
using System;

namespace la {
namespace avdecc {
namespace controller {

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  
  
  public abstract partial class Observer : ControllerObserver
  {
  
    /// <summary>
    /// Builds a delegate only for callbacks the application subclass overrides; every other slot
    /// stays null. The native side is handed all 74 slots in one call, so a handler that is never
    /// overridden costs no managed transition when the native layer raises that event.
    /// </summary>
    private void SwigDirectorConnect() {
      // Every pair of lines in this method follows one pattern: slot n pairs one handler name with
      // swigMethodTypes n, and on a match swigDelegate n is bound to that event's trampoline on
      // this instance. For example, an override of onTransportError(Controller) makes this test
      // true, so swigDelegate0 wraps SwigDirectorMethodonTransportError; without that override
      // swigDelegate0 keeps its default null.
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonTransportError);
      // Slot 1 compares against three types, and the third is the QueryCommandError enum, not int.
      // An override that declared int in that position would fail the exact type test, and slot 1
      // would stay null.
      if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonEntityQueryError);
      // swigMethodTypes2 and swigMethodTypes3 list the same two types, so only the name comparison
      // tells slot 2 apart from slot 3.
      if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonEntityOnline);
      if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonEntityOffline);
      // Slot 4 expects four parameters, ending with ushort and InterfaceInformation. Its
      // trampoline forwards the interface index unchanged and wraps the interface data before the
      // call.
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonEntityRedundantInterfaceOnline);
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonEntityRedundantInterfaceOffline);
      if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateObserver_6(SwigDirectorMethodonEntityCapabilitiesChanged);
      // onEntityAssociationIDChanged here (slot 7, two parameters) and onAssociationIDChanged at
      // slot 39 (three parameters) are separate handlers. The name test is exact, so overriding
      // one never connects the other's slot.
      if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateObserver_7(SwigDirectorMethodonEntityAssociationIDChanged);
      // Slot 8 ends with a byte parameter, and its trampoline passes grandMasterDomain through as
      // that byte without conversion.
      if (SwigDerivedClassHasMethod("onGptpChanged", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateObserver_8(SwigDirectorMethodonGptpChanged);
      if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateObserver_9(SwigDirectorMethodonUnsolicitedRegistrationChanged);
      if (SwigDerivedClassHasMethod("onCompatibilityChanged", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateObserver_10(SwigDirectorMethodonCompatibilityChanged);
      if (SwigDerivedClassHasMethod("onIdentificationStarted", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateObserver_11(SwigDirectorMethodonIdentificationStarted);
      if (SwigDerivedClassHasMethod("onIdentificationStopped", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateObserver_12(SwigDirectorMethodonIdentificationStopped);
      // Slot 13 is the only connection slot with five parameters, because changedByOther is
      // appended after the connection info. Slot 14 below takes four and has no such flag.
      if (SwigDerivedClassHasMethod("onStreamInputConnectionChanged", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateObserver_13(SwigDirectorMethodonStreamInputConnectionChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputConnectionsChanged", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateObserver_14(SwigDirectorMethodonStreamOutputConnectionsChanged);
      if (SwigDerivedClassHasMethod("onChannelInputConnectionChanged", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateObserver_15(SwigDirectorMethodonChannelInputConnectionChanged);
      if (SwigDerivedClassHasMethod("onAcquireStateChanged", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateObserver_16(SwigDirectorMethodonAcquireStateChanged);
      if (SwigDerivedClassHasMethod("onLockStateChanged", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateObserver_17(SwigDirectorMethodonLockStateChanged);
      if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateObserver_18(SwigDirectorMethodonStreamInputFormatChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateObserver_19(SwigDirectorMethodonStreamOutputFormatChanged);
      if (SwigDerivedClassHasMethod("onStreamInputDynamicInfoChanged", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateObserver_20(SwigDirectorMethodonStreamInputDynamicInfoChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputDynamicInfoChanged", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateObserver_21(SwigDirectorMethodonStreamOutputDynamicInfoChanged);
      // Slots 22 through 38 handle name changes. From slot 25 onward their type arrays are
      // identical, (Controller, ControlledEntity, ushort, ushort, AvdeccFixedString), so in that
      // range the handler name is the only thing that picks the slot.
      if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateObserver_22(SwigDirectorMethodonEntityNameChanged);
      if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateObserver_23(SwigDirectorMethodonEntityGroupNameChanged);
      if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateObserver_24(SwigDirectorMethodonConfigurationNameChanged);
      if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateObserver_25(SwigDirectorMethodonAudioUnitNameChanged);
      if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateObserver_26(SwigDirectorMethodonStreamInputNameChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateObserver_27(SwigDirectorMethodonStreamOutputNameChanged);
      if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateObserver_28(SwigDirectorMethodonJackInputNameChanged);
      if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateObserver_29(SwigDirectorMethodonJackOutputNameChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateObserver_30(SwigDirectorMethodonAvbInterfaceNameChanged);
      if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateObserver_31(SwigDirectorMethodonClockSourceNameChanged);
      if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateObserver_32(SwigDirectorMethodonMemoryObjectNameChanged);
      if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateObserver_33(SwigDirectorMethodonAudioClusterNameChanged);
      if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateObserver_34(SwigDirectorMethodonControlNameChanged);
      if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateObserver_35(SwigDirectorMethodonClockDomainNameChanged);
      if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateObserver_36(SwigDirectorMethodonTimingNameChanged);
      if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateObserver_37(SwigDirectorMethodonPtpInstanceNameChanged);
      if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateObserver_38(SwigDirectorMethodonPtpPortNameChanged);
      if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateObserver_39(SwigDirectorMethodonAssociationIDChanged);
      // Slot 40 pairs a ushort with SamplingRate, and its trampoline wraps the rate with ownership
      // true, unlike most model wrappers in this file.
      if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateObserver_40(SwigDirectorMethodonAudioUnitSamplingRateChanged);
      if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateObserver_41(SwigDirectorMethodonClockSourceChanged);
      if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateObserver_42(SwigDirectorMethodonControlValuesChanged);
      if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateObserver_43(SwigDirectorMethodonStreamInputStarted);
      if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateObserver_44(SwigDirectorMethodonStreamOutputStarted);
      if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateObserver_45(SwigDirectorMethodonStreamInputStopped);
      if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateObserver_46(SwigDirectorMethodonStreamOutputStopped);
      if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateObserver_47(SwigDirectorMethodonAvbInterfaceInfoChanged);
      if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateObserver_48(SwigDirectorMethodonAsPathChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceLinkStatusChanged", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateObserver_49(SwigDirectorMethodonAvbInterfaceLinkStatusChanged);
      // Slots 50 through 54 each end in a different counters type, so an override written for one
      // counters type never matches a neighbouring slot.
      if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateObserver_50(SwigDirectorMethodonEntityCountersChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateObserver_51(SwigDirectorMethodonAvbInterfaceCountersChanged);
      if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateObserver_52(SwigDirectorMethodonClockDomainCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateObserver_53(SwigDirectorMethodonStreamInputCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateObserver_54(SwigDirectorMethodonStreamOutputCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputSignalPresenceChanged", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateObserver_55(SwigDirectorMethodonStreamOutputSignalPresenceChanged);
      if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateObserver_56(SwigDirectorMethodonMemoryObjectLengthChanged);
      if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateObserver_57(SwigDirectorMethodonStreamPortInputAudioMappingsChanged);
      if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateObserver_58(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
      // Slots 59 and 60 share their first five parameter types and differ only in the last one:
      // float for progress, bool for completion.
      if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateObserver_59(SwigDirectorMethodonOperationProgress);
      if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateObserver_60(SwigDirectorMethodonOperationCompleted);
      if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateObserver_61(SwigDirectorMethodonMediaClockChainChanged);
      // Slot 62 expects a nanoseconds wrapper as its last parameter, and slot 68 below expects
      // milliseconds. The reflection test treats these as distinct types.
      if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateObserver_62(SwigDirectorMethodonMaxTransitTimeChanged);
      if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateObserver_63(SwigDirectorMethodonSystemUniqueIDChanged);
      if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateObserver_64(SwigDirectorMethodonMediaClockReferenceInfoChanged);
      // Slots 65 through 72 all compare against (Controller, ControlledEntity, ulong), except slot
      // 68, which uses milliseconds. For those seven slots the name alone decides the match.
      if (SwigDerivedClassHasMethod("onAecpRetryCounterChanged", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateObserver_65(SwigDirectorMethodonAecpRetryCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpTimeoutCounterChanged", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateObserver_66(SwigDirectorMethodonAecpTimeoutCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpUnexpectedResponseCounterChanged", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateObserver_67(SwigDirectorMethodonAecpUnexpectedResponseCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpResponseAverageTimeChanged", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateObserver_68(SwigDirectorMethodonAecpResponseAverageTimeChanged);
      if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedCounterChanged", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateObserver_69(SwigDirectorMethodonGalrilorAecpUnsolicitedCounterChanged);
      if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedLossCounterChanged", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateObserver_70(SwigDirectorMethodonGalrilorAecpUnsolicitedLossCounterChanged);
      if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedCounterChanged", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateObserver_71(SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged);
      if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedLossCounterChanged", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateObserver_72(SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged);
      // This is the final check, slot 73. Once it runs, every swigDelegate field is either bound
      // to its trampoline or still null, and that is the state the connect call below sends to
      // native code.
      if (SwigDerivedClassHasMethod("onDiagnosticsChanged", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateObserver_73(SwigDirectorMethodonDiagnosticsChanged);
      // The argument order must match the native director's slot order exactly, slot 0 through 73.
      // Inserting, removing or reordering a callback here without changing the native signature to
      // match would route events to the wrong handler. The delegate fields keep the delegates
      // reachable for as long as the observer lives, which native code relies on when it calls
      // back later.
      avdeccControllerPINVOKE.talvoto_controller_Controller_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73);
    }
  
    /// <summary>
    /// Reports whether the runtime type overrides the named virtual method with exactly the given
    /// parameter types. A method with the same name but a different parameter count or different
    /// types does not count, so an overload with a similar name never turns on a native callback.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // GetType() returns the most derived type, so overrides declared anywhere below Observer in
      // the hierarchy are found. Both public and non-public instance methods are searched because
      // an override may be declared with either visibility.
      foreach (System.Reflection.MethodInfo methodInfo in this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)) {
        // Names are compared with string equality, which is exact and case-sensitive, so a method
        // named OnEntityOnline would not match onEntityOnline. The DeclaringType null test guards
        // the later DeclaringType and IsSubclassOf uses.
        if ((methodInfo.DeclaringType != null) && (methodInfo.Name == methodName)) {
          // Parameter info is read only after the name matches, so methods with other names skip
          // this step entirely.
          System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
          // The parameter count is compared first, so the per-parameter loop only runs on
          // candidates of matching arity and cannot index past either array.
          if (parameters.Length == methodTypes.Length) {
            // parametersEqual starts true and only the loop below can clear it. Because the
            // lengths already match, each index from 0 to Length - 1 is compared against the same
            // position in methodTypes.
            bool parametersEqual = true;
            for (int i = 0; i < parameters.Length; ++i) {
              // Types must match exactly. A parameter that is only assignable, such as a base
              // class or an interface, counts as a mismatch.
              if (parameters[i].ParameterType != methodTypes[i]) {
                // A single mismatch decides the result, so the flag is cleared and the loop stops
                // at the first differing position. For example, comparing (Controller,
                // ControlledEntity, int) against swigMethodTypes1 stops at index 2.
                parametersEqual = false;
                break;
              }
            }
            // GetBaseDefinition returns the first declaration of a virtual method. If the
            // declaring type equals that base declaration's type, the method is the inherited
            // default and not an override, so its native callback stays unconnected. A method
            // hidden with 'new' is not virtual in the override chain, so it is rejected here.
            // IsSubclassOf excludes Observer itself, so the base class alone connects nothing.
            if ((parametersEqual) && (methodInfo.IsVirtual) && (methodInfo.DeclaringType.IsSubclassOf(typeof(Observer))) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)) {
              // Returns on the first candidate that passes every clause. For an override of
              // onEntityOnline in a class derived from Observer, DeclaringType is that subclass
              // while GetBaseDefinition points back to Observer, so the last clause holds and slot
              // 2 is connected.
              return true;
            }
          }
        }
      }
      // False means no override with this exact signature exists, and the matching delegate slot
      // is passed as null.
      return false;
    }
  

    /// <summary>
    /// Each trampoline follows the same rule: a zero native pointer becomes a null managed
    /// reference, and any other pointer is wrapped with ownership false. The wrapper therefore
    /// never frees the native controller or entity, and disposing it leaves the native object
    /// intact. The wrapper only borrows the pointer, so a handler should not keep it after the
    /// callback returns.
    /// </summary>
    private void SwigDirectorMethodonTransportError(System.IntPtr controller) {
      // The handler receives only the wrapper. A zero controller pointer reaches onTransportError
      // as null, so a handler that dereferences its argument has to test for null first.
      onTransportError((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false));
    }

    /// <summary>
    /// The error arrives as a plain int and is cast to the enum unchecked. A value the enum does
    /// not name still reaches the handler as an undefined enum value, without throwing.
    /// </summary>
    private void SwigDirectorMethodonEntityQueryError(System.IntPtr controller, System.IntPtr entity, int error) {
      // Each argument is converted independently, so one of controller or entity can be null while
      // the other is a live wrapper.
      onEntityQueryError((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (Controller.QueryCommandError)error);
    }

    /// <summary>
    /// Target of swigDelegate2. It turns both native pointers into borrowed wrappers, mapping a
    /// zero pointer to null, and calls onEntityOnline.
    /// </summary>
    private void SwigDirectorMethodonEntityOnline(System.IntPtr controller, System.IntPtr entity) {
      onEntityOnline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// Target of swigDelegate3. New wrappers are created on every call, so two callbacks about the
    /// same entity deliver two distinct ControlledEntity objects, and reference equality cannot
    /// identify an entity.
    /// </summary>
    private void SwigDirectorMethodonEntityOffline(System.IntPtr controller, System.IntPtr entity) {
      onEntityOffline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// The interface information wrapper is built without a zero-pointer check. Unlike controller
    /// and entity, a zero pointer here produces a non-null wrapper and does not become null.
    /// </summary>
    private void SwigDirectorMethodonEntityRedundantInterfaceOnline(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr interfaceInfo) {
      onEntityRedundantInterfaceOnline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.Entity.InterfaceInformation(interfaceInfo, false));
    }

    /// <summary>
    /// avbInterfaceIndex is a ushort forwarded as received. Unlike the online variant, this slot
    /// wraps no interface information.
    /// </summary>
    private void SwigDirectorMethodonEntityRedundantInterfaceOffline(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex) {
      onEntityRedundantInterfaceOffline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex);
    }

    /// <summary>
    /// Only controller and entity cross this boundary. The handler gets no value describing the new
    /// capabilities from this trampoline.
    /// </summary>
    private void SwigDirectorMethodonEntityCapabilitiesChanged(System.IntPtr controller, System.IntPtr entity) {
      onEntityCapabilitiesChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// Passes controller and entity only. The association ID itself is not forwarded by this slot,
    /// unlike onAssociationIDChanged, which receives it as an owned UniqueIdentifier.
    /// </summary>
    private void SwigDirectorMethodonEntityAssociationIDChanged(System.IntPtr controller, System.IntPtr entity) {
      onEntityAssociationIDChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// The grandmaster ID is wrapped with ownership true, so the managed wrapper frees that native
    /// value when it is disposed or finalized. This differs from the borrowed controller and entity
    /// pointers and lets the handler keep the ID after returning.
    /// </summary>
    private void SwigDirectorMethodonGptpChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr grandMasterID, byte grandMasterDomain) {
      onGptpChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.UniqueIdentifier(grandMasterID, true), grandMasterDomain);
    }

    /// <summary>
    /// isSubscribed and triggeredByEntity are marshalled as bools and forwarded in that order, so
    /// swapping them in the handler's reading changes their meaning without any type error.
    /// </summary>
    private void SwigDirectorMethodonUnsolicitedRegistrationChanged(System.IntPtr controller, System.IntPtr entity, bool isSubscribed, bool triggeredByEntity) {
      onUnsolicitedRegistrationChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), isSubscribed, triggeredByEntity);
    }

    /// <summary>
    /// The compatibility flags are wrapped as owned (true) and the Calvetro version as borrowed
    /// (false). Only the flags wrapper outlives the callback safely.
    /// </summary>
    private void SwigDirectorMethodonCompatibilityChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr compatibilityFlags, System.IntPtr calvetroCompatibleVersion) {
      onCompatibilityChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::CompatibilityFlags(compatibilityFlags, true), new global::la.avdecc.entity.model.CalvetroVersion(calvetroCompatibleVersion, false));
    }

    /// <summary>
    /// Target of swigDelegate11. It carries only controller and entity, mapping a zero pointer to
    /// null.
    /// </summary>
    private void SwigDirectorMethodonIdentificationStarted(System.IntPtr controller, System.IntPtr entity) {
      onIdentificationStarted((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// Target of swigDelegate12, the counterpart of the started event, with the same two converted
    /// arguments.
    /// </summary>
    private void SwigDirectorMethodonIdentificationStopped(System.IntPtr controller, System.IntPtr entity) {
      onIdentificationStopped((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// The connection info is borrowed (false), and changedByOther is passed through unchanged. A
    /// handler that needs the info later has to copy its contents while the callback is running.
    /// </summary>
    private void SwigDirectorMethodonStreamInputConnectionChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info, bool changedByOther) {
      onStreamInputConnectionChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamInputConnectionInfo(info, false), changedByOther);
    }

    /// <summary>
    /// The connection set is borrowed, not copied by this layer. Its contents are only valid while
    /// the callback runs.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputConnectionsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr connections) {
      onStreamOutputConnectionsChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::StreamIdentificationSet(connections, false));
    }

    /// <summary>
    /// Both identifications are borrowed wrappers with no zero-pointer check, so a null native
    /// pointer still yields non-null wrappers.
    /// </summary>
    private void SwigDirectorMethodonChannelInputConnectionChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr clusterIdentification, System.IntPtr channelIdentification) {
      onChannelInputConnectionChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new la.avdecc.controller.model.ClusterIdentification(clusterIdentification, false), new global::la.avdecc.controller.model.ChannelIdentification(channelIdentification, false));
    }

    /// <summary>
    /// The acquire state is cast from int without range checking, and the owning entity ID is
    /// wrapped as owned (true) so the handler may retain it.
    /// </summary>
    private void SwigDirectorMethodonAcquireStateChanged(System.IntPtr controller, System.IntPtr entity, int acquireState, System.IntPtr owningEntity) {
      onAcquireStateChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (la.avdecc.controller.model.AcquireState)acquireState, new global::la.avdecc.UniqueIdentifier(owningEntity, true));
    }

    /// <summary>
    /// The same pattern as the acquire state: an unchecked enum cast and an owned locking entity
    /// ID.
    /// </summary>
    private void SwigDirectorMethodonLockStateChanged(System.IntPtr controller, System.IntPtr entity, int lockState, System.IntPtr lockingEntity) {
      onLockStateChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (la.avdecc.controller.model.LockState)lockState, new global::la.avdecc.UniqueIdentifier(lockingEntity, true));
    }

    /// <summary>
    /// The stream format is owned (true), so it may be stored beyond the callback.
    /// </summary>
    private void SwigDirectorMethodonStreamInputFormatChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr streamFormat) {
      onStreamInputFormatChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true));
    }

    /// <summary>
    /// The output format is owned (true), the same as the input format.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputFormatChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr streamFormat) {
      onStreamOutputFormatChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true));
    }

    /// <summary>
    /// The dynamic info is borrowed (false). Read it only during the callback.
    /// </summary>
    private void SwigDirectorMethodonStreamInputDynamicInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info) {
      onStreamInputDynamicInfoChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamDynamicInfo(info, false));
    }

    /// <summary>
    /// Mirrors the input variant: the StreamDynamicInfo wrapper is borrowed and the stream index is
    /// forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputDynamicInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info) {
      onStreamOutputDynamicInfoChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamDynamicInfo(info, false));
    }

    /// <summary>
    /// The name wrappers here and below are borrowed (false). Copy the string out if it has to
    /// outlive the callback.
    /// </summary>
    private void SwigDirectorMethodonEntityNameChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr entityName) {
      onEntityNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.entity.model.AvdeccFixedString(entityName, false));
    }

    /// <summary>
    /// The group name arrives as a borrowed AvdeccFixedString, the same way the entity name does in
    /// slot 22.
    /// </summary>
    private void SwigDirectorMethodonEntityGroupNameChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr entityGroupName) {
      onEntityGroupNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.entity.model.AvdeccFixedString(entityGroupName, false));
    }

    /// <summary>
    /// configurationIndex is passed unchanged as the raw native index.
    /// </summary>
    private void SwigDirectorMethodonConfigurationNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, System.IntPtr configurationName) {
      onConfigurationNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, new global::la.avdecc.entity.model.AvdeccFixedString(configurationName, false));
    }

    /// <summary>
    /// Configuration and audio unit indices are passed through unchanged. The name is borrowed.
    /// </summary>
    private void SwigDirectorMethodonAudioUnitNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort audioUnitIndex, System.IntPtr audioUnitName) {
      onAudioUnitNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, audioUnitIndex, new global::la.avdecc.entity.model.AvdeccFixedString(audioUnitName, false));
    }

    /// <summary>
    /// The stream name is borrowed. The indices are the raw native values.
    /// </summary>
    private void SwigDirectorMethodonStreamInputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort streamIndex, System.IntPtr streamName) {
      onStreamInputNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, streamIndex, new global::la.avdecc.entity.model.AvdeccFixedString(streamName, false));
    }

    /// <summary>
    /// The same as the input variant: borrowed name, raw indices.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort streamIndex, System.IntPtr streamName) {
      onStreamOutputNameChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, streamIndex, new global::la.avdecc.entity.model.AvdeccFixedString(streamName, false));
    }

    /// <summary>
    /// Pairs this object with the native observer pointer. HandleRef keeps the managed object
    /// reachable while a P/Invoke call that receives it is running. Dispose replaces it with a zero
    /// handle, and getCPtr then returns that zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// swigDelegate0 through swigDelegate73 are assigned only in SwigDirectorConnect. Each stays
    /// null unless its override check passed, and the number in the name is the argument position
    /// the native connect call receives it in.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;
    private SwigDelegateObserver_6 swigDelegate6;
    private SwigDelegateObserver_7 swigDelegate7;
    private SwigDelegateObserver_8 swigDelegate8;
    private SwigDelegateObserver_9 swigDelegate9;
    private SwigDelegateObserver_10 swigDelegate10;
    private SwigDelegateObserver_11 swigDelegate11;
    private SwigDelegateObserver_12 swigDelegate12;
    private SwigDelegateObserver_13 swigDelegate13;
    private SwigDelegateObserver_14 swigDelegate14;
    private SwigDelegateObserver_15 swigDelegate15;
    private SwigDelegateObserver_16 swigDelegate16;
    private SwigDelegateObserver_17 swigDelegate17;
    private SwigDelegateObserver_18 swigDelegate18;
    private SwigDelegateObserver_19 swigDelegate19;
    private SwigDelegateObserver_20 swigDelegate20;
    private SwigDelegateObserver_21 swigDelegate21;
    private SwigDelegateObserver_22 swigDelegate22;
    private SwigDelegateObserver_23 swigDelegate23;
    private SwigDelegateObserver_24 swigDelegate24;
    private SwigDelegateObserver_25 swigDelegate25;
    private SwigDelegateObserver_26 swigDelegate26;
    private SwigDelegateObserver_27 swigDelegate27;
    private SwigDelegateObserver_28 swigDelegate28;
    private SwigDelegateObserver_29 swigDelegate29;
    private SwigDelegateObserver_30 swigDelegate30;
    private SwigDelegateObserver_31 swigDelegate31;
    private SwigDelegateObserver_32 swigDelegate32;
    private SwigDelegateObserver_33 swigDelegate33;
    private SwigDelegateObserver_34 swigDelegate34;
    private SwigDelegateObserver_35 swigDelegate35;
    private SwigDelegateObserver_36 swigDelegate36;
    private SwigDelegateObserver_37 swigDelegate37;
    private SwigDelegateObserver_38 swigDelegate38;
    private SwigDelegateObserver_39 swigDelegate39;
    private SwigDelegateObserver_40 swigDelegate40;
    private SwigDelegateObserver_41 swigDelegate41;
    private SwigDelegateObserver_42 swigDelegate42;
    private SwigDelegateObserver_43 swigDelegate43;
    private SwigDelegateObserver_44 swigDelegate44;
    private SwigDelegateObserver_45 swigDelegate45;
    private SwigDelegateObserver_46 swigDelegate46;
    private SwigDelegateObserver_47 swigDelegate47;
    private SwigDelegateObserver_48 swigDelegate48;
    private SwigDelegateObserver_49 swigDelegate49;
    private SwigDelegateObserver_50 swigDelegate50;
    private SwigDelegateObserver_51 swigDelegate51;
    private SwigDelegateObserver_52 swigDelegate52;
    private SwigDelegateObserver_53 swigDelegate53;
    private SwigDelegateObserver_54 swigDelegate54;
    private SwigDelegateObserver_55 swigDelegate55;
    private SwigDelegateObserver_56 swigDelegate56;
    private SwigDelegateObserver_57 swigDelegate57;
    private SwigDelegateObserver_58 swigDelegate58;
    private SwigDelegateObserver_59 swigDelegate59;
    private SwigDelegateObserver_60 swigDelegate60;
    private SwigDelegateObserver_61 swigDelegate61;
    private SwigDelegateObserver_62 swigDelegate62;
    private SwigDelegateObserver_63 swigDelegate63;
    private SwigDelegateObserver_64 swigDelegate64;
    private SwigDelegateObserver_65 swigDelegate65;
    private SwigDelegateObserver_66 swigDelegate66;
    private SwigDelegateObserver_67 swigDelegate67;
    private SwigDelegateObserver_68 swigDelegate68;
    private SwigDelegateObserver_69 swigDelegate69;
    private SwigDelegateObserver_70 swigDelegate70;
    private SwigDelegateObserver_71 swigDelegate71;
    private SwigDelegateObserver_72 swigDelegate72;
    /// <summary>
    /// Final slot, paired with swigMethodTypes73 and SwigDirectorMethodonDiagnosticsChanged.
    /// </summary>
    private SwigDelegateObserver_73 swigDelegate73;

    /// <summary>
    /// EditorBrowsable Never hides this constructor from IDE completion lists but does not restrict
    /// which code can call it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Observer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_Controller_Observer_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base class receives the pointer after
      // talvoto_controller_Controller_Observer_SWIGUpcast, while this field keeps it as passed in.
      // Both native calls in this class, connect and delete, use swigCPtr.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hidden from completion lists like the constructor. It is static so it can accept null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Observer obj) {
      // A null observer yields a HandleRef over IntPtr.Zero instead of throwing. A disposed
      // observer also yields a zero handle, because Dispose resets swigCPtr.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The body runs under a lock on this object, so two concurrent Dispose calls cannot both pass
    /// the ownership test and delete the native observer twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means an earlier Dispose already ran, so a repeat call skips straight to
        // the base Dispose.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call. If that call throws, the handle is still
            // non-zero, and a later Dispose skips the delete and only resets the handle.
            swigCMemOwn = false;
            // Deletes the native observer only when cMemoryOwn was true at construction. A wrapper
            // built with false just drops its pointer.
            avdeccControllerPINVOKE.delete_talvoto_controller_Controller_Observer(swigCPtr);
          }
          // Resetting the handle inside the lock makes getCPtr and the zero test above see a
          // disposed state from here on.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose runs on every call, including repeat calls that skipped the native
        // delete, and always inside the same lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Declared abstract, so any non-abstract subclass must override it. SwigDerivedClassHasMethod
    /// then finds that override against swigMethodTypes0, and slot 0 is connected for such an
    /// instance.
    /// </summary>
    public abstract void onTransportError(global::la.avdecc.controller.Controller arg0);
    /// <summary>
    /// arg2 comes from an unchecked int cast, so it can hold a number with no named member. A
    /// switch over it needs a default branch to handle that case.
    /// </summary>
    public abstract void onEntityQueryError(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.controller.Controller.QueryCommandError arg2);
    public abstract void onEntityOnline(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    public abstract void onEntityOffline(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    public abstract void onEntityRedundantInterfaceOnline(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.Entity.InterfaceInformation arg3);
    public abstract void onEntityRedundantInterfaceOffline(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onEntityCapabilitiesChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    public abstract void onEntityAssociationIDChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    /// <summary>
    /// arg3 is an owned UniqueIdentifier, so the handler may keep it. arg4 is the raw domain byte
    /// in the range 0 to 255.
    /// </summary>
    public abstract void onGptpChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.UniqueIdentifier arg3, byte arg4);
    public abstract void onUnsolicitedRegistrationChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, bool arg2, bool arg3);
    public abstract void onCompatibilityChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::CompatibilityFlags arg2, global::la.avdecc.entity.model.CalvetroVersion arg3);
    public abstract void onIdentificationStarted(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    public abstract void onIdentificationStopped(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1);
    /// <summary>
    /// arg4 is the changedByOther flag exactly as native code supplied it. arg3 is borrowed and has
    /// to be read before returning.
    /// </summary>
    public abstract void onStreamInputConnectionChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamInputConnectionInfo arg3, bool arg4);
    public abstract void onStreamOutputConnectionsChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::StreamIdentificationSet arg3);
    public abstract void onChannelInputConnectionChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.controller.model.ClusterIdentification arg2, global::la.avdecc.controller.model.ChannelIdentification arg3);
    /// <summary>
    /// arg2 comes from an unchecked int cast, and arg3 is owned, so the owning entity ID can be
    /// stored.
    /// </summary>
    public abstract void onAcquireStateChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.controller.model.AcquireState arg2, global::la.avdecc.UniqueIdentifier arg3);
    /// <summary>
    /// The same shape as the acquire handler. The lock state may be an unnamed enum value, and arg3
    /// can be kept after returning.
    /// </summary>
    public abstract void onLockStateChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.controller.model.LockState arg2, global::la.avdecc.UniqueIdentifier arg3);
    public abstract void onStreamInputFormatChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamFormat arg3);
    public abstract void onStreamOutputFormatChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamFormat arg3);
    public abstract void onStreamInputDynamicInfoChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamDynamicInfo arg3);
    public abstract void onStreamOutputDynamicInfoChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamDynamicInfo arg3);
    public abstract void onEntityNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.entity.model.AvdeccFixedString arg2);
    public abstract void onEntityGroupNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.entity.model.AvdeccFixedString arg2);
    public abstract void onConfigurationNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.AvdeccFixedString arg3);
    public abstract void onAudioUnitNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onStreamInputNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onStreamOutputNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onJackInputNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onJackOutputNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onAvbInterfaceNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onClockSourceNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onMemoryObjectNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onAudioClusterNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onControlNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onClockDomainNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onTimingNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onPtpInstanceNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    public abstract void onPtpPortNameChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, global::la.avdecc.entity.model.AvdeccFixedString arg4);
    /// <summary>
    /// arg2 is wrapped with ownership true by its trampoline, so the handler may keep the
    /// association ID after returning.
    /// </summary>
    public abstract void onAssociationIDChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.UniqueIdentifier arg2);
    /// <summary>
    /// arg3 is the one model wrapper among the indexed handlers that arrives owned. Stream and
    /// control data in nearby handlers are borrowed.
    /// </summary>
    public abstract void onAudioUnitSamplingRateChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.SamplingRate arg3);
    /// <summary>
    /// arg2 is the clock domain index and arg3 the clock source index. Both are ushort, so an
    /// override that reads them in the opposite order still matches the exact type test.
    /// </summary>
    public abstract void onClockSourceChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3);
    public abstract void onControlValuesChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.ControlValues arg3);
    public abstract void onStreamInputStarted(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onStreamOutputStarted(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onStreamInputStopped(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onStreamOutputStopped(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onAvbInterfaceInfoChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.AvbInterfaceInfo arg3);
    public abstract void onAsPathChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.AsPath arg3);
    /// <summary>
    /// arg3 is cast from int without range checking, so values outside the named link states can
    /// arrive.
    /// </summary>
    public abstract void onAvbInterfaceLinkStatusChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.controller.ControlledEntity.InterfaceLinkStatus arg3);
    public abstract void onEntityCountersChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::EntityCounters arg2);
    public abstract void onAvbInterfaceCountersChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::AvbInterfaceCounters arg3);
    public abstract void onClockDomainCountersChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::ClockDomainCounters arg3);
    public abstract void onStreamInputCountersChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::StreamInputCounters arg3);
    public abstract void onStreamOutputCountersChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.StreamOutputCounters arg3);
    /// <summary>
    /// arg3 is the raw ulong that native code supplied. This layer applies no conversion or masking
    /// to it.
    /// </summary>
    public abstract void onStreamOutputSignalPresenceChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ulong arg3);
    /// <summary>
    /// arg2 is the configuration index, arg3 the memory object index, and arg4 the new length as an
    /// unconverted ulong.
    /// </summary>
    public abstract void onMemoryObjectLengthChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, ulong arg4);
    public abstract void onStreamPortInputAudioMappingsChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    public abstract void onStreamPortOutputAudioMappingsChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2);
    /// <summary>
    /// arg2 comes from an unchecked int cast. arg5 is the float percentComplete passed through with
    /// no clamping by this layer.
    /// </summary>
    public abstract void onOperationProgress(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, float arg5);
    /// <summary>
    /// arg5 carries the native failed flag, so true means the operation failed and false means it
    /// succeeded.
    /// </summary>
    public abstract void onOperationCompleted(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, bool arg5);
    public abstract void onMediaClockChainChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.controller.model.MediaClockChainDeque arg3);
    /// <summary>
    /// arg3 is an owned nanoseconds wrapper and may be stored beyond the callback.
    /// </summary>
    public abstract void onMaxTransitTimeChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::std.chrono.nanoseconds arg3);
    /// <summary>
    /// The two values differ in lifetime: arg2 is owned and can be kept, while arg3 is a borrowed
    /// name that has to be copied if it is needed later.
    /// </summary>
    public abstract void onSystemUniqueIDChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.UniqueIdentifier arg2, global::la.avdecc.entity.model.AvdeccFixedString arg3);
    public abstract void onMediaClockReferenceInfoChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ushort arg2, global::la.avdecc.entity.model.MediaClockReferenceInfo arg3);
    public abstract void onAecpRetryCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    public abstract void onAecpTimeoutCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    public abstract void onAecpUnexpectedResponseCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    /// <summary>
    /// arg2 is an owned milliseconds wrapper, the only owned value among the AECP counter handlers.
    /// </summary>
    public abstract void onAecpResponseAverageTimeChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::std.chrono.milliseconds arg2);
    public abstract void onGalrilorAecpUnsolicitedCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    public abstract void onGalrilorAecpUnsolicitedLossCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    public abstract void onMvuAecpUnsolicitedCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    public abstract void onMvuAecpUnsolicitedLossCounterChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, ulong arg2);
    /// <summary>
    /// arg2 is borrowed, so a handler should read what it needs from the diagnostics before
    /// returning.
    /// </summary>
    public abstract void onDiagnosticsChanged(global::la.avdecc.controller.Controller arg0, global::la.avdecc.controller.ControlledEntity arg1, global::la.avdecc.controller.ControlledEntity.Diagnostics arg2);

    /// <summary>
    /// Target of swigDelegate28. The configuration index and jack index pass through as ushort
    /// values, and the jack name is borrowed.
    /// </summary>
    private void SwigDirectorMethodonJackInputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort jackIndex, System.IntPtr jackName) {
      onJackInputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, jackIndex, new global::la.avdecc.entity.model.AvdeccFixedString(jackName, false));
    }

    /// <summary>
    /// Output counterpart of the jack input trampoline, with the same borrowed name and raw
    /// indices.
    /// </summary>
    private void SwigDirectorMethodonJackOutputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort jackIndex, System.IntPtr jackName) {
      onJackOutputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, jackIndex, new global::la.avdecc.entity.model.AvdeccFixedString(jackName, false));
    }

    /// <summary>
    /// Forwards the configuration and AVB interface indices unchanged. The name wrapper is
    /// borrowed, so its contents are valid only during the call.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort avbInterfaceIndex, System.IntPtr avbInterfaceName) {
      onAvbInterfaceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, avbInterfaceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(avbInterfaceName, false));
    }

    /// <summary>
    /// Target of swigDelegate31. The clock source name is borrowed, and both indices are forwarded
    /// as received.
    /// </summary>
    private void SwigDirectorMethodonClockSourceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort clockSourceIndex, System.IntPtr clockSourceName) {
      onClockSourceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, clockSourceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(clockSourceName, false));
    }

    /// <summary>
    /// The memory object name arrives borrowed. memoryObjectIndex is the same kind of ushort index
    /// that slot 56 later pairs with a length.
    /// </summary>
    private void SwigDirectorMethodonMemoryObjectNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, System.IntPtr memoryObjectName) {
      onMemoryObjectNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, memoryObjectIndex, new global::la.avdecc.entity.model.AvdeccFixedString(memoryObjectName, false));
    }

    /// <summary>
    /// Target of swigDelegate33. The audio cluster name is borrowed, and the two indices are passed
    /// through.
    /// </summary>
    private void SwigDirectorMethodonAudioClusterNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort audioClusterIndex, System.IntPtr audioClusterName) {
      onAudioClusterNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, audioClusterIndex, new global::la.avdecc.entity.model.AvdeccFixedString(audioClusterName, false));
    }

    /// <summary>
    /// Target of swigDelegate34. The control name is borrowed, and controlIndex is the raw native
    /// index, the same kind that slot 42 uses for values.
    /// </summary>
    private void SwigDirectorMethodonControlNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort controlIndex, System.IntPtr controlName) {
      onControlNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, controlIndex, new global::la.avdecc.entity.model.AvdeccFixedString(controlName, false));
    }

    /// <summary>
    /// Target of swigDelegate35. The clock domain name is borrowed, and both ushort indices are
    /// forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodonClockDomainNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort clockDomainIndex, System.IntPtr clockDomainName) {
      onClockDomainNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, clockDomainIndex, new global::la.avdecc.entity.model.AvdeccFixedString(clockDomainName, false));
    }

    /// <summary>
    /// Target of swigDelegate36. The timing name wrapper is borrowed, and the indices pass through.
    /// </summary>
    private void SwigDirectorMethodonTimingNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort timingIndex, System.IntPtr timingName) {
      onTimingNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, timingIndex, new global::la.avdecc.entity.model.AvdeccFixedString(timingName, false));
    }

    /// <summary>
    /// Target of swigDelegate37. The PTP instance name is borrowed, and the two indices are
    /// forwarded as received.
    /// </summary>
    private void SwigDirectorMethodonPtpInstanceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort ptpInstanceIndex, System.IntPtr ptpInstanceName) {
      onPtpInstanceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, ptpInstanceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(ptpInstanceName, false));
    }

    /// <summary>
    /// Target of swigDelegate38, the last name-change slot. The PTP port name is borrowed, and the
    /// indices are raw.
    /// </summary>
    private void SwigDirectorMethodonPtpPortNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort ptpPortIndex, System.IntPtr ptpPortName) {
      onPtpPortNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, ptpPortIndex, new global::la.avdecc.entity.model.AvdeccFixedString(ptpPortName, false));
    }

    /// <summary>
    /// The association ID is wrapped with ownership true, so the handler receives a value it may
    /// keep, unlike the borrowed entity wrapper.
    /// </summary>
    private void SwigDirectorMethodonAssociationIDChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr associationID) {
      onAssociationIDChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.UniqueIdentifier(associationID, true));
    }

    /// <summary>
    /// The sampling rate is wrapped with ownership true, so the handler may store it after
    /// returning. audioUnitIndex is forwarded unchanged.
    /// </summary>
    private void SwigDirectorMethodonAudioUnitSamplingRateChanged(System.IntPtr controller, System.IntPtr entity, ushort audioUnitIndex, System.IntPtr samplingRate) {
      onAudioUnitSamplingRateChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), audioUnitIndex, new global::la.avdecc.entity.model.SamplingRate(samplingRate, true));
    }

    /// <summary>
    /// No wrapper is built beyond controller and entity. The clock domain index comes first and the
    /// clock source index second.
    /// </summary>
    private void SwigDirectorMethodonClockSourceChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, ushort clockSourceIndex) {
      onClockSourceChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, clockSourceIndex);
    }

    /// <summary>
    /// ControlValues is borrowed (false), so control values must be read inside the handler.
    /// </summary>
    private void SwigDirectorMethodonControlValuesChanged(System.IntPtr controller, System.IntPtr entity, ushort controlIndex, System.IntPtr controlValues) {
      onControlValuesChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), controlIndex, new global::la.avdecc.entity.model.ControlValues(controlValues, false));
    }

    /// <summary>
    /// Only the stream index crosses besides controller and entity. The three trampolines that
    /// follow use the same shape.
    /// </summary>
    private void SwigDirectorMethodonStreamInputStarted(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamInputStarted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Target of swigDelegate44, which is shaped like the input-started trampoline.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputStarted(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamOutputStarted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Target of swigDelegate45. It forwards the stream index unchanged.
    /// </summary>
    private void SwigDirectorMethodonStreamInputStopped(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamInputStopped((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Target of swigDelegate46. It forwards the stream index unchanged.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputStopped(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamOutputStopped((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// AvbInterfaceInfo is borrowed, so the interface info is valid only while the handler runs.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr info) {
      onAvbInterfaceInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.model.AvbInterfaceInfo(info, false));
    }

    /// <summary>
    /// The AsPath wrapper is borrowed (false). Copy its entries out if the handler needs them
    /// later.
    /// </summary>
    private void SwigDirectorMethodonAsPathChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr asPath) {
      onAsPathChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.model.AsPath(asPath, false));
    }

    /// <summary>
    /// linkStatus arrives as int and is cast unchecked to InterfaceLinkStatus, so an unnamed value
    /// reaches the handler without an exception.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceLinkStatusChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, int linkStatus) {
      onAvbInterfaceLinkStatusChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, (global::la.avdecc.controller.ControlledEntity.InterfaceLinkStatus)linkStatus);
    }

    /// <summary>
    /// EntityCounters is a global-namespace type and is wrapped as borrowed. Counter values should
    /// be read during the call.
    /// </summary>
    private void SwigDirectorMethodonEntityCountersChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr counters) {
      onEntityCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::EntityCounters(counters, false));
    }

    /// <summary>
    /// The AVB interface counters are borrowed, and the index identifies which interface they
    /// belong to.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr counters) {
      onAvbInterfaceCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::AvbInterfaceCounters(counters, false));
    }

    /// <summary>
    /// The clock domain counters are borrowed, and clockDomainIndex is passed through as received.
    /// </summary>
    private void SwigDirectorMethodonClockDomainCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr counters) {
      onClockDomainCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::ClockDomainCounters(counters, false));
    }

    /// <summary>
    /// The stream input counters are borrowed. The wrapper type sits in the global namespace,
    /// unlike the output counters below.
    /// </summary>
    private void SwigDirectorMethodonStreamInputCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr counters) {
      onStreamInputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::StreamInputCounters(counters, false));
    }

    /// <summary>
    /// StreamOutputCounters lives under the entity model namespace and is borrowed, like the other
    /// counters.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr counters) {
      onStreamOutputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamOutputCounters(counters, false));
    }

    /// <summary>
    /// signalPresence is a plain ulong copied by value, so the handler may keep it freely.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputSignalPresenceChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, ulong signalPresence) {
      onStreamOutputSignalPresenceChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, signalPresence);
    }

    /// <summary>
    /// Both indices and the ulong length are value types forwarded unchanged. No wrapper besides
    /// controller and entity is created.
    /// </summary>
    private void SwigDirectorMethodonMemoryObjectLengthChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
      onMemoryObjectLengthChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, memoryObjectIndex, length);
    }

    /// <summary>
    /// No mapping data crosses here. Only the stream port index is passed with controller and
    /// entity.
    /// </summary>
    private void SwigDirectorMethodonStreamPortInputAudioMappingsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamPortIndex) {
      onStreamPortInputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamPortIndex);
    }

    /// <summary>
    /// Output counterpart of slot 57. It carries only the stream port index.
    /// </summary>
    private void SwigDirectorMethodonStreamPortOutputAudioMappingsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamPortIndex) {
      onStreamPortOutputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamPortIndex);
    }

    /// <summary>
    /// descriptorType is cast from int without range checking. percentComplete is the float
    /// received from native code.
    /// </summary>
    private void SwigDirectorMethodonOperationProgress(System.IntPtr controller, System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete) {
      onOperationProgress((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, percentComplete);
    }

    /// <summary>
    /// The descriptor type is cast unchecked, and the failed bool is forwarded as received.
    /// </summary>
    private void SwigDirectorMethodonOperationCompleted(System.IntPtr controller, System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, bool failed) {
      onOperationCompleted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, failed);
    }

    /// <summary>
    /// The media clock chain deque is borrowed (false), so its entries are valid only during the
    /// callback.
    /// </summary>
    private void SwigDirectorMethodonMediaClockChainChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr mcChain) {
      onMediaClockChainChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::la.avdecc.controller.model.MediaClockChainDeque(mcChain, false));
    }

    /// <summary>
    /// The transit time is wrapped as an owned nanoseconds value, so it remains usable after the
    /// handler returns.
    /// </summary>
    private void SwigDirectorMethodonMaxTransitTimeChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr maxTransitTime) {
      onMaxTransitTimeChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::std.chrono.nanoseconds(maxTransitTime, true));
    }

    /// <summary>
    /// Mixed ownership in one call: the system unique ID is owned (true) and the system name is
    /// borrowed (false).
    /// </summary>
    private void SwigDirectorMethodonSystemUniqueIDChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr systemUniqueID, System.IntPtr systemName) {
      onSystemUniqueIDChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.UniqueIdentifier(systemUniqueID, true), new global::la.avdecc.entity.model.AvdeccFixedString(systemName, false));
    }

    /// <summary>
    /// MediaClockReferenceInfo is borrowed and has to be read before the handler returns.
    /// </summary>
    private void SwigDirectorMethodonMediaClockReferenceInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr mcrInfo) {
      onMediaClockReferenceInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::la.avdecc.entity.model.MediaClockReferenceInfo(mcrInfo, false));
    }

    /// <summary>
    /// value is a ulong counter copied by value. The remaining counter trampolines follow the same
    /// shape, except slot 68.
    /// </summary>
    private void SwigDirectorMethodonAecpRetryCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpRetryCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate66. It forwards the ulong counter unchanged.
    /// </summary>
    private void SwigDirectorMethodonAecpTimeoutCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpTimeoutCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate67. It forwards the ulong counter unchanged.
    /// </summary>
    private void SwigDirectorMethodonAecpUnexpectedResponseCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpUnexpectedResponseCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Unlike its neighbours, this value is a native pointer, wrapped as an owned milliseconds
    /// object.
    /// </summary>
    private void SwigDirectorMethodonAecpResponseAverageTimeChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr value) {
      onAecpResponseAverageTimeChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::std.chrono.milliseconds(value, true));
    }

    /// <summary>
    /// Target of swigDelegate69. It forwards the ulong value unchanged.
    /// </summary>
    private void SwigDirectorMethodonGalrilorAecpUnsolicitedCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onGalrilorAecpUnsolicitedCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate70. It forwards the ulong value unchanged.
    /// </summary>
    private void SwigDirectorMethodonGalrilorAecpUnsolicitedLossCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onGalrilorAecpUnsolicitedLossCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate71. It forwards the ulong value unchanged.
    /// </summary>
    private void SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onMvuAecpUnsolicitedCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate72. It forwards the ulong value unchanged.
    /// </summary>
    private void SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onMvuAecpUnsolicitedLossCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Target of swigDelegate73. The diagnostics wrapper is borrowed (false).
    /// </summary>
    private void SwigDirectorMethodonDiagnosticsChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr diags) {
      onDiagnosticsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.controller.ControlledEntity.Diagnostics(diags, false));
    }

    /// <summary>
    /// Each array must list, in order, the exact parameter types of the abstract handler for the
    /// same slot. A mismatch here leaves that slot unconnected even when the override exists.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller) };
    /// <summary>
    /// The third entry is the enum type, matching the handler signature, not the int that the
    /// native callback delivers.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.Controller.QueryCommandError) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.Entity.InterfaceInformation) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    /// <summary>
    /// Five entries, ending in byte, mirror the abstract onGptpChanged signature.
    /// </summary>
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.UniqueIdentifier), typeof(byte) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(bool), typeof(bool) };
    /// <summary>
    /// CompatibilityFlags is named through global::, so the array refers to the global-namespace
    /// type, which is the same type the handler declares.
    /// </summary>
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::CompatibilityFlags), typeof(global::la.avdecc.entity.model.CalvetroVersion) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamInputConnectionInfo), typeof(bool) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::StreamIdentificationSet) };
    /// <summary>
    /// ClusterIdentification and ChannelIdentification come from the controller model namespace,
    /// matching the abstract onChannelInputConnectionChanged.
    /// </summary>
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.ClusterIdentification), typeof(global::la.avdecc.controller.model.ChannelIdentification) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.AcquireState), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.LockState), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamFormat) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamFormat) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamDynamicInfo) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamDynamicInfo) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    /// <summary>
    /// This array and the thirteen that follow hold the same five types. They are kept as separate
    /// static fields, one per slot.
    /// </summary>
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    /// <summary>
    /// Three entries, ending in UniqueIdentifier, distinguish slot 39 from slot 7, which lists two.
    /// </summary>
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.SamplingRate) };
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.ControlValues) };
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AvbInterfaceInfo) };
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AsPath) };
    /// <summary>
    /// InterfaceLinkStatus is a nested type of ControlledEntity, and the trampoline delivers a
    /// value of it after casting from int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.controller.ControlledEntity.InterfaceLinkStatus) };
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::EntityCounters) };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::AvbInterfaceCounters) };
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::ClockDomainCounters) };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::StreamInputCounters) };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamOutputCounters) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    /// <summary>
    /// DescriptorType appears here as the enum, while the matching trampoline receives an int and
    /// casts it.
    /// </summary>
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(float) };
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(bool) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.controller.model.MediaClockChainDeque) };
    /// <summary>
    /// Lists the nanoseconds wrapper type, matching the owned object the trampoline builds.
    /// </summary>
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::std.chrono.nanoseconds) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.UniqueIdentifier), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.MediaClockReferenceInfo) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    /// <summary>
    /// Uses the milliseconds wrapper type, which sets slot 68 apart from the ulong counter slots
    /// around it.
    /// </summary>
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::std.chrono.milliseconds) };
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    /// <summary>
    /// The final array, for slot 73, ends with the nested Diagnostics type.
    /// </summary>
    private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.ControlledEntity.Diagnostics) };

    /// <summary>
    /// The native-facing signature for slot 0. Native code passes raw pointers, and the trampoline
    /// bound to this type converts them.
    /// </summary>
    public delegate void SwigDelegateObserver_0(global::System.IntPtr controller);
    /// <summary>
    /// The error arrives here as int. The cast to QueryCommandError happens in the trampoline, not
    /// in the delegate.
    /// </summary>
    public delegate void SwigDelegateObserver_1(global::System.IntPtr controller, global::System.IntPtr entity, int error);
    /// <summary>
    /// Both extra values cross as raw pointers, and SwigDirectorMethodonCompatibilityChanged wraps
    /// them with different ownership flags.
    /// </summary>
    public delegate void SwigDelegateObserver_10(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr compatibilityFlags, global::System.IntPtr calvetroCompatibleVersion);
    /// <summary>
    /// Carries only controller and entity pointers, the shape of
    /// SwigDirectorMethodonIdentificationStarted.
    /// </summary>
    public delegate void SwigDelegateObserver_11(global::System.IntPtr controller, global::System.IntPtr entity);
    public delegate void SwigDelegateObserver_12(global::System.IntPtr controller, global::System.IntPtr entity);

  }

}

}
}
}
