/*
 * Wraps a native configuration node. It exposes the node's static and dynamic models and one map
 * for each kind of child node: audio units, stream inputs and outputs, AVB interfaces, clock
 * sources, memory objects and clock domains. Every getter asks the native side for a pointer,
 * turns a zero pointer into null and otherwise builds a new wrapper with ownership false. No
 * wrapper is cached, so reading a property twice gives two distinct C# objects over the same
 * native data. Lifetime handling matches the other nodes derived from EntityModelNode.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class ConfigurationNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class stores the original one, so each layer passes
  /// the pointer for its own type to its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ConfigurationNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the ConfigurationNode delete keeps EntityModelNode and Node from
  /// deleting again when base.Dispose runs; all of this happens under one lock on the instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_ConfigurationNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from the native getter becomes null; otherwise the wrapper is created with
  /// ownership false, so disposing it does not count as releasing this node's model.
  /// </summary>
  public la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.ConfigurationNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ConfigurationNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.ConfigurationNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ConfigurationNodeDynamicModel(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// These map types are referenced in the global namespace, unlike memoryObjects below, which uses
  /// la.avdecc.controller.model.MemoryObjectNodeMap.
  /// </summary>
  public global::AudioUnitNodeMap audioUnits {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_audioUnits_get(swigCPtr);
      global::AudioUnitNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::AudioUnitNodeMap(cPtr, false);
      return ret;
    }
  }

  public global::StreamInputNodeMap streamInputs {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_streamInputs_get(swigCPtr);
      global::StreamInputNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::StreamInputNodeMap(cPtr, false);
      return ret;
    }
  }

  public global::StreamOutputNodeMap streamOutputs {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_streamOutputs_get(swigCPtr);
      global::StreamOutputNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::StreamOutputNodeMap(cPtr, false);
      return ret;
    }
  }

  public global::AvbInterfaceNodeMap avbInterfaces {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_avbInterfaces_get(swigCPtr);
      global::AvbInterfaceNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::AvbInterfaceNodeMap(cPtr, false);
      return ret;
    }
  }

  public global::ClockSourceNodeMap clockSources {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_clockSources_get(swigCPtr);
      global::ClockSourceNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::ClockSourceNodeMap(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.controller.model.MemoryObjectNodeMap memoryObjects {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_memoryObjects_get(swigCPtr);
      la.avdecc.controller.model.MemoryObjectNodeMap ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.controller.model.MemoryObjectNodeMap(cPtr, false);
      return ret;
    }
  }

  public global::ClockDomainNodeMap clockDomains {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ConfigurationNode_clockDomains_get(swigCPtr);
      global::ClockDomainNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::ClockDomainNodeMap(cPtr, false);
      return ret;
    }
  }
}

}
