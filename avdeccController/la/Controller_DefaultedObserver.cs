/*
 * Connects native observer callbacks to the overridable handler methods of
 * Controller.DefaultedObserver. SwigDirectorConnect asks SwigDerivedClassHasMethod whether the
 * runtime subclass overrides each handler, matching the name and the exact parameter types in
 * swigMethodTypesN. It builds a SwigDelegateDefaultedObserver_N delegate only for overridden
 * handlers and passes all 74 delegate slots to native code in one call. When an event fires, the
 * bound SwigDirectorMethod converts raw pointers and ints into wrapper objects and enums and calls
 * the virtual handler. Index N ties together the type array, the delegate type, the delegate field
 * and the argument position.
 */
namespace la.avdecc.controller {

public partial class Controller {

  public partial class DefaultedObserver {

    /// <summary>
    /// Passes swigCPtr to native code, so the native object must exist before this runs. The checks
    /// use the runtime type: a plain DefaultedObserver overrides nothing and gets no delegate
    /// fields assigned here, while a subclass overriding onEntityOnline and onEntityOffline gets
    /// swigDelegate2 and swigDelegate3 set. A field whose check fails is not touched by this
    /// method, and its current value, null for a never-assigned reference field, is what native
    /// code receives for that slot.
    /// </summary>
    private void SwigDirectorConnect() {
      // The name string and the type array must both match the handler's declaration. If a handler
      // is renamed or its parameters change and these are not updated, the override goes
      // undetected and no delegate is created for it.
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDefaultedObserver_0(SwigDirectorMethodonTransportError);
      if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDefaultedObserver_1(SwigDirectorMethodonEntityQueryError);
      // Index 2 pairs with index 3 below: both take only controller and entity, so their type
      // arrays are identical and the name string alone tells them apart.
      if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDefaultedObserver_2(SwigDirectorMethodonEntityOnline);
      if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDefaultedObserver_3(SwigDirectorMethodonEntityOffline);
      // swigMethodTypes4 expects InterfaceInformation as the fourth parameter. An override taking
      // the interface index but no information object has a different length and is rejected.
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDefaultedObserver_4(SwigDirectorMethodonEntityRedundantInterfaceOnline);
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDefaultedObserver_5(SwigDirectorMethodonEntityRedundantInterfaceOffline);
      if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDefaultedObserver_6(SwigDirectorMethodonEntityCapabilitiesChanged);
      if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDefaultedObserver_7(SwigDirectorMethodonEntityAssociationIDChanged);
      // The UniqueIdentifier in swigMethodTypes8 means an override that declares grandMasterID as
      // ulong or any other type is not recognized as an override.
      if (SwigDerivedClassHasMethod("onGptpChanged", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDefaultedObserver_8(SwigDirectorMethodonGptpChanged);
      if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDefaultedObserver_9(SwigDirectorMethodonUnsolicitedRegistrationChanged);
      if (SwigDerivedClassHasMethod("onCompatibilityChanged", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDefaultedObserver_10(SwigDirectorMethodonCompatibilityChanged);
      if (SwigDerivedClassHasMethod("onIdentificationStarted", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDefaultedObserver_11(SwigDirectorMethodonIdentificationStarted);
      if (SwigDerivedClassHasMethod("onIdentificationStopped", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDefaultedObserver_12(SwigDirectorMethodonIdentificationStopped);
      // Index 13 is the only stream-connection handler ending in a bool, so its five-element type
      // array must list bool last for the override to be found.
      if (SwigDerivedClassHasMethod("onStreamInputConnectionChanged", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDefaultedObserver_13(SwigDirectorMethodonStreamInputConnectionChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputConnectionsChanged", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDefaultedObserver_14(SwigDirectorMethodonStreamOutputConnectionsChanged);
      if (SwigDerivedClassHasMethod("onChannelInputConnectionChanged", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDefaultedObserver_15(SwigDirectorMethodonChannelInputConnectionChanged);
      // swigMethodTypes16 names the managed AcquireState enum, not int. The override must use the
      // enum even though the native callback delivers an int.
      if (SwigDerivedClassHasMethod("onAcquireStateChanged", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDefaultedObserver_16(SwigDirectorMethodonAcquireStateChanged);
      if (SwigDerivedClassHasMethod("onLockStateChanged", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDefaultedObserver_17(SwigDirectorMethodonLockStateChanged);
      if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDefaultedObserver_18(SwigDirectorMethodonStreamInputFormatChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDefaultedObserver_19(SwigDirectorMethodonStreamOutputFormatChanged);
      if (SwigDerivedClassHasMethod("onStreamInputDynamicInfoChanged", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDefaultedObserver_20(SwigDirectorMethodonStreamInputDynamicInfoChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputDynamicInfoChanged", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDefaultedObserver_21(SwigDirectorMethodonStreamOutputDynamicInfoChanged);
      if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDefaultedObserver_22(SwigDirectorMethodonEntityNameChanged);
      if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDefaultedObserver_23(SwigDirectorMethodonEntityGroupNameChanged);
      // Indices 24 to 38 are name-change handlers. From 25 on they share one type shape, so a
      // wrong name string would bind another handler's override without any type error.
      if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDefaultedObserver_24(SwigDirectorMethodonConfigurationNameChanged);
      if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDefaultedObserver_25(SwigDirectorMethodonAudioUnitNameChanged);
      if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDefaultedObserver_26(SwigDirectorMethodonStreamInputNameChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDefaultedObserver_27(SwigDirectorMethodonStreamOutputNameChanged);
      if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDefaultedObserver_28(SwigDirectorMethodonJackInputNameChanged);
      if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateDefaultedObserver_29(SwigDirectorMethodonJackOutputNameChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateDefaultedObserver_30(SwigDirectorMethodonAvbInterfaceNameChanged);
      if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateDefaultedObserver_31(SwigDirectorMethodonClockSourceNameChanged);
      if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateDefaultedObserver_32(SwigDirectorMethodonMemoryObjectNameChanged);
      if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateDefaultedObserver_33(SwigDirectorMethodonAudioClusterNameChanged);
      if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateDefaultedObserver_34(SwigDirectorMethodonControlNameChanged);
      if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateDefaultedObserver_35(SwigDirectorMethodonClockDomainNameChanged);
      if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateDefaultedObserver_36(SwigDirectorMethodonTimingNameChanged);
      if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateDefaultedObserver_37(SwigDirectorMethodonPtpInstanceNameChanged);
      if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateDefaultedObserver_38(SwigDirectorMethodonPtpPortNameChanged);
      if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateDefaultedObserver_39(SwigDirectorMethodonAssociationIDChanged);
      if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateDefaultedObserver_40(SwigDirectorMethodonAudioUnitSamplingRateChanged);
      // onClockSourceChanged takes two ushorts and no wrapper object, so its type array has four
      // entries with ushort in both trailing slots.
      if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateDefaultedObserver_41(SwigDirectorMethodonClockSourceChanged);
      if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateDefaultedObserver_42(SwigDirectorMethodonControlValuesChanged);
      if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateDefaultedObserver_43(SwigDirectorMethodonStreamInputStarted);
      if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateDefaultedObserver_44(SwigDirectorMethodonStreamOutputStarted);
      if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateDefaultedObserver_45(SwigDirectorMethodonStreamInputStopped);
      if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateDefaultedObserver_46(SwigDirectorMethodonStreamOutputStopped);
      if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateDefaultedObserver_47(SwigDirectorMethodonAvbInterfaceInfoChanged);
      if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateDefaultedObserver_48(SwigDirectorMethodonAsPathChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceLinkStatusChanged", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateDefaultedObserver_49(SwigDirectorMethodonAvbInterfaceLinkStatusChanged);
      if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateDefaultedObserver_50(SwigDirectorMethodonEntityCountersChanged);
      if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateDefaultedObserver_51(SwigDirectorMethodonAvbInterfaceCountersChanged);
      if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateDefaultedObserver_52(SwigDirectorMethodonClockDomainCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateDefaultedObserver_53(SwigDirectorMethodonStreamInputCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateDefaultedObserver_54(SwigDirectorMethodonStreamOutputCountersChanged);
      if (SwigDerivedClassHasMethod("onStreamOutputSignalPresenceChanged", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateDefaultedObserver_55(SwigDirectorMethodonStreamOutputSignalPresenceChanged);
      if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateDefaultedObserver_56(SwigDirectorMethodonMemoryObjectLengthChanged);
      if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateDefaultedObserver_57(SwigDirectorMethodonStreamPortInputAudioMappingsChanged);
      if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateDefaultedObserver_58(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
      // Progress and completion (59 and 60) differ only in the last parameter, float versus bool,
      // so their type arrays differ in that one position.
      if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateDefaultedObserver_59(SwigDirectorMethodonOperationProgress);
      if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateDefaultedObserver_60(SwigDirectorMethodonOperationCompleted);
      if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateDefaultedObserver_61(SwigDirectorMethodonMediaClockChainChanged);
      if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateDefaultedObserver_62(SwigDirectorMethodonMaxTransitTimeChanged);
      if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateDefaultedObserver_63(SwigDirectorMethodonSystemUniqueIDChanged);
      if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateDefaultedObserver_64(SwigDirectorMethodonMediaClockReferenceInfoChanged);
      if (SwigDerivedClassHasMethod("onAecpRetryCounterChanged", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateDefaultedObserver_65(SwigDirectorMethodonAecpRetryCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpTimeoutCounterChanged", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateDefaultedObserver_66(SwigDirectorMethodonAecpTimeoutCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpUnexpectedResponseCounterChanged", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateDefaultedObserver_67(SwigDirectorMethodonAecpUnexpectedResponseCounterChanged);
      if (SwigDerivedClassHasMethod("onAecpResponseAverageTimeChanged", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateDefaultedObserver_68(SwigDirectorMethodonAecpResponseAverageTimeChanged);
      if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedCounterChanged", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateDefaultedObserver_69(SwigDirectorMethodonGalrilorAecpUnsolicitedCounterChanged);
      if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedLossCounterChanged", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateDefaultedObserver_70(SwigDirectorMethodonGalrilorAecpUnsolicitedLossCounterChanged);
      if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedCounterChanged", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateDefaultedObserver_71(SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged);
      if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedLossCounterChanged", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateDefaultedObserver_72(SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged);
      // Last of the 74 checks. Indices run from 0 to 73 and must stay aligned with the argument
      // order of the connect call below.
      if (SwigDerivedClassHasMethod("onDiagnosticsChanged", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateDefaultedObserver_73(SwigDirectorMethodonDiagnosticsChanged);
      // Passes the native object pointer, then the delegates in index order 0 to 73. Native code
      // takes them by position, so adding a handler means shifting this list, the delegate types
      // and the type arrays together. The delegates sit in instance fields before the call, so
      // they stay referenced while this object is reachable; native code holds only function
      // pointers to them.
      avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73);
    }

    /// <summary>
    /// Returns true only when the runtime type declares an override of the named virtual handler
    /// with exactly the listed parameter types. Example: for MyObserver : DefaultedObserver
    /// overriding onTransportError(Controller), the loop finds a method declared by MyObserver
    /// whose one Controller parameter matches swigMethodTypes0. It is virtual, MyObserver derives
    /// from DefaultedObserver, and its base definition is declared in DefaultedObserver, so the
    /// method returns true. Without the override the method found is DefaultedObserver's own, which
    /// fails the subclass test, and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Public and non-public instance methods are searched, so a protected or internal override
      // counts as well as a public one. Static methods are left out by the binding flags.
      foreach (global::System.Reflection.MethodInfo methodInfo in this.GetType().GetMethods(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance)) {
        // Overloads share a name, so a name match is not enough; the parameter checks below pick
        // the overload with the wanted signature.
        if ((methodInfo.DeclaringType != null) && (methodInfo.Name == methodName)) {
          global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
          // A length mismatch rules out an overload before any type is compared. For example, a
          // two-parameter onTransportError fails here against the one-element swigMethodTypes0.
          if (parameters.Length == methodTypes.Length) {
            bool parametersEqual = true;
            for (int i = 0; i < parameters.Length; ++i) {
              // Types are compared by identity, so a parameter declared as a base class, an
              // interface, a ref or out form, or a nullable version of the expected type does not
              // match. The loop stops at the first differing position.
              if (parameters[i].ParameterType != methodTypes[i]) {
                parametersEqual = false;
                break;
              }
            }
            // Four conditions: the signature matched, the method is virtual, its declaring type
            // strictly derives from DefaultedObserver (IsSubclassOf is false for the type itself),
            // and its base definition lives in another type, which holds for an override. A method
            // declared new virtual in a subclass is its own base definition, so the last test
            // rejects it despite the right name and types.
            if ((parametersEqual) && (methodInfo.IsVirtual) && (methodInfo.DeclaringType.IsSubclassOf(typeof(DefaultedObserver))) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)) {
              return true;
            }
          }
        }
      }
      // Reached when no method passes all tests; SwigDirectorConnect then leaves that handler's
      // delegate field unassigned.
      return false;
    }

    /// <summary>
    /// Called from native code through swigDelegate0. A zero pointer becomes a null Controller.
    /// Otherwise the pointer is wrapped with false, which SWIG wrappers use to mark the C# object
    /// as not owning the native controller.
    /// </summary>
    private void SwigDirectorMethodonTransportError(System.IntPtr controller) {
      onTransportError((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false));
    }

    /// <summary>
    /// The int error is cast straight to QueryCommandError. A C# enum cast does no range check, so
    /// a native code with no named member reaches the handler as an unnamed enum value, not as an
    /// exception.
    /// </summary>
    private void SwigDirectorMethodonEntityQueryError(System.IntPtr controller, System.IntPtr entity, int error) {
      onEntityQueryError((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.controller.Controller.QueryCommandError)error);
    }

    /// <summary>
    /// Both pointers get the same zero test, so an override can receive a null controller or entity
    /// instead of a wrapper around address zero.
    /// </summary>
    private void SwigDirectorMethodonEntityOnline(System.IntPtr controller, System.IntPtr entity) {
      onEntityOnline((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// The ControlledEntity wrapper is built fresh on each call, so two events about the same
    /// entity deliver different C# objects and reference equality cannot match them.
    /// </summary>
    private void SwigDirectorMethodonEntityOffline(System.IntPtr controller, System.IntPtr entity) {
      onEntityOffline((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// Unlike controller and entity, interfaceInfo is wrapped without a zero test, so the
    /// InterfaceInformation argument is never null. avbInterfaceIndex passes through unchanged.
    /// </summary>
    private void SwigDirectorMethodonEntityRedundantInterfaceOnline(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr interfaceInfo) {
      onEntityRedundantInterfaceOnline((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.Entity.InterfaceInformation(interfaceInfo, false));
    }

    /// <summary>
    /// The offline event carries no interface information, only the ushort interface index next to
    /// the wrapped controller and entity.
    /// </summary>
    private void SwigDirectorMethodonEntityRedundantInterfaceOffline(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex) {
      onEntityRedundantInterfaceOffline((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex);
    }

    /// <summary>
    /// No capability value is passed, only the wrapped controller and entity.
    /// </summary>
    private void SwigDirectorMethodonEntityCapabilitiesChanged(System.IntPtr controller, System.IntPtr entity) {
      onEntityCapabilitiesChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// The association ID is not an argument here, unlike onAssociationIDChanged below, which wraps
    /// it as a UniqueIdentifier.
    /// </summary>
    private void SwigDirectorMethodonEntityAssociationIDChanged(System.IntPtr controller, System.IntPtr entity) {
      onEntityAssociationIDChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// grandMasterID is wrapped with true, the owning flag, while controller and entity use false.
    /// grandMasterDomain is a byte and passes through unchanged.
    /// </summary>
    private void SwigDirectorMethodonGptpChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr grandMasterID, byte grandMasterDomain) {
      onGptpChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.UniqueIdentifier(grandMasterID, true), grandMasterDomain);
    }

    /// <summary>
    /// Both bool arguments pass through unconverted; only controller and entity are wrapped.
    /// </summary>
    private void SwigDirectorMethodonUnsolicitedRegistrationChanged(System.IntPtr controller, System.IntPtr entity, bool isSubscribed, bool triggeredByEntity) {
      onUnsolicitedRegistrationChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), isSubscribed, triggeredByEntity);
    }

    /// <summary>
    /// Ownership differs between the two objects: CompatibilityFlags is wrapped with true and
    /// CalvetroVersion with false. Neither pointer is tested for zero.
    /// </summary>
    private void SwigDirectorMethodonCompatibilityChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr compatibilityFlags, System.IntPtr calvetroCompatibleVersion) {
      onCompatibilityChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::CompatibilityFlags(compatibilityFlags, true), new global::la.avdecc.entity.model.CalvetroVersion(calvetroCompatibleVersion, false));
    }

    /// <summary>
    /// Same two-argument conversion as the online and offline events; no identification details are
    /// passed.
    /// </summary>
    private void SwigDirectorMethodonIdentificationStarted(System.IntPtr controller, System.IntPtr entity) {
      onIdentificationStarted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// Counterpart of the started event, with the same arguments and conversion.
    /// </summary>
    private void SwigDirectorMethodonIdentificationStopped(System.IntPtr controller, System.IntPtr entity) {
      onIdentificationStopped((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false));
    }

    /// <summary>
    /// changedByOther comes last, after the non-owning StreamInputConnectionInfo wrapper;
    /// swigMethodTypes13 lists bool fifth to match.
    /// </summary>
    private void SwigDirectorMethodonStreamInputConnectionChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info, bool changedByOther) {
      onStreamInputConnectionChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamInputConnectionInfo(info, false), changedByOther);
    }

    /// <summary>
    /// connections becomes a global StreamIdentificationSet wrapped with false, so the handler's
    /// set does not own the native collection passed by the callback.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputConnectionsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr connections) {
      onStreamOutputConnectionsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::StreamIdentificationSet(connections, false));
    }

    /// <summary>
    /// Cluster and channel identification pointers take the place of the usual index arguments.
    /// Each is wrapped non-owning and without a zero test.
    /// </summary>
    private void SwigDirectorMethodonChannelInputConnectionChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr clusterIdentification, System.IntPtr channelIdentification) {
      onChannelInputConnectionChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.controller.model.ClusterIdentification(clusterIdentification, false), new global::la.avdecc.controller.model.ChannelIdentification(channelIdentification, false));
    }

    /// <summary>
    /// acquireState is cast from int to AcquireState, and owningEntity becomes an owning
    /// UniqueIdentifier. The cast accepts any int, including values with no named member.
    /// </summary>
    private void SwigDirectorMethodonAcquireStateChanged(System.IntPtr controller, System.IntPtr entity, int acquireState, System.IntPtr owningEntity) {
      onAcquireStateChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.controller.model.AcquireState)acquireState, new global::la.avdecc.UniqueIdentifier(owningEntity, true));
    }

    /// <summary>
    /// Mirror of the acquire handler using LockState and the locking entity's identifier.
    /// swigMethodTypes17 differs from swigMethodTypes16 only in the enum type.
    /// </summary>
    private void SwigDirectorMethodonLockStateChanged(System.IntPtr controller, System.IntPtr entity, int lockState, System.IntPtr lockingEntity) {
      onLockStateChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.controller.model.LockState)lockState, new global::la.avdecc.UniqueIdentifier(lockingEntity, true));
    }

    /// <summary>
    /// The input stream format is wrapped with true, so the handler gets an owning StreamFormat,
    /// unlike the non-owning dynamic-info wrapper further down.
    /// </summary>
    private void SwigDirectorMethodonStreamInputFormatChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr streamFormat) {
      onStreamInputFormatChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamFormat(streamFormat, true));
    }

    /// <summary>
    /// Output counterpart of the input format handler, with the same owning StreamFormat and a
    /// streamIndex passed unchanged.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputFormatChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr streamFormat) {
      onStreamOutputFormatChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamFormat(streamFormat, true));
    }

    /// <summary>
    /// StreamDynamicInfo is wrapped with false and without a zero test, so the argument is never
    /// null.
    /// </summary>
    private void SwigDirectorMethodonStreamInputDynamicInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info) {
      onStreamInputDynamicInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamDynamicInfo(info, false));
    }

    /// <summary>
    /// Same conversion as the input dynamic-info handler, bound to swigDelegate21.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputDynamicInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr info) {
      onStreamOutputDynamicInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamDynamicInfo(info, false));
    }

    /// <summary>
    /// Entity-level names take no index arguments. The name arrives as a non-owning
    /// AvdeccFixedString.
    /// </summary>
    private void SwigDirectorMethodonEntityNameChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr entityName) {
      onEntityNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.entity.model.AvdeccFixedString(entityName, false));
    }

    /// <summary>
    /// Same shape as the entity name handler; only the delegate slot and the virtual method called
    /// differ.
    /// </summary>
    private void SwigDirectorMethodonEntityGroupNameChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr entityGroupName) {
      onEntityGroupNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.entity.model.AvdeccFixedString(entityGroupName, false));
    }

    /// <summary>
    /// Configuration names carry one ushort, the configuration index, before the name wrapper.
    /// </summary>
    private void SwigDirectorMethodonConfigurationNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, System.IntPtr configurationName) {
      onConfigurationNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, new global::la.avdecc.entity.model.AvdeccFixedString(configurationName, false));
    }

    /// <summary>
    /// Descriptor names carry two ushorts, configuration index first, then the descriptor's own
    /// index. Both are ushort in swigMethodTypes25, so an override that swaps their meaning still
    /// passes the reflection check and silently gets them in this order.
    /// </summary>
    private void SwigDirectorMethodonAudioUnitNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort audioUnitIndex, System.IntPtr audioUnitName) {
      onAudioUnitNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, audioUnitIndex, new global::la.avdecc.entity.model.AvdeccFixedString(audioUnitName, false));
    }

    /// <summary>
    /// Stream input name: configurationIndex, then streamIndex, then a non-owning name wrapper.
    /// </summary>
    private void SwigDirectorMethodonStreamInputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort streamIndex, System.IntPtr streamName) {
      onStreamInputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, streamIndex, new global::la.avdecc.entity.model.AvdeccFixedString(streamName, false));
    }

    /// <summary>
    /// Identical conversion to the stream input name handler, routed to onStreamOutputNameChanged.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort streamIndex, System.IntPtr streamName) {
      onStreamOutputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, streamIndex, new global::la.avdecc.entity.model.AvdeccFixedString(streamName, false));
    }

    /// <summary>
    /// Jack input name, with the jack index second after the configuration index.
    /// </summary>
    private void SwigDirectorMethodonJackInputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort jackIndex, System.IntPtr jackName) {
      onJackInputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, jackIndex, new global::la.avdecc.entity.model.AvdeccFixedString(jackName, false));
    }

    /// <summary>
    /// Jack output counterpart; swigMethodTypes29 is identical to swigMethodTypes28.
    /// </summary>
    private void SwigDirectorMethodonJackOutputNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort jackIndex, System.IntPtr jackName) {
      onJackOutputNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, jackIndex, new global::la.avdecc.entity.model.AvdeccFixedString(jackName, false));
    }

    /// <summary>
    /// The AVB interface index here sits in the second ushort slot, after the configuration index.
    /// The redundant-interface handlers above take it as their only index.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort avbInterfaceIndex, System.IntPtr avbInterfaceName) {
      onAvbInterfaceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, avbInterfaceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(avbInterfaceName, false));
    }

    /// <summary>
    /// Clock source name; clockSourceIndex follows configurationIndex.
    /// </summary>
    private void SwigDirectorMethodonClockSourceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort clockSourceIndex, System.IntPtr clockSourceName) {
      onClockSourceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, clockSourceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(clockSourceName, false));
    }

