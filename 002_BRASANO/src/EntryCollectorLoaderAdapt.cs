/*
 * Defines a client subsystem whose flow and initialisation hooks do nothing.
 */
using CommonUtility;
using UnityEngine;

public class EntryCollectorLoaderAdapt : ISubClientSystem
{
    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoSystemInit(object initData)
    {
    }
};
