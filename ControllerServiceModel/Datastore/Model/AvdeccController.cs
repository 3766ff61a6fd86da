/*
 * Holds a controller's entity id, fixed at construction, and a name settable only during
 * initialization.
 */
namespace ControllerServiceModel.Datastore.Model
{
	public class AvdeccController
	{
		public UInt64 EntityId { get; }

		/// <summary>
		/// Stays null unless an object initializer sets it.
		/// </summary>
		public string Name { get; init; }

		public AvdeccController(UInt64 entityId)
		{
			EntityId = entityId;
		}
	}
}
