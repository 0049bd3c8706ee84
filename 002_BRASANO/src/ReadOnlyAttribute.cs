/*
 * Marker property attribute with no members; any effect needs a matching property drawer.
 */
using UnityEngine;

public class ReadOnlyAttribute : PropertyAttribute
{
}
