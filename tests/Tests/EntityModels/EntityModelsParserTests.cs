/*
 * Checks that EntityModelsParser.Parse reads a catalogue.json from a folder and turns each entry
 * into configurations with file paths, and that it fails on an unknown property or a variant
 * marked IsDefault with no Configs of its own.
 */
using EntityModels;
using Newtonsoft.Json;
using Xunit;

namespace Tests.EntityModels;

public class EntityModelsParserTests
{
    private static string WriteCatalogue(string json)
    {
        // Each call makes a fresh temporary folder, so no test sees another test's catalogue.
        var dir = Directory.CreateTempSubdirectory("models").FullName;
        File.WriteAllText(Path.Combine(dir, "catalogue.json"), json);
        return dir;
    }

    [Fact]
    public void Parse_GivesConfigurationsOfDeviceAndVariants()
    {
        var dir = WriteCatalogue("""
            [{ "Vendor": "Acme", "Type": "Amp", "Configs": ["Main", "Aux"],
               "Models": { "Pro": { "IsDefault": false, "HideName": false, "Configs": ["Main"] } } }]
            """);

        var entry = Assert.Single(EntityModelsParser.Parse(dir).ToList());

        // The device's own configs come first by bare name, then each variant's configs prefixed
        // with the variant name, so "Pro" with "Main" gives "Pro Main".
        Assert.Equal(new[] { "Main", "Aux", "Pro Main" }, entry.Configurations.Select(c => c.Name));
        Assert.Equal(Path.Join(dir, "Amp") + ".galrilor", entry.DefaultConfig.Path);
        // A variant's file adds "_" and the variant name to the device Type, so "Amp" with "Pro"
        // gives "Amp_Pro.galrilor".
        Assert.Equal(Path.Join(dir, "Amp") + "_Pro.galrilor", entry.Configurations.Last().Path);
    }

    [Fact]
    public void Parse_DeviceWithoutConfigurations_GetsDefault_AndHiddenVariantWithoutThemFails()
    {
        var plain = WriteCatalogue("""[{ "Vendor": "Acme", "Type": "Amp" }]""");
        Assert.Equal("Default", Assert.Single(EntityModelsParser.Parse(plain).ToList()).DefaultConfig.Name);

        var hidden = WriteCatalogue("""
            [{ "Vendor": "Acme", "Type": "Amp", "Models": { "X": { "IsDefault": true, "HideName": false } } }]
            """);
        // ToList sits inside the lambda, so an error raised only while the result is enumerated is
        // still caught here.
        Assert.ThrowsAny<Exception>(() => EntityModelsParser.Parse(hidden).ToList());

        var unknown = WriteCatalogue("""[{ "Vendor": "Acme", "Type": "Amp", "Colour": "red" }]""");
        Assert.ThrowsAny<Exception>(() => EntityModelsParser.Parse(unknown).ToList());
    }
}
