// Stand-in for Prime31's Facebook Graph API wrapper: getMe answers with the local user once a
// login has opened a session, otherwise with an error.
using System;
using UnityEngine;

namespace Prime31
{
    public class Facebook
    {
        private static readonly Facebook sharedInstance = new Facebook();

        public static Facebook instance
        {
            get { return sharedInstance; }
        }

        public void getMe(Action<string, FacebookMeResult> completionHandler)
        {
            if (!FacebookCombo.isSessionOpen)
            {
                Output.Line("social: facebook me: not logged in");
                completionHandler("not logged in", null);
                return;
            }
            Output.Line("social: facebook me: " + LocalUser.Name);
            completionHandler(null, new FacebookMeResult { id = LocalUser.Id, name = LocalUser.Name });
        }
    }
}
