// Stand-in for Ac.Mui, the suite's language library, which is not served here: it holds the
// per-language string tables that a caller loads into it and answers in the current language.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui;

public static class Localization
{
    private static readonly Dictionary<string, Dictionary<string, string>> Tables = [];

    public static string Language { get; set; } = "en";

    /// <summary>
    /// Adds the strings, by code, to the language's table; a code loaded again takes the new text.
    /// </summary>
    public static void AddStrings(string language, IDictionary<string, string> strings)
    {
        if (!Tables.TryGetValue(language, out var table))
            Tables[language] = table = [];
        foreach (var pair in strings)
            table[pair.Key] = pair.Value;
    }

    /// <summary>
    /// The text of the code in the current language, or the default where it has none.
    /// </summary>
    public static string GetString(string code, string defaultValue) =>
        code != null && Tables.TryGetValue(Language, out var table) && table.TryGetValue(code, out var text)
            ? text
            : defaultValue;

    /// <summary>
    /// One table a language serves every assembly here, so the assembly and the last three
    /// arguments do not change the answer.
    /// </summary>
    public static string GetString(Assembly assembly, string code, string defaultValue, object context, bool option1, bool option2) =>
        GetString(code, defaultValue);

    /// <summary>
    /// Sets the Text of each control in the container and below from its name as the code,
    /// keeping the current Text where the code has no translation.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        foreach (Control control in container.Controls)
        {
            control.Text = GetString(control.Name, control.Text);
            SetControlsText(control);
        }
    }
}
