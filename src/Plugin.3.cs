using System.Collections;
using System.Collections.Generic;
using BepInEx;
using Stratum;
using Stratum.Jobs;
using UnityEngine;

public sealed class Plugin : StratumPlugin
{
    /// <summary>
    /// Registers nothing at setup; item data reaches the loader only through the two pipeline
    /// routines below.
    /// </summary>
    public override void OnSetup(IStageContext<Empty> ctx)
    {
    }

    internal void AddItemDataAssets(AssetPipeline<IEnumerator> pipeline)
    {
        // Categories go to the "item_data" stage so they exist before items that reference them
        // load.
        pipeline.AddAsset("h3vr.otherloader", "item_data", "first_modulak-categories");
    }

    internal void AddItemLastAssets(AssetPipeline<IEnumerator> pipeline)
    {
        pipeline.AddAsset("h3vr.otherloader", "item_last", "last_roadsidemags");
    }
}
