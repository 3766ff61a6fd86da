/*
 * Categories a text falls into: plain ASCII, ASCII with special characters, or ASCII with emoji.
 */
namespace Model.Analytics;

public enum TextCharactersCategory
{
    AsciiOnly,
    AsciiOrSpecial,
    AsciiOrEmoji
}
