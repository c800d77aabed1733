// Stand-in for the Stratum stage framework and the loader's part of BepInEx: only the members that the plug-ins call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;

namespace Stratum
{
	public readonly struct Empty { }

	public interface IStageContext<TRet>
	{
		Dictionary<string, Func<FileInfo, TRet>> Loaders { get; }
		Dictionary<string, IStageContext<TRet>> Plugins { get; }
	}

	public sealed class StageContext<TRet>(Dictionary<string, IStageContext<TRet>> plugins) : IStageContext<TRet>
	{
		public Dictionary<string, Func<FileInfo, TRet>> Loaders { get; } = new();
		public Dictionary<string, IStageContext<TRet>> Plugins => plugins;
	}

	public abstract class StratumPlugin : BaseUnityPlugin
	{
		public const string GUID = "stratum", Version = "1.0.0";
		public DirectoryInfo Resources => new(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "resources"));
		public abstract void OnSetup(IStageContext<Empty> ctx);
		public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
	}

	public static class StageRunner
	{
		public static void Run(params StratumPlugin[] plugins)
		{
			var byId = plugins.ToDictionary(p => p.GetType().GetCustomAttribute<BepInAutoPluginAttribute>().Id);
			var setup = new Dictionary<string, IStageContext<Empty>>();
			var runtime = new Dictionary<string, IStageContext<IEnumerator>>();
			foreach (var (id, plugin) in byId)
				plugin.OnSetup(setup[id] = new StageContext<Empty>(setup));
			foreach (var (id, plugin) in byId)
				RunCoroutine(plugin.OnRuntime(runtime[id] = new StageContext<IEnumerator>(runtime)));
		}

		static void RunCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is IEnumerator inner)
					RunCoroutine(inner);
		}
	}
}

namespace Stratum.Jobs
{
	public sealed class AssetPipeline<TRet>(DirectoryInfo root)
	{
		readonly List<(string Plugin, string Name, string Path)> assets = new();

		public AssetPipeline<TRet> AddAsset(string plugin, string name, string path)
		{
			assets.Add((plugin, name, path));
			return this;
		}

		public IEnumerable<TRet> Run(IStageContext<TRet> ctx)
		{
			foreach (var (plugin, name, path) in assets)
				yield return ctx.Plugins[plugin].Loaders[name](new FileInfo(Path.Combine(root.FullName, path)));
		}
	}
}
