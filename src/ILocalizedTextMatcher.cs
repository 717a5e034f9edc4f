/*
 * Tries to translate text with the given resources and culture, and reports success.
 */
using System.Resources;
using System.Globalization;

public interface ILocalizedTextMatcher
{
    bool TryTranslate(string text, ResourceManager rm, CultureInfo ci, ProgressForm progressForm);
}
