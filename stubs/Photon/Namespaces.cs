// Stand-in for the Photon client's namespaces, until its types are written.
namespace Photon.Pun
{
    static class Namespace
    {
    }
}

namespace Photon.Realtime
{
    static class Namespace
    {
    }
}
