/*
 * Single-method accessor returning the IDevicesService to use.
 */
namespace Model.Controller;

public interface IDevicesServiceProvider
{
    public IDevicesService GetService();
}
