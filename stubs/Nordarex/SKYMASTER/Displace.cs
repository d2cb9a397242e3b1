// Stand-ins for two scripts of the water package, which is not here; nothing calls their members.
using UnityEngine;

namespace Nordarex.SKYMASTER
{
    public class Displace : MonoBehaviour
    {
    }

    public class WaterBaseSM : MonoBehaviour
    {
    }
}
