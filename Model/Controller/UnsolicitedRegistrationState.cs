/*
 * Registration states; NeverRegistered is zero, so a default value reads as never registered.
 */
namespace Model.Controller;

public enum UnsolicitedRegistrationState
{
    NeverRegistered,
    Registered,
    UnregisteredByController,
    UnregisteredByEntity
}
