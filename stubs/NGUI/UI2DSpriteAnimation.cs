// Stand-in for NGUI's UI2DSpriteAnimation: a frame animation that can be played and paused.
public class UI2DSpriteAnimation : UnityEngine.MonoBehaviour
{
    private bool mPlaying;

    public bool isPlaying
    {
        get { return mPlaying; }
    }

    public void Play()
    {
        mPlaying = true;
    }

    public void Pause()
    {
        mPlaying = false;
    }
}
