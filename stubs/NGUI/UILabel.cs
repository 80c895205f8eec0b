// Stand-in for NGUI's UILabel: a widget that shows text; the player reads every label's text.
public class UILabel : UIWidget
{
    private string mText = "";

    // Never null: a null assignment reads back as an empty string.
    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }
}
