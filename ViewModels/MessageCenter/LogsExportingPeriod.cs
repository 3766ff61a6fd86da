/*
 * Time spans for exporting logs; AllTimes is the default zero value.
 */
namespace ViewModels.MessageCenter;

public enum LogsExportingPeriod
{
    AllTimes,
    Day,
    Week,
    Month
}
