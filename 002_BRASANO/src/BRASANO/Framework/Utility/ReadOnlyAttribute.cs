/*
 * An empty PropertyAttribute used as a marker on fields; it holds no data.
 */
using UnityEngine;

namespace BRASANO.Framework.Utility
{
    public class ReadOnlyAttribute : PropertyAttribute
    {

    }
}
