// Stand-in for the engine's Social API: the local user, signed in as the machine's user.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static readonly LocalUser localUser = new LocalUser();
    }
}

namespace UnityEngine.SocialPlatforms
{
    public sealed class LocalUser
    {
        public bool authenticated { get; private set; }

        public string userName
        {
            get { return Environment.UserName; }
        }

        /// <summary>Signs the machine's user in and answers at once.</summary>
        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }
    }
}
