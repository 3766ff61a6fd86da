using System;

namespace la {
namespace avdecc {
namespace controller {

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  
  
  public partial class Observer : ControllerObserver
  {
  
    /// <summary>
    /// Builds a delegate only for callbacks the application subclass overrides; every other slot
    /// stays null. The native side is handed all 74 slots in one call, so a handler that is never
    /// overridden costs no managed transition when the native layer raises that event.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonTransportError);
      if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonEntityQueryError);
      if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonEntityOnline);
      if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonEntityOffline);
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonEntityRedundantInterfaceOnline);
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonEntityRedundantInterfaceOffline);
      if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateObserver_6(SwigDirectorMethodonEntityCapabilitiesChanged);
      if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateObserver_7(SwigDirectorMethodonEntityAssociationIDChanged);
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
      if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateObserver_59(SwigDirectorMethodonOperationProgress);
      if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateObserver_60(SwigDirectorMethodonOperationCompleted);
      if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateObserver_61(SwigDirectorMethodonMediaClockChainChanged);
      if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateObserver_62(SwigDirectorMethodonMaxTransitTimeChanged);
      if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateObserver_63(SwigDirectorMethodonSystemUniqueIDChanged);
      if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateObserver_64(SwigDirectorMethodonMediaClockReferenceInfoChanged);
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
        if ((methodInfo.DeclaringType != null) && (methodInfo.Name == methodName)) {
          System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
          // The parameter count is compared first, so the per-parameter loop only runs on
          // candidates of matching arity and cannot index past either array.
          if (parameters.Length == methodTypes.Length) {
            bool parametersEqual = true;
            for (int i = 0; i < parameters.Length; ++i) {
              // Types must match exactly. A parameter that is only assignable, such as a base
              // class or an interface, counts as a mismatch.
              if (parameters[i].ParameterType != methodTypes[i]) {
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
      onTransportError((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false));
    }

    /// <summary>
    /// The error arrives as a plain int and is cast to the enum unchecked. A value the enum does
    /// not name still reaches the handler as an undefined enum value, without throwing.
    /// </summary>
    private void SwigDirectorMethodonEntityQueryError(System.IntPtr controller, System.IntPtr entity, int error) {
      onEntityQueryError((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (Controller.QueryCommandError)error);
    }

    private void SwigDirectorMethodonEntityOnline(System.IntPtr controller, System.IntPtr entity) {
      onEntityOnline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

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

    private void SwigDirectorMethodonEntityRedundantInterfaceOffline(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex) {
      onEntityRedundantInterfaceOffline((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex);
    }

    private void SwigDirectorMethodonEntityCapabilitiesChanged(System.IntPtr controller, System.IntPtr entity) {
      onEntityCapabilitiesChanged((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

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

    private void SwigDirectorMethodonIdentificationStarted(System.IntPtr controller, System.IntPtr entity) {
      onIdentificationStarted((controller == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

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

  }

}

}
}
}
