/*
 * Each method adds one asset, loaded by "h3vr.otherloader", to the caller's pipeline of
 * IEnumerator jobs, under the "item_data" or "item_unordered_late" stage.
 */
using BepInEx;
using HarmonyLib;
using Stratum.Jobs;
using System.Collections;

public sealed partial class Plugin
{
	internal void Add_item_data_jobs(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item_data", "any_roadsidemags");
	}

	internal void Add_item_unordered_late_jobs(AssetPipeline<IEnumerator> pipeline)
	{
		// The asset name here has a "late_" prefix, so it differs from the "item_data" one.
		pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_any_roadsidemags");
	}
}
