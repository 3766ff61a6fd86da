/*
 * Resolves IDevicesService from the DI container on each call, so callers get whatever instance
 * its registration gives at that moment, not one captured at construction.
 */
using Microsoft.Extensions.DependencyInjection;
using Model.Controller;

namespace TelbeVo.Services;

public class DevicesServiceProvider : IDevicesServiceProvider
{
    private readonly IServiceProvider _serviceProvider;

    public DevicesServiceProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public IDevicesService GetService() => _serviceProvider.GetRequiredService<IDevicesService>();
}
