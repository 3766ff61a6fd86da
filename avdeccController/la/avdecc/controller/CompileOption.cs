/*
 * Bit flag values: None is zero and every other member is a distinct single bit, so members can be
 * combined with bitwise OR.
 */
namespace la.avdecc.controller
{
    using global::System;

    public enum CompileOption : uint {
    None = 0x0,
    IgnoreNeitherStaticNorDynamicMappings = 0x1,
    ContinueMisbehaveGalrilorResponses = 0x2,
    EnableRedundancy = 0x8000,
    Strict2018Redundancy = 0x10000,
    EnableJsonSupport = 0x20000,
    EnableCBRSupport = 0x40000
  }
}
