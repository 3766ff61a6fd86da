/*
 * Color mode values reported to analytics; Auto is the zero value.
 */
namespace Model.Analytics;

public enum ColorModeAnalytics
{
    Auto,
    Light,
    Dark,
    System
}
