/*
 * Lists the color mode choices, which are written to JSON as names, and a service to get, set and
 * initialize the mode.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ViewModels.Services.Interfaces;

[JsonConverter(typeof(StringEnumConverter))]
public enum ColorMode
{
	Light,
	Dark,
	Auto,
}

public interface IColorModeService
{
	ColorMode ColorMode { get; set; }

	void Init();
}
