// Stand-in for NGUI's UI2DSprite: a widget that draws a Unity 2D sprite; nothing of its own is used.
public class UI2DSprite : UIWidget
{
}
