/// <summary>
/// A TabControl subclass that adds no members of its own.
/// </summary>
public sealed class MainTabControl : System.Windows.Forms.TabControl
{
}
