/*
 * Declares the plugin and its Stratum and OtherLoader dependencies, then at runtime queues item
 * data assets into one pipeline in a fixed order and yields each job it runs.
 */
using System.Collections;
using BepInEx;
using Stratum;
using UnityEngine;
using Stratum.Jobs;

[BepInAutoPlugin("Talrovio.ValreVia", "ValreVia", "1.1.3")]
[BepInDependency(StratumPlugin.GUID, StratumPlugin.Version)]
[BepInDependency("h3vr.otherloader", global::OtherLoader.PluginInfo.PLUGIN_VERSION)]
public sealed partial class Plugin : StratumPlugin
{
	public override void OnSetup(IStageContext<Empty> ctx)
	{
	}

	public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
	{
		var pipeline = new AssetPipeline<IEnumerator>(Resources);
		AddItemDataAssets(pipeline);
		AddItemDataEntries(pipeline);
		AddLateEntries(pipeline);
		AddItemLastAssets(pipeline);
		// None of this body runs until the caller iterates the returned enumerator.
		foreach (var job in pipeline.Run(ctx))
			yield return job;
	}
}
