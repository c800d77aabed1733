/*
 * Adds one named asset for the h3vr.otherloader loader to a pipeline the caller supplies, with one
 * method for each of two stages, item_data and item_last.
 */
using System.Collections;
using System.Collections.Generic;
using BepInEx;
using Stratum;
using Stratum.Jobs;
using UnityEngine;

public sealed partial class Plugin : StratumPlugin
{
    internal void AddItemDataAssets(AssetPipeline<IEnumerator> pipeline)
    {
        pipeline.AddAsset("h3vr.otherloader", "item_data", "first_modulak-categories");
    }

    internal void AddItemLastAssets(AssetPipeline<IEnumerator> pipeline)
    {
        // Same loader as the item_data method; only the stage and the asset name differ.
        pipeline.AddAsset("h3vr.otherloader", "item_last", "last_roadsidemags");
    }
}
