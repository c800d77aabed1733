// Stand-in for OtherLoader: its three item loaders open each bundle file and record it instead of loading items.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BepInEx;
using Stratum;

namespace OtherLoader
{
	public static class PluginInfo
	{
		public const string PLUGIN_VERSION = "1.0.0";
	}

	[BepInAutoPlugin("h3vr.otherloader", "OtherLoader", PluginInfo.PLUGIN_VERSION)]
	public sealed class OtherLoaderPlugin : StratumPlugin
	{
		public readonly List<string> Loaded = new();

		public override void OnSetup(IStageContext<Empty> ctx) { }

		public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
		{
			foreach (var loader in new[] { "item_data", "item_unordered_late", "item_last" })
				ctx.Loaders[loader] = file => Load(loader, file);
			yield break;
		}

		IEnumerator Load(string loader, FileInfo file)
		{
			using (file.OpenRead())
				Loaded.Add(loader + ": " + file.Name);
			yield break;
		}
	}
}
