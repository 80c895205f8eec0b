// Stand-in for NGUI's UIInput: a text field; the player types into it with `type FIELD TEXT`.
public class UIInput : UnityEngine.MonoBehaviour
{
    private string mValue = "";

    // Never null: a null assignment reads back as an empty string.
    public string value
    {
        get { return mValue; }
        set { mValue = value ?? ""; }
    }
}
