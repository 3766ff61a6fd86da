/*
 * Chooses the primary or secondary interface; Primary is the enum's default value.
 */
namespace ViewModels.CommonObservables;

public enum InterfaceType
{
    Primary,
    Secondary
}
