/*
 * Wraps another ILaController and runs most of its calls one at a time under a single private
 * lock. Most command methods go through CallSafe, which takes the lock, calls the wrapped
 * controller, and logs any ControlledEntityException instead of throwing it. Calls that return a
 * value give back a fixed fallback in that case. The load and export methods take the lock but let
 * every exception reach the caller. Properties, observer registration, entity configuration reset
 * and status, firmware upgrade, reboot and Dispose call straight through with no lock and no
 * catch.
 */
using System;
using System.Collections.Generic;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using System.Threading.Tasks;
using System.Threading;
using NLog;

namespace DrasaZa;
public class LaControllerSafe : ILaController
{
    private readonly ILaController _wrapped;
    /// <summary>
    /// This one monitor is shared by every locked method and by both CallSafe overloads, so no two
    /// of those calls reach the wrapped controller at the same time.
    /// </summary>
    private readonly object _lock = new object();

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public LaControllerSafe(ILaController wrapped)
    {
        _wrapped = wrapped;
    }

    public bool IsOnline => _wrapped.IsOnline;
    public ushort ProgId => _wrapped.ProgId;

    public ulong ControllerEntityId => _wrapped.ControllerEntityId;

    /// <summary>
    /// Exceptions thrown here are not caught, unlike the CallSafe paths, so a failed load reaches
    /// the caller. The lock is released as the exception leaves the block.
    /// </summary>
    public VirtualEntityLoadResult LoadVirtualEntities(string path, bool binary)
    {
        lock (_lock)
        {
            return _wrapped.LoadVirtualEntities(path, binary);
        }
    }

    public bool LoadVirtualEntity(string path, bool binary)
    {
        lock (_lock)
        {
            return _wrapped.LoadVirtualEntity(path, binary);
        }
    }

