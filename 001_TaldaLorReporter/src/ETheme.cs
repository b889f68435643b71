/*
 * Declares two theme choices. DARK is first, so it is the default value 0.
 */
namespace TaldaLor.Reporter;

public enum ETheme
{
    DARK,
    LIGHT
}
