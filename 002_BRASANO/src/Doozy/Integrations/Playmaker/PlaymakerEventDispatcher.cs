/*
 * Empty MonoBehaviour that holds no fields and runs no code.
 */
using UnityEngine;

namespace Doozy.Integrations.Playmaker
{
    public class PlaymakerEventDispatcher : MonoBehaviour
    {
        
    }
}
