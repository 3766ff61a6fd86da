/*
 * Owns one online controller and a set of offline controllers keyed by a ushort index. Offline
 * controllers are created under a lock with the lowest unused index, and are stopped when removed.
 * A standby lookup returns the first offline controller whose redundant entities controller knows
 * the entity. Stop reaches only the online controller.
 */
using ControllerServiceModel;

namespace ControllerService;

public class ControllerManager : IControllerManager
{
  private readonly OnlineControllerService _onlineController;
  private readonly IAvdeccEntitiesControllerFactory _controllerFactory;
  private readonly IFeatureFlagsService _featureFlagsService;
  private readonly SortedList<ushort, IControllerAgregator> _offlineServices = new();
  private readonly object _locker = new();

  public ControllerManager(ControllerServiceConfig config, IFeatureFlagsService featureFlagsService)
  {
    _onlineController = new OnlineControllerService(config, featureFlagsService);
    _controllerFactory = config.ControllerFactory;
    _featureFlagsService = featureFlagsService;
  }

  public IControllerAgregator OnlineController => _onlineController;

  public IControllerAgregator CreateOfflineController()
  {
    lock (_locker)
    {
      // Picks the lowest free index. With keys {0, 2} the loop finds 1 missing. With keys {0, 1}
      // nothing in 0..Count-1 is missing, so Count, which is 2, is used.
      ushort nextIndex = (ushort)_offlineServices.Count;
      for (ushort i = 0; i < _offlineServices.Count; i++)
      {
        if (!_offlineServices.ContainsKey(i))
        {
          nextIndex = i;
          break;
        }
      }

      var offlineController = new OfflineControllerService(_controllerFactory, nextIndex, _featureFlagsService);
      _offlineServices.Add(nextIndex, offlineController);
      return offlineController;
    }
  }

  public void RemoveOfflineController(ushort progId)
  {
    lock (_locker)
    {
      if (_offlineServices.TryGetValue(progId, out var controller))
      {
        // The controller is stopped before removal while the lock is still held, so a concurrent
        // create cannot reuse its index until it has stopped.
        controller.Stop();
        _offlineServices.Remove(progId);
      }
    }
  }

  /// <summary>
  /// The offline controller that holds the entity, or null when none does.
  /// </summary>
  public IControllerAgregator? GetStandbyController(ulong entityId)
  {
    lock (_locker)
    {
      // SortedList enumerates values in key order, so when several offline controllers hold the
      // entity, the one with the lowest index is returned.
      return _offlineServices.Values.FirstOrDefault(c => c.RedundantAvdeccEntitiesController.GetEntity(entityId) is not null);
    }
  }

  public void Stop()
  {
    _onlineController.Stop();
  }
}
