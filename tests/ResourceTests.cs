/*
 * Checks by reflection that all eight tables hold the same 51 texts in order, with only Title
 * differing. Also checks that a culture with no translation falls back to the neutral texts. The
 * second test sets a shared static Culture, so it resets it in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using economy;
using Xunit;

public class ResourceTests
{
    // The texts of the 51 keys in the order the Designer classes declare them; null is Title.
    static readonly string[] Texts =
    {
        "Bearing Table", "East South East", "East North East", "North North East", "North North West",
        "South South East", "South South West", "West South West", "West North West",
        "Centre", "Central Area", "Central Height", "Central Title",
        "Depth Height", "Depth Height North", "Depth Height South",
        "Depth Vertical", "Depth Vertical East", "Depth Vertical West",
        "East", "East Area", "East Height", "East Title", "Full Name",
        "Inner", "Inner Area", "Inner Height", "Inner Title", "Inner Volume", "North Distance",
        "Plain", "Plain Area", "Passage", "Passage North East", "Passage North West",
        "Passage South East", "Passage South West", "Plain Height", "Plain Title",
        "Bearings", "Depth H.", "Depth V.", "Pass.", "Topo.", null,
        "Topography", "Topography East", "Topography North", "Topography South", "Topography West", "Value",
    };

    [Fact]
    public void TypedLookupsGiveEachTablesTexts()
    {
        // QuaternaryStrings is expected to title itself "Van", not its class name.
        var tables = new (Type Table, string Title)[]
        {
            (typeof(Dharm), "Dharm"), (typeof(Gandhi), "Gandhi"), (typeof(Krishi), "Krishi"), (typeof(Om), "Om"),
            (typeof(Paryavaran), "Paryavaran"), (typeof(QuaternaryStrings), "Van"), (typeof(Shiv), "Shiv"), (typeof(Unnati), "Unnati"),
        };
        foreach (var (table, title) in tables)
        {
            // Filtering by type skips non-string members such as ResourceManager and Culture, so
            // the sequence lines up with Texts.
            var read = table.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Select(p => (string)p.GetValue(null));
            // The sequences must match element by element and in length. The null at position 45
            // becomes the table's own title, so for Om that slot expects "Om".
            Assert.Equal(Texts.Select(t => t ?? title), read);
        }
        // The names differ, but both properties must give the same text.
        Assert.Equal(Dharm.BT, Gandhi.BearingTable);
    }

    [Fact]
    public void CultureWithNoTranslationFallsBackToNeutralText()
    {
        var hindi = new CultureInfo("hi-IN");
        // Culture is static, so this affects every reader of QuaternaryStrings until reset.
        QuaternaryStrings.Culture = hindi;
        try
        {
            Assert.Equal("Van", QuaternaryStrings.Title);
            // The resource key here is TOS, although the property is named Topography. With no
            // hi-IN text, the neutral "Topography" comes back.
            Assert.Equal("Topography", QuaternaryStrings.ResourceManager.GetString("TOS", hindi));
            Assert.Null(QuaternaryStrings.ResourceManager.GetString("NoSuchKey", hindi));
        }
        finally
        {
            // Runs even when an assertion fails, so the culture does not leak into other tests.
            QuaternaryStrings.Culture = null;
        }
    }
}
