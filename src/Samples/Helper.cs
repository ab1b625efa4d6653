using System.Text;

namespace Samples
{
/// <summary>
/// Turns schema names into C# names. A name's words are split at each character that is neither
/// a letter nor a digit.
/// </summary>
public static class Helper
{
    /// <summary>
    /// Upper-cases the first letter of each word and keeps the rest as it is: "order_items" gives
    /// "OrderItems".
    /// </summary>
    public static string PascalCase(string name)
    {
        StringBuilder result = new StringBuilder();
        bool wordStart = true;
        foreach (char ch in name)
        {
            if (!char.IsLetterOrDigit(ch))
            {
                wordStart = true;
                continue;
            }
            result.Append(wordStart ? char.ToUpperInvariant(ch) : ch);
            wordStart = false;
        }
        return result.ToString();
    }

    /// <summary>
    /// PascalCase with its first letter lower-cased: "order_items" gives "orderItems".
    /// </summary>
    public static string CamelCase(string name)
    {
        string pascal = PascalCase(name);
        return pascal.Length == 0 ? pascal : char.ToLowerInvariant(pascal[0]) + pascal.Substring(1);
    }
}
}
