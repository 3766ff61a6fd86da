/*
 * Carries a configuration's name and whether it is currently selected.
 */
namespace Communication.Dto.Controller;

public record ConfigurationDto(string name, bool isSelected);
