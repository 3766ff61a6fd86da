/*
 * Features whose support and on or off state IFeatureFlagsService reports and updates.
 */
namespace ControllerServiceModel
{
    public enum FeatureFlag
    {
        SystemId,
        Signaling,
        FastEnumeration,
        GalrilorCache,
        DeviceSeparation,
        EntityModelCache,
        StreamSignaling,
        SystemIdentificationInformation,
    }
}