    public void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName,
        uint configurationIndex, uint? startIndex)
    {
        lock (_lock)
        {
            _wrapped.LoadEntityFromEntityModelFile(fileName, numberOfEntities, entityName, configurationIndex, startIndex);
        }
    }

    public void UnloadVirtualEntity(ulong entityId)
    {
        lock (_lock)
        {
            _wrapped.UnloadVirtualEntity(entityId);
        }
    }

    public bool ExportFullNetworkState(string path, bool binary)
    {
        lock (_lock)
        {
            return _wrapped.ExportFullNetworkState(path, binary);
        }
    }

    public void SetInputStreamName(ulong entityId, ushort streamIndex, string name)
    {
        CallSafe( () => _wrapped.SetInputStreamName(entityId, streamIndex, name));
    }

    public void SetEntityConfiguration(ulong entityId, la.atdeccAutomation.EntityConfiguration configuration)
    {
        CallSafe(()=> _wrapped.SetEntityConfiguration(entityId, configuration));
    }
    /// <summary>
    /// This call and GetEntityConfigurationStatus below take no lock, so they can run at the same
    /// time as a locked call on another thread.
    /// </summary>
    public void ResetEntityConfiguration(ulong entityId)
    {
        _wrapped.ResetEntityConfiguration(entityId);
    }

    public la.atdeccAutomation.EntityConfiguration.Status GetEntityConfigurationStatus(ulong entityId)
    {
        return _wrapped.GetEntityConfigurationStatus(entityId);
    }

    public void Identify(ulong entityId, long duration)
    {
        CallSafe( () => _wrapped.Identify(entityId, duration));
    }

    public void SetName(ulong entityId, string name)
    {
        CallSafe( () => _wrapped.SetName(entityId, name));
    }

    public void SetOffline()
    {
        CallSafe( () => _wrapped.SetOffline());
    }

    public void SetOnline(string interfaceId)
    {
        CallSafe( () => _wrapped.SetOnline(interfaceId));
    }

    public void SetOutputStreamName(ulong entityId, ushort streamIndex, string name)
    {
        CallSafe( () => _wrapped.SetOutputStreamName(entityId, streamIndex, name));
    }

    /// <summary>
    /// The four observer register and unregister methods pass straight through without the lock or
    /// any exception handling.
    /// </summary>
    public void RegisterAutomationObserver(la.atdeccAutomation.AutomationController.Observer observer)
    {
        _wrapped.RegisterAutomationObserver(observer);
    }

    public void RegisterObserver(ControllerObserver observer)
    {
        _wrapped.RegisterObserver(observer);
    }

    public void UnregisterAutomationObserver(la.atdeccAutomation.AutomationController.Observer observer)
    {
        _wrapped.UnregisterAutomationObserver(observer);
    }

    public void UnregisterObserver(ControllerObserver observer)
    {
        _wrapped.UnregisterObserver(observer);
    }

    public void SetAudioClusterName(ulong entityId, ushort clusterIndex, string newName)
    {
        CallSafe( () => _wrapped.SetAudioClusterName(entityId, clusterIndex, newName));
    }
    
    public void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings)
    {
        CallSafe( () => _wrapped.SetStreamPortOutputAudioMappings(entityId, mappings));
    }

    public void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex)
    {
        CallSafe( () => _wrapped.SetClockSource(entityId, clockDomainIndex, clockSourceIndex));
    }

    public void SetConfiguration(ulong entityId, ushort configurationIndex)
    {
        CallSafe( () => _wrapped.SetConfiguration(entityId, configurationIndex));
    }

    /// <summary>
    /// If the wrapped call throws ControlledEntityException, the error is logged and false is
    /// returned. A caller cannot tell that from a lock that was simply refused.
    /// </summary>
    public bool Lock(ulong entityId)
    {
        return CallSafe(() => _wrapped.Lock(entityId), false);
    }

    public bool Unlock(ulong entityId)
    {
        return CallSafe(() => _wrapped.Unlock(entityId), false);
    }

    public IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind)
    {
        // On ControlledEntityException the result is a new empty list, not null, so callers can
        // enumerate it without a null check.
        return CallSafe(() => _wrapped.UnbindAllStreams(entityId, waitForUnbind), new List<IAvdeccConnection>()) ;
    }

    public void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate)
    {
        CallSafe( ()=> _wrapped.SetAudioUnitSamplingRate(entityId, audioUnitIndex, samplingRate));
    }

    public void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat)
    {
        CallSafe(() => _wrapped.SetOutputStreamFormat(entityId, index, streamFormat));
    }

    /// <summary>
    /// The Task is returned without the lock, so the upgrade can run at the same time as locked
    /// commands.
    /// </summary>
    public Task PerformFirmwareUpgrade(ulong entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes,
        IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default)
        => _wrapped.PerformFirmwareUpgrade(entityId, descriptor, bytes, progressHandle, cancellationToken);

    public void Reboot(ulong entityId)
    {
        _wrapped.Reboot(entityId);
    }

    public void SetSystemId(ulong entityId, ulong newId, string newName)
    {
        CallSafe(() => _wrapped.SetSystemId(entityId, newId, newName));
    }

    /// <summary>
    /// The lock sits inside the try, so it is already released when the catch logs the error. Only
    /// ControlledEntityException is swallowed; any other exception reaches the caller.
    /// </summary>
    private void CallSafe(Action action)
    {
        try
        {
            lock (_lock)
            {
                action.Invoke();
            }
        }
        catch (ControlledEntityException controlledEntityException)
        {
            _logger.Error(controlledEntityException);
        }
    }

    /// <summary>
    /// Same as the void overload, but on ControlledEntityException it returns the fallback value
    /// given by the caller.
    /// </summary>
    private T CallSafe<T>(Func<T> func, T defaultValue)
    {
        try
        {
            lock (_lock)
            {
                return func.Invoke();
            }
        }
        catch (ControlledEntityException controlledEntityException)
        {
            _logger.Error(controlledEntityException);
            return defaultValue;
        }
    }

    /// <summary>
    /// On ControlledEntityException the fallback is an empty entity dictionary with
    /// AnsFileReadError.None and a null third argument, so a failed preload looks like a successful
    /// read that found no entities.
    /// </summary>
    public PreloadEntitiesResult PreloadEntities(string tempPath)
    {
        return CallSafe(() =>
            _wrapped.PreloadEntities(tempPath), new PreloadEntitiesResult(new Dictionary<ulong, PreloadedEntityData>(),
            AnsFileReadError.None, null));
    }

    /// <summary>
    /// Disposes the wrapped controller directly without taking the lock.
    /// </summary>
    public void Dispose()
    {
        _wrapped.Dispose();
    }
}
