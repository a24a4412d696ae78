/*
 * Lazily creates one shared Assets object by cloning the CodeMonkeyAssets resource prefab on first
 * access, then hands out its white sprite and material.
 */
using UnityEngine;

namespace CodeMonkey
{
    public class Assets : MonoBehaviour {

        private static Assets _i;
        public static Assets i 
        {
            get
            {
                if(_i == null)
                {
                    _i = (Instantiate(Resources.Load<Assets>("CodeMonkeyAssets")));
                }
                return _i;
            }
        }

        public Sprite s_White;
        public Material m_White;

    }
}