    /// <summary>
    /// Memory object name; the later length handler uses the same two-index order.
    /// </summary>
    private void SwigDirectorMethodonMemoryObjectNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, System.IntPtr memoryObjectName) {
      onMemoryObjectNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, memoryObjectIndex, new global::la.avdecc.entity.model.AvdeccFixedString(memoryObjectName, false));
    }

    /// <summary>
    /// Audio cluster name, with audioClusterIndex as the second ushort.
    /// </summary>
    private void SwigDirectorMethodonAudioClusterNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort audioClusterIndex, System.IntPtr audioClusterName) {
      onAudioClusterNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, audioClusterIndex, new global::la.avdecc.entity.model.AvdeccFixedString(audioClusterName, false));
    }

    /// <summary>
    /// Control name; onControlValuesChanged below passes only a control index, without the
    /// configuration index used here.
    /// </summary>
    private void SwigDirectorMethodonControlNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort controlIndex, System.IntPtr controlName) {
      onControlNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, controlIndex, new global::la.avdecc.entity.model.AvdeccFixedString(controlName, false));
    }

    /// <summary>
    /// Clock domain name, with the two-ushort order shared by the other descriptor name handlers.
    /// </summary>
    private void SwigDirectorMethodonClockDomainNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort clockDomainIndex, System.IntPtr clockDomainName) {
      onClockDomainNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, clockDomainIndex, new global::la.avdecc.entity.model.AvdeccFixedString(clockDomainName, false));
    }

    /// <summary>
    /// Timing name; timingIndex is the second ushort.
    /// </summary>
    private void SwigDirectorMethodonTimingNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort timingIndex, System.IntPtr timingName) {
      onTimingNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, timingIndex, new global::la.avdecc.entity.model.AvdeccFixedString(timingName, false));
    }

    /// <summary>
    /// PTP instance name, converted like the other descriptor names.
    /// </summary>
    private void SwigDirectorMethodonPtpInstanceNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort ptpInstanceIndex, System.IntPtr ptpInstanceName) {
      onPtpInstanceNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, ptpInstanceIndex, new global::la.avdecc.entity.model.AvdeccFixedString(ptpInstanceName, false));
    }

    /// <summary>
    /// PTP port name, the last handler in the two-index name group.
    /// </summary>
    private void SwigDirectorMethodonPtpPortNameChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort ptpPortIndex, System.IntPtr ptpPortName) {
      onPtpPortNameChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, ptpPortIndex, new global::la.avdecc.entity.model.AvdeccFixedString(ptpPortName, false));
    }

    /// <summary>
    /// associationID is wrapped as an owning UniqueIdentifier with true, like the gPTP grandmaster
    /// and the acquiring and locking entity IDs.
    /// </summary>
    private void SwigDirectorMethodonAssociationIDChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr associationID) {
      onAssociationIDChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.UniqueIdentifier(associationID, true));
    }

    /// <summary>
    /// SamplingRate is wrapped with true, so the handler owns it. audioUnitIndex is the only index,
    /// with no configuration index.
    /// </summary>
    private void SwigDirectorMethodonAudioUnitSamplingRateChanged(System.IntPtr controller, System.IntPtr entity, ushort audioUnitIndex, System.IntPtr samplingRate) {
      onAudioUnitSamplingRateChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), audioUnitIndex, new global::la.avdecc.entity.model.SamplingRate(samplingRate, true));
    }

    /// <summary>
    /// No wrapper besides controller and entity: clockDomainIndex then clockSourceIndex pass
    /// through as ushorts, and an override must keep that order since the types cannot tell them
    /// apart.
    /// </summary>
    private void SwigDirectorMethodonClockSourceChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, ushort clockSourceIndex) {
      onClockSourceChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, clockSourceIndex);
    }

    /// <summary>
    /// ControlValues is wrapped non-owning; only the control index comes with it.
    /// </summary>
    private void SwigDirectorMethodonControlValuesChanged(System.IntPtr controller, System.IntPtr entity, ushort controlIndex, System.IntPtr controlValues) {
      onControlValuesChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), controlIndex, new global::la.avdecc.entity.model.ControlValues(controlValues, false));
    }

    /// <summary>
    /// Stream state events pass only a ushort streamIndex after the wrapped controller and entity.
    /// </summary>
    private void SwigDirectorMethodonStreamInputStarted(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamInputStarted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Output counterpart of the input-started handler.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputStarted(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamOutputStarted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Input stopped; same arguments as started.
    /// </summary>
    private void SwigDirectorMethodonStreamInputStopped(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamInputStopped((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// Output stopped; swigMethodTypes43 to 46 are identical.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputStopped(System.IntPtr controller, System.IntPtr entity, ushort streamIndex) {
      onStreamOutputStopped((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex);
    }

    /// <summary>
    /// AvbInterfaceInfo is wrapped non-owning, keyed by avbInterfaceIndex.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr info) {
      onAvbInterfaceInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.model.AvbInterfaceInfo(info, false));
    }

    /// <summary>
    /// asPath becomes a non-owning AsPath wrapper for the given interface index.
    /// </summary>
    private void SwigDirectorMethodonAsPathChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr asPath) {
      onAsPathChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::la.avdecc.entity.model.AsPath(asPath, false));
    }

    /// <summary>
    /// linkStatus is cast from int to ControlledEntity.InterfaceLinkStatus without validation, so
    /// out-of-range ints reach the handler unchanged.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceLinkStatusChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, int linkStatus) {
      onAvbInterfaceLinkStatusChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, (global::la.avdecc.controller.ControlledEntity.InterfaceLinkStatus)linkStatus);
    }

    /// <summary>
    /// Entity counters take no index and are wrapped in the global-namespace EntityCounters type
    /// with false.
    /// </summary>
    private void SwigDirectorMethodonEntityCountersChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr counters) {
      onEntityCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::EntityCounters(counters, false));
    }

    /// <summary>
    /// Interface counters use the global AvbInterfaceCounters wrapper, keyed by avbInterfaceIndex.
    /// </summary>
    private void SwigDirectorMethodonAvbInterfaceCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort avbInterfaceIndex, System.IntPtr counters) {
      onAvbInterfaceCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), avbInterfaceIndex, new global::AvbInterfaceCounters(counters, false));
    }

    /// <summary>
    /// Clock domain counters use the global ClockDomainCounters wrapper.
    /// </summary>
    private void SwigDirectorMethodonClockDomainCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr counters) {
      onClockDomainCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::ClockDomainCounters(counters, false));
    }

    /// <summary>
    /// Stream input counters use the global StreamInputCounters type. The output handler below uses
    /// a type from la.avdecc.entity.model, so the two type arrays name different namespaces.
    /// </summary>
    private void SwigDirectorMethodonStreamInputCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr counters) {
      onStreamInputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::StreamInputCounters(counters, false));
    }

    /// <summary>
    /// StreamOutputCounters comes from la.avdecc.entity.model and is wrapped non-owning.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputCountersChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr counters) {
      onStreamOutputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::la.avdecc.entity.model.StreamOutputCounters(counters, false));
    }

    /// <summary>
    /// signalPresence is a raw ulong passed through unchanged; no wrapper or conversion is applied.
    /// </summary>
    private void SwigDirectorMethodonStreamOutputSignalPresenceChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, ulong signalPresence) {
      onStreamOutputSignalPresenceChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, signalPresence);
    }

    /// <summary>
    /// The memory object length arrives as a ulong after two ushort indices, configuration first.
    /// </summary>
    private void SwigDirectorMethodonMemoryObjectLengthChanged(System.IntPtr controller, System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
      onMemoryObjectLengthChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), configurationIndex, memoryObjectIndex, length);
    }

    /// <summary>
    /// Only the stream port index is passed; the mappings themselves are not an argument.
    /// </summary>
    private void SwigDirectorMethodonStreamPortInputAudioMappingsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamPortIndex) {
      onStreamPortInputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamPortIndex);
    }

    /// <summary>
    /// Output counterpart with the same single-index shape.
    /// </summary>
    private void SwigDirectorMethodonStreamPortOutputAudioMappingsChanged(System.IntPtr controller, System.IntPtr entity, ushort streamPortIndex) {
      onStreamPortOutputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamPortIndex);
    }

    /// <summary>
    /// descriptorType is cast from int to DescriptorType, and percentComplete is a float passed as
    /// received, with no scaling or clamping.
    /// </summary>
    private void SwigDirectorMethodonOperationProgress(System.IntPtr controller, System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete) {
      onOperationProgress((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, percentComplete);
    }

    /// <summary>
    /// Shares the first five arguments with the progress handler; the last is a bool failed instead
    /// of a float.
    /// </summary>
    private void SwigDirectorMethodonOperationCompleted(System.IntPtr controller, System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, bool failed) {
      onOperationCompleted((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, failed);
    }

    /// <summary>
    /// mcChain is wrapped as a non-owning MediaClockChainDeque for the given clock domain.
    /// </summary>
    private void SwigDirectorMethodonMediaClockChainChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr mcChain) {
      onMediaClockChainChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::la.avdecc.controller.model.MediaClockChainDeque(mcChain, false));
    }

    /// <summary>
    /// maxTransitTime becomes an owning std.chrono.nanoseconds wrapper, created with true.
    /// </summary>
    private void SwigDirectorMethodonMaxTransitTimeChanged(System.IntPtr controller, System.IntPtr entity, ushort streamIndex, System.IntPtr maxTransitTime) {
      onMaxTransitTimeChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), streamIndex, new global::std.chrono.nanoseconds(maxTransitTime, true));
    }

    /// <summary>
    /// systemUniqueID is wrapped owning with true, while systemName is a non-owning
    /// AvdeccFixedString with false.
    /// </summary>
    private void SwigDirectorMethodonSystemUniqueIDChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr systemUniqueID, System.IntPtr systemName) {
      onSystemUniqueIDChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.UniqueIdentifier(systemUniqueID, true), new global::la.avdecc.entity.model.AvdeccFixedString(systemName, false));
    }

    /// <summary>
    /// MediaClockReferenceInfo is wrapped with false, keyed by clockDomainIndex.
    /// </summary>
    private void SwigDirectorMethodonMediaClockReferenceInfoChanged(System.IntPtr controller, System.IntPtr entity, ushort clockDomainIndex, System.IntPtr mcrInfo) {
      onMediaClockReferenceInfoChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), clockDomainIndex, new global::la.avdecc.entity.model.MediaClockReferenceInfo(mcrInfo, false));
    }

    /// <summary>
    /// The counter value is a ulong passed unchanged; no index accompanies it.
    /// </summary>
    private void SwigDirectorMethodonAecpRetryCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpRetryCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Same shape as the retry counter handler, routed to the timeout counter.
    /// </summary>
    private void SwigDirectorMethodonAecpTimeoutCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpTimeoutCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Unexpected-response counter, again a bare ulong.
    /// </summary>
    private void SwigDirectorMethodonAecpUnexpectedResponseCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onAecpUnexpectedResponseCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// The average time is not a ulong like its neighbours: it arrives as a pointer and is wrapped
    /// as an owning std.chrono.milliseconds.
    /// </summary>
    private void SwigDirectorMethodonAecpResponseAverageTimeChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr value) {
      onAecpResponseAverageTimeChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::std.chrono.milliseconds(value, true));
    }

    /// <summary>
    /// Another bare ulong counter, converted like the retry counter.
    /// </summary>
    private void SwigDirectorMethodonGalrilorAecpUnsolicitedCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onGalrilorAecpUnsolicitedCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Loss counter counterpart of the handler above.
    /// </summary>
    private void SwigDirectorMethodonGalrilorAecpUnsolicitedLossCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onGalrilorAecpUnsolicitedLossCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Same ulong shape, routed to onMvuAecpUnsolicitedCounterChanged.
    /// </summary>
    private void SwigDirectorMethodonMvuAecpUnsolicitedCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onMvuAecpUnsolicitedCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// Loss counter counterpart for the handler above.
    /// </summary>
    private void SwigDirectorMethodonMvuAecpUnsolicitedLossCounterChanged(System.IntPtr controller, System.IntPtr entity, ulong value) {
      onMvuAecpUnsolicitedLossCounterChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), value);
    }

    /// <summary>
    /// diags is wrapped as a non-owning ControlledEntity.Diagnostics without a zero test.
    /// </summary>
    private void SwigDirectorMethodonDiagnosticsChanged(System.IntPtr controller, System.IntPtr entity, System.IntPtr diags) {
      onDiagnosticsChanged((controller == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.Controller(controller, false), (entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), new global::la.avdecc.controller.ControlledEntity.Diagnostics(diags, false));
    }

    /// <summary>
    /// Expected managed parameter types for onTransportError, read by SwigDerivedClassHasMethod.
    /// Entries are in declaration order and use wrapper classes and enums where the matching
    /// delegate has IntPtr or int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller) };
    /// <summary>
    /// The third type is the QueryCommandError enum, not int, so an override declaring an int
    /// parameter fails the identity comparison.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.Controller.QueryCommandError) };
    /// <summary>
    /// Identical to swigMethodTypes3, 6, 7, 11 and 12; the handler name keeps them apart during
    /// lookup.
    /// </summary>
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    /// <summary>
    /// ushort is the managed form of the interface index; an int or short parameter in an override
    /// would not match.
    /// </summary>
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.Entity.InterfaceInformation) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    /// <summary>
    /// byte in the last slot matches grandMasterDomain exactly; any wider integer type is rejected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.UniqueIdentifier), typeof(byte) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::CompatibilityFlags), typeof(global::la.avdecc.entity.model.CalvetroVersion) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamInputConnectionInfo), typeof(bool) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::StreamIdentificationSet) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.ClusterIdentification), typeof(global::la.avdecc.controller.model.ChannelIdentification) };
    /// <summary>
    /// The enum type sits third, where the delegate passes int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.AcquireState), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.model.LockState), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamFormat) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamFormat) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamDynamicInfo) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamDynamicInfo) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    /// <summary>
    /// Arrays 25 to 38 are identical, so only the name string decides which handler a name-change
    /// override binds to.
    /// </summary>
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
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.UniqueIdentifier) };
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.SamplingRate) };
    /// <summary>
    /// Two ushorts and no object: any override of onClockSourceChanged must declare exactly this
    /// sequence.
    /// </summary>
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.ControlValues) };
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AvbInterfaceInfo) };
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.AsPath) };
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.controller.ControlledEntity.InterfaceLinkStatus) };
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::EntityCounters) };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::AvbInterfaceCounters) };
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::ClockDomainCounters) };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::StreamInputCounters) };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamOutputCounters) };
    /// <summary>
    /// ulong for signalPresence; a long parameter would not match.
    /// </summary>
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort) };
    /// <summary>
    /// DescriptorType and float mirror the int and float of delegate 59, with the enum in place of
    /// the int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(float) };
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(bool) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.controller.model.MediaClockChainDeque) };
    /// <summary>
    /// The nanoseconds wrapper type, not a TimeSpan or number, is what an override must declare.
    /// </summary>
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::std.chrono.nanoseconds) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.UniqueIdentifier), typeof(global::la.avdecc.entity.model.AvdeccFixedString) };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(global::la.avdecc.entity.model.MediaClockReferenceInfo) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    /// <summary>
    /// milliseconds wrapper for the average time, unlike the ulong of the neighbouring counter
    /// arrays.
    /// </summary>
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::std.chrono.milliseconds) };
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(ulong) };
    /// <summary>
    /// Last array, index 73, matching the last delegate passed to the connect call.
    /// </summary>
    private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(global::la.avdecc.controller.Controller), typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.controller.ControlledEntity.Diagnostics) };

    /// <summary>
    /// Native-facing signature for onTransportError: objects cross as IntPtr, enums as int, and
    /// scalars as themselves. SwigDirectorConnect binds it to SwigDirectorMethodonTransportError.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_0(global::System.IntPtr controller);
    /// <summary>
    /// The error enum crosses as int and is cast back in the director method.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_1(global::System.IntPtr controller, global::System.IntPtr entity, int error);
    public delegate void SwigDelegateDefaultedObserver_2(global::System.IntPtr controller, global::System.IntPtr entity);
    public delegate void SwigDelegateDefaultedObserver_3(global::System.IntPtr controller, global::System.IntPtr entity);
    /// <summary>
    /// interfaceInfo crosses as an IntPtr that the director method wraps without checking for zero.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_4(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, global::System.IntPtr interfaceInfo);
    public delegate void SwigDelegateDefaultedObserver_5(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex);
    public delegate void SwigDelegateDefaultedObserver_6(global::System.IntPtr controller, global::System.IntPtr entity);
    public delegate void SwigDelegateDefaultedObserver_7(global::System.IntPtr controller, global::System.IntPtr entity);
    /// <summary>
    /// byte grandMasterDomain matches the director method's parameter, and grandMasterID crosses as
    /// a pointer.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_8(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, global::System.IntPtr grandMasterID, byte grandMasterDomain);
    public delegate void SwigDelegateDefaultedObserver_9(global::System.IntPtr controller, global::System.IntPtr entity, bool isSubscribed, bool triggeredByEntity);
    public delegate void SwigDelegateDefaultedObserver_10(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr compatibilityFlags, global::System.IntPtr calvetroCompatibleVersion);
    public delegate void SwigDelegateDefaultedObserver_11(global::System.IntPtr controller, global::System.IntPtr entity);
    public delegate void SwigDelegateDefaultedObserver_12(global::System.IntPtr controller, global::System.IntPtr entity);
    public delegate void SwigDelegateDefaultedObserver_13(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr info, bool changedByOther);
    public delegate void SwigDelegateDefaultedObserver_14(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr connections);
    public delegate void SwigDelegateDefaultedObserver_15(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr clusterIdentification, global::System.IntPtr channelIdentification);
    /// <summary>
    /// acquireState crosses as int; the director method casts it to AcquireState.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_16(global::System.IntPtr controller, global::System.IntPtr entity, int acquireState, global::System.IntPtr owningEntity);
    public delegate void SwigDelegateDefaultedObserver_17(global::System.IntPtr controller, global::System.IntPtr entity, int lockState, global::System.IntPtr lockingEntity);
    public delegate void SwigDelegateDefaultedObserver_18(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr streamFormat);
    public delegate void SwigDelegateDefaultedObserver_19(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr streamFormat);
    public delegate void SwigDelegateDefaultedObserver_20(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr info);
    public delegate void SwigDelegateDefaultedObserver_21(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr info);
    public delegate void SwigDelegateDefaultedObserver_22(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr entityName);
    public delegate void SwigDelegateDefaultedObserver_23(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr entityGroupName);
    public delegate void SwigDelegateDefaultedObserver_24(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, global::System.IntPtr configurationName);
    /// <summary>
    /// Name delegates pass the name as a pointer; the director methods wrap it in
    /// AvdeccFixedString.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_25(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr audioUnitName);
    public delegate void SwigDelegateDefaultedObserver_26(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName);
    public delegate void SwigDelegateDefaultedObserver_27(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName);
    public delegate void SwigDelegateDefaultedObserver_28(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName);
    public delegate void SwigDelegateDefaultedObserver_29(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName);
    public delegate void SwigDelegateDefaultedObserver_30(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr avbInterfaceName);
    public delegate void SwigDelegateDefaultedObserver_31(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr clockSourceName);
    public delegate void SwigDelegateDefaultedObserver_32(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr memoryObjectName);
    public delegate void SwigDelegateDefaultedObserver_33(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr audioClusterName);
    public delegate void SwigDelegateDefaultedObserver_34(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort controlIndex, global::System.IntPtr controlName);
    public delegate void SwigDelegateDefaultedObserver_35(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr clockDomainName);
    public delegate void SwigDelegateDefaultedObserver_36(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort timingIndex, global::System.IntPtr timingName);
    public delegate void SwigDelegateDefaultedObserver_37(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr ptpInstanceName);
    public delegate void SwigDelegateDefaultedObserver_38(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr ptpPortName);
    public delegate void SwigDelegateDefaultedObserver_39(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr associationID);
    public delegate void SwigDelegateDefaultedObserver_40(global::System.IntPtr controller, global::System.IntPtr entity, ushort audioUnitIndex, global::System.IntPtr samplingRate);
    /// <summary>
    /// Two plain ushorts, the only index-only delegate apart from the single-index stream and port
    /// ones.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_41(global::System.IntPtr controller, global::System.IntPtr entity, ushort clockDomainIndex, ushort clockSourceIndex);
    public delegate void SwigDelegateDefaultedObserver_42(global::System.IntPtr controller, global::System.IntPtr entity, ushort controlIndex, global::System.IntPtr controlValues);
    public delegate void SwigDelegateDefaultedObserver_43(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateDefaultedObserver_44(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateDefaultedObserver_45(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateDefaultedObserver_46(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateDefaultedObserver_47(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, global::System.IntPtr info);
    public delegate void SwigDelegateDefaultedObserver_48(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, global::System.IntPtr asPath);
    public delegate void SwigDelegateDefaultedObserver_49(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, int linkStatus);
    public delegate void SwigDelegateDefaultedObserver_50(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr counters);
    public delegate void SwigDelegateDefaultedObserver_51(global::System.IntPtr controller, global::System.IntPtr entity, ushort avbInterfaceIndex, global::System.IntPtr counters);
    public delegate void SwigDelegateDefaultedObserver_52(global::System.IntPtr controller, global::System.IntPtr entity, ushort clockDomainIndex, global::System.IntPtr counters);
    public delegate void SwigDelegateDefaultedObserver_53(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr counters);
    public delegate void SwigDelegateDefaultedObserver_54(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr counters);
    /// <summary>
    /// signalPresence crosses as a ulong with no pointer wrapping.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_55(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, ulong signalPresence);
    public delegate void SwigDelegateDefaultedObserver_56(global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length);
    public delegate void SwigDelegateDefaultedObserver_57(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamPortIndex);
    public delegate void SwigDelegateDefaultedObserver_58(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamPortIndex);
    /// <summary>
    /// descriptorType crosses as int and percentComplete as float; the director method casts only
    /// the first.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_59(global::System.IntPtr controller, global::System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete);
    public delegate void SwigDelegateDefaultedObserver_60(global::System.IntPtr controller, global::System.IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, bool failed);
    public delegate void SwigDelegateDefaultedObserver_61(global::System.IntPtr controller, global::System.IntPtr entity, ushort clockDomainIndex, global::System.IntPtr mcChain);
    public delegate void SwigDelegateDefaultedObserver_62(global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr maxTransitTime);
    public delegate void SwigDelegateDefaultedObserver_63(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr systemUniqueID, global::System.IntPtr systemName);
    public delegate void SwigDelegateDefaultedObserver_64(global::System.IntPtr controller, global::System.IntPtr entity, ushort clockDomainIndex, global::System.IntPtr mcrInfo);
    public delegate void SwigDelegateDefaultedObserver_65(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    public delegate void SwigDelegateDefaultedObserver_66(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    public delegate void SwigDelegateDefaultedObserver_67(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    /// <summary>
    /// Unlike delegates 65 to 67 and 69 to 72, the value here is an IntPtr, later wrapped as
    /// milliseconds.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_68(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr value);
    public delegate void SwigDelegateDefaultedObserver_69(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    public delegate void SwigDelegateDefaultedObserver_70(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    public delegate void SwigDelegateDefaultedObserver_71(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    public delegate void SwigDelegateDefaultedObserver_72(global::System.IntPtr controller, global::System.IntPtr entity, ulong value);
    /// <summary>
    /// Final delegate type, index 73, for the diagnostics pointer.
    /// </summary>
    public delegate void SwigDelegateDefaultedObserver_73(global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr diags);
  }
}

}
