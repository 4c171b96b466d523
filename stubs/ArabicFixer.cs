// A plain stand-in for ArabicSupport: it joins no letters, only drops or keeps the marks, maps the digits and
// reverses the text, each run of digits or Latin letters kept in order and each mark after its letter.
using System.Linq;
using System.Text.RegularExpressions;

namespace ArabicSupport {
public static class ArabicFixer {
    public static string Fix(string str, bool showTashkeel, bool useHinduNumbers) {
        var units = Regex.Matches(str, @"([A-Za-z0-9]+|[\s\S])[\u064B-\u0652]*").Select(m => m.Value).Reverse();
        string text = string.Concat(units);
        if (!showTashkeel) text = Regex.Replace(text, "[\u064B-\u0652]", "");
        if (useHinduNumbers) text = Regex.Replace(text, "[0-9]", m => ((char)(m.Value[0] + 0x630)).ToString());
        return text;
    }
}
}
