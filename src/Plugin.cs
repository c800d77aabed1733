using System.Collections;
using Stratum;
using Stratum.Jobs;

public sealed class Plugin : StratumPlugin
{
    /// <summary>
    /// Left empty, so setup registers nothing itself.
    /// </summary>
    public override void OnSetup(IStageContext<Empty> ctx)
    {

    }


    // Add item data categories and entries
    internal void AddLockItems(AssetPipeline<IEnumerator> pipeline)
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
