// Stand-in for Unity's Behaviour: a component that can be switched on and off; switching runs
// OnEnable / OnDisable when its object is active.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool isEnabled = true;
        internal bool awoken;
        internal bool onEnabled;
        internal bool started;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                {
                    return;
                }
                isEnabled = value;
                if (value)
                {
                    Runtime.Wake(this);
                }
                else
                {
                    Runtime.Disable(this);
                }
            }
        }
    }
}
