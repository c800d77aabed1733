using System.Collections;
using Stratum;
using Stratum.Jobs;

public sealed partial class Plugin : StratumPlugin
{
    // Add item data categories and entries
    internal void AddItemDataEntries(AssetPipeline<IEnumerator> pipeline)
    {
        // Categories are added before the item entries in the same chain, so the category
        // definitions are queued ahead of the entries.
        pipeline.AddAsset("h3vr.otherloader", "item_data", "categories_roadsidemags")
                .AddAsset("h3vr.otherloader", "item_data", "any_roadsidemags");
    }

    // Add entries to the late unordered item data
    internal void AddLateEntries(AssetPipeline<IEnumerator> pipeline)
    {
        pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_any_roadsidemags");
    }
}
