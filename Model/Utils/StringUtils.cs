using System.Collections.Generic;
using System.Linq;
using Model.Analytics;

namespace Model.Utils;

public static class StringUtils
{
    public static string AddressWithReplacedPort(this string address, int newPort)
    {
        var hostAndPort = address.Split(':');
        hostAndPort[^1] = newPort.ToString();
        return string.Join(':', hostAndPort);
    }

    public static TextCharactersCategory CheckTextCategory(string text)
    {
        HasEmojiOrSpecialCharacters(text, out var foundSpecialCharacters, out var foundEmojis);
        
        var textCharacters = TextCharactersCategory.AsciiOnly;

        // Emoji outrank special characters: "é😀" is AsciiOrEmoji. Null or empty text stays
        // AsciiOnly.
        if (foundEmojis.Any())
        {
            textCharacters = TextCharactersCategory.AsciiOrEmoji;
        }
        else if (foundSpecialCharacters.Any())
        {
            textCharacters = TextCharactersCategory.AsciiOrSpecial;
        }
        
        return textCharacters;
    }

    public static bool HasEmojiOrSpecialCharacters(
        string text, 
        out IList<string> foundSpecialCharacters, 
        out IList<string> foundEmojis, 
        bool ignoreZwj = true)
    {
        // Both lists are always created, even when the text is null or empty and nothing is
        // searched.
        foundEmojis = new List<string>();
        foundSpecialCharacters = new List<string>();

        if (string.IsNullOrEmpty(text))
        {
            return false;
        }

        var foundAny = false;
        
        // Iterate through each character in the text
        for (var i = 0; i < text.Length; i++)
        {
            // Check if the character is part of a surrogate pair
            if (char.IsSurrogatePair(text, i))
            {
                // Get the full Unicode code point from the surrogate pair
                var codePoint = char.ConvertToUtf32(text, i);
                // The pair is kept as one two-char string so each list entry stands for one code
                // point.
                var emojiRep = text.Substring(i, 2);
                // Check if the code point matches common emoji Unicode ranges
                if (IsEmoji(codePoint))
                {
                    foundEmojis.Add(emojiRep);
                    foundAny = true;
                }
                // Check if the code point is NOT in common ranges (e.g., standard ASCII)
                // Note: This check might not be perfect for all edge cases or future emoji.
                else if (!IsAsciiOrWhitespace(codePoint))
                {
                    foundSpecialCharacters.Add(emojiRep);
                    foundAny = true;
                }
                i++; // Skip the next character as part of the surrogate pair
            }
            else
            {
                // Handle non-surrogate interpreted characters
                var c = text[i];
                // Check if the single character falls within the emoji ranges
                if (IsEmoji(c))
                {
                    foundEmojis.Add(c.ToString());
                    foundAny = true;
                }
                // Check if the character is NOT standard ASCII or whitespace
                else if (!IsAsciiOrWhitespace(c))
                {
                    // 0x200D joins emoji into one sequence; skipping it keeps a joined emoji from
                    // also counting as a special character.
                    if (ignoreZwj && c == 0x200D)
                    {
                        continue;
                    }

                    foundSpecialCharacters.Add(c.ToString());
                    foundAny = true;
                }
            }
        }
        
        // True exactly when at least one entry was added to either list.
        return foundAny;
    }

    // Helper: Check if a code point falls within common emoji Unicode ranges
    private static bool IsEmoji(int codePoint)
    {
        // Code points above 0xFFFF only arrive through the surrogate branch; the 0x2600 to 0x27BF
        // and 0xFE00 to 0xFE0F ranges are matched one char at a time.
        return (codePoint >= 0x1F600 && codePoint <= 0x1F64F) ||   // Emoticons
               (codePoint >= 0x1F300 && codePoint <= 0x1F5FF) ||   // Miscellaneous Symbols and Pictographs
               (codePoint >= 0x1F680 && codePoint <= 0x1F6FF) ||   // Transport and Map Symbols
               (codePoint >= 0x1F900 && codePoint <= 0x1F9FF) ||   // Supplemental Symbols and Pictographs
               (codePoint >= 0x2600 && codePoint <= 0x26FF) ||     // Miscellaneous Symbols
               (codePoint >= 0x2700 && codePoint <= 0x27BF) ||     // Dingbats
               (codePoint >= 0xFE00 && codePoint <= 0xFE0F);       // Variation Selectors
    }

    // Helper: Check if a code point is standard ASCII or whitespace
    private static bool IsAsciiOrWhitespace(int codePoint)
    {
        // Whitespace outside ASCII, such as a no-break space, is not counted as special.
        return codePoint <= 0x007F  || (!(codePoint >= 0xD800 && codePoint <= 0xDFFF) && char.IsWhiteSpace(char.ConvertFromUtf32(codePoint), 0));
    }
}
