/*
 * Supplies the built-in entity models. Its localized name and hint come from the localization
 * service, and its entries come from parsing the EntityModels folder under the given base
 * directory. Parsing and sorting happen once, in the constructor.
 */
using EntityModels;
using Model.Utils;
using System.Collections.Generic;
using System.Linq;
using ViewModels.Services.Interfaces;

namespace ViewModels.EntityModelPicker; 

public class EntityModelSourceEmbedded : IEntityModelSource {
  public readonly string EntitiesPath;
  private static readonly string _entityModelsDir = "EntityModels";

  public string Name { get; }
  public string Hint { get; }
  public IEnumerable<EntityModelEntry> Entries { get; }
  public EntityModelSourceEmbedded(string baseDir, ILocalizationService localizationService) {
    Name = localizationService.RetrieveLocalizedRawString(
      "EntityModelPickerDialog_SourceBuiltIn"
    );
    Hint = localizationService.RetrieveLocalizedRawString(
      "EntityModelPickerDialog_SourceBuiltInHint"
    );
    EntitiesPath = System.IO.Path.Join(
      baseDir,
      _entityModelsDir
    );
    // Sorts by vendor and then type with natural ordering, so "Type2" comes before "Type10".
    // ToList fixes the result, so later enumeration never reparses.
    Entries = EntityModelsParser
      .Parse(EntitiesPath)
      .OrderBy(e => e.Vendor, Comparers.NaturalSortComparer)
      .ThenBy(e => e.Type, Comparers.NaturalSortComparer)
      .ToList();
  }
}
