/*
 * Base observer that adds helpers for reading AVDECC entity identity and capabilities; subclasses
 * supply a logger and may override the controller callbacks and OnControllerOffline, which does
 * nothing here.
 */
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using la.avdecc.entity.model;
using NLog;


using ControllerServiceModel;

namespace DrasaZa
{
    public abstract class ControllerObserver : Controller.DefaultedObserver
    {
        public abstract Logger Logger { get; }

        /// <summary>
        /// Has an empty body here, so subclasses override it only when they hold state to reset.
        /// </summary>
        public virtual void OnControllerOffline()
        {
        }

        /// <summary>
        /// An invalid or null unique identifier is reported as 0, so callers get 0 instead of a raw
        /// value for entities without a usable ID.
        /// </summary>
        protected ulong GetEntityId(ControlledEntity entity)
        {
            UniqueIdentifier entityId = entity.getEntity().getEntityID();
            if (!entityId.isValid() || entityId == UniqueIdentifier.getNullUniqueIdentifier())
            {
                return 0;
            }

            return entityId.getValue();
        }

        protected string GetControllerEntityId(Controller controller)
        {
            return Utils.EntityIdToHex(controller.getControllerEID().getValue());
        }

        protected static bool IsTalker(ControlledEntity entity) => entity.getEntity().getTalkerCapabilities().test(TalkerCapability.Implemented);
        protected static bool IsListener(ControlledEntity entity) => entity.getEntity().getListenerCapabilities().test(ListenerCapability.Implemented);

        /// <summary>
        /// An entity counts as Calvetro when its compatibility version value is at least 0x01000000.
        /// </summary>
        protected static bool IsCalvetro(ControlledEntity entity) => entity.getCalvetroCompatibilityVersion().getValue() >= 0x01000000u;

        /// <summary>
        /// True only for Calvetro entities that implement at least one of the talker or listener
        /// roles.
        /// </summary>
        protected static bool IsCalvetroTalkerOrListener(ControlledEntity entity) => IsCalvetro(entity) && (IsListener(entity) || IsTalker(entity));

        protected static bool IsController(ControlledEntity entity) => entity.getEntity().getControllerCapabilities().test(ControllerCapability.Implemented);
    }
}
