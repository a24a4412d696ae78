// Stand-in for the UnityEngine.AI namespace: a script names it and uses none of it.
namespace UnityEngine.AI
{
    static class Namespace
    {
    }
}
