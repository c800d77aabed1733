// Stand-in for BepInEx and Unity: only the members that the plug-in uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour { }
}

namespace BepInEx
{
	public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }

	public sealed class BepInAutoPluginAttribute : Attribute
	{
		public readonly string Id;
		public BepInAutoPluginAttribute(string id, string name, string version) { Id = id; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class BepInDependencyAttribute : Attribute
	{
		public BepInDependencyAttribute(string guid, string version) { }
	}
}
