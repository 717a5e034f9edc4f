/*
 * Holds a System.Drawing size together with a MessageDialog animation kind, both publicly mutable.
 */
using System.Drawing;

internal sealed class SizedItem
{
    public Size Size;
    public MessageDialog.AnimationKind Kind;

    public SizedItem(Size size, MessageDialog.AnimationKind kind)
    {
        Size = size;
        Kind = kind;
    }
}
