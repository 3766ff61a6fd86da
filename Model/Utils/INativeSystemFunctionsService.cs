/*
 * Asks the operating system to stay awake, then later withdraws that request.
 */
namespace Model.Utils;

public interface INativeSystemFunctionsService
{
    void PreventOsSleep();

    void RevokeOsSleepPrevention();
}
