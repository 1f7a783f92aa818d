/*
 * Checks the translation helpers against German strings loaded into the process-wide table: plain
 * lookups, control captions, group-field names, a list sorter and the special parameter entries.
 * xUnit builds a new instance for each test, so the constructor sets the language back to German
 * before every test, even after an earlier test switched to English.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Xunit;
using ZalveNia.Revit.Extentions.Common.Controls;
using ZalveNia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using ZalveNia.SmartBrowser.Mui;

// The language is one setting for the whole process, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalveNia.Tests;

public class LocalizationTests
{
    public LocalizationTests()
    {
        // Loading the same codes again for each test simply overwrites them with the same text.
        Localization.AddStrings("de", new Dictionary<string, string>
        {
            ["labelCaption"] = "Beschriftung",
            ["buttonOk"] = "Gut",
            ["labelIdentityData"] = "Identitätsdaten",
            ["globalCaptionParameterByConfiguration"] = "<Konfiguration>",
            ["globalCaptionCreateNewSharedParameterItem"] = "<Neuer Parameter>",
            ["globalCaptionSortMarkNumber"] = "Sortiernummer",
        });
        Localization.Language = "de";
    }

    [Fact]
    public void SmartBrowserMuiGivesTheTranslationOrTheDefault()
    {
        // The German table has this code, so its text wins. A code the table lacks returns the
        // default, and English, which has no table at all, returns the default for every code.
        Assert.Equal("Beschriftung", SmartBrowserMui.GetString("labelCaption", "Caption"));
        Assert.Equal("Missing", SmartBrowserMui.GetString("labelMissing", "Missing"));
        Localization.Language = "en";
        Assert.Equal("Caption", SmartBrowserMui.GetString("labelCaption", "Caption"));
    }

    [Fact]
    public void SetControlsTextTranslatesNestedControlsAndKeepsUntranslatedText()
    {
        // The button sits inside a panel, so translating it shows that the lookup reaches below
        // the form's direct children.
        using var form = new Form();
        var panel = new Panel { Name = "panelMain", Text = "panel" };
        var ok = new Button { Name = "buttonOk", Text = "OK" };
        panel.Controls.Add(ok);
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Gut", ok.Text);
        // "panelMain" has no entry, so the panel keeps its own text.
        Assert.Equal("panel", panel.Text);
    }

    [Fact]
    public void TranslateGroupFieldTranslatesOnlyTheStandardGroupsOutsideEnglish()
    {
        // In German the test expects "Identity Data" to be translated, "Other" to come back as
        // "Other." and "Dimensions" to stay unchanged; in English "Identity Data" comes back as
        // given.
        Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
    }

    [Fact]
    public void SorterForDefaultIndexesPutsRowsBackInDefaultOrder()
    {
        // Select passes each value as the row's default index and its position as the current
        // index, so the rows are f2, f0, f1 at current indexes 0, 1, 2; sorting by default index
        // must give f0, f1, f2.
        var rows = new[] { 2, 0, 1 }
            .Select((defaultIndex, current) => new ListViewFieldsOrderListClass(new ListViewItem("f" + defaultIndex), current, defaultIndex, true))
            .ToList();

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "f0", "f1", "f2" }, rows.Select(r => r.clone.Text));
    }

    [Fact]
    public void SpecialParameterEntriesCarryTheirGuidsAndTranslatedCaptions()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var create = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var createParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        // The captions come from the German table loaded in the constructor.
        Assert.Equal("<Konfiguration>", byConfig.Name);
        Assert.Equal("<Neuer Parameter>", create.Name);
        Assert.Equal("<Neuer Parameter>", createParameter.Name);
        Assert.Equal("Sortiernummer", sortMark.Name);
        Assert.True(createParameter.Virtual);
        Assert.True(sortMark.IsReadOnly);

        // Each check must accept only its own entry's uid: check i expects true at position i and
        // false elsewhere, so the create check gives false, true, false.
        var checks = new System.Func<string, bool>[]
        {
            AdditionalCalculatedParamInfoUtils.IsByConfigParam,
            AdditionalCalculatedParamInfoUtils.IsCreateSharedParamGuid,
            AdditionalCalculatedParamInfoUtils.IsCalculatedSortMarkParamGuid,
        };
        var uids = new[] { byConfig.Uid, create.Uid, sortMark.Uid };
        for (var i = 0; i < checks.Length; i++)
            Assert.Equal(new[] { i == 0, i == 1, i == 2 }, uids.Select(checks[i]));
        // The create entry built as a ParameterInfo must carry a uid that the same check
        // recognises, called here as an extension method.
        Assert.True(createParameter.Uid.IsCreateSharedParamGuid());
    }
}
