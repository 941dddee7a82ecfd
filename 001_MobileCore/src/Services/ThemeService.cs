/*
 * Declares a theming interface and class, both with no members.
 */
namespace Mobile_Core.Services;

public interface IThemeService
{
}

public class ThemeService : IThemeService
{
}
