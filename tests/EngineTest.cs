using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh engine for each test: PlayerPrefs in a temporary folder, Random seeded, and no error
/// logged by the end.
/// </summary>
public abstract class EngineTest : IDisposable
{
    private readonly string prefsDir = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));

    protected EngineTest()
    {
        Environment.SetEnvironmentVariable("UNITY_PREFS_DIR", prefsDir);
        EngineHost.Reset();
        UnityEngine.Random.InitState(1);
    }

    public virtual void Dispose()
    {
        Assert.Empty(EngineHost.Errors);
        EngineHost.Reset();
        if (Directory.Exists(prefsDir)) Directory.Delete(prefsDir, true);
    }
}
