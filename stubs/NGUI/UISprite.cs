// Stand-in for NGUI's UISprite: a widget that draws a named sprite from an atlas.
public class UISprite : UIWidget
{
    public string spriteName = "";
}
