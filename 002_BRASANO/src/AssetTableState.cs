/*
 * Lists the asset table's load states: not yet loaded, bundle table error, or success.
 */
using UnityEngine;
using R = UnityEngine.Rect;

public enum AssetTableState
{
    UnInit,
    BundleTableError,
    Sucess,
}
