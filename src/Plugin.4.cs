using BepInEx;

using Stratum;

using UnityEngine;

/// <summary>
/// Entry point the loader requires; content is loaded by the loader.
/// </summary>
public sealed class Plugin : StratumPlugin
{
    /// <summary>
    /// Intentionally empty; setup needs no code here.
    /// </summary>
    public override void OnSetup(IStageContext<global::Stratum.Empty> ctx)
    {
    }
}
