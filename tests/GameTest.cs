/*
 * Base for xunit tests that reset engine, settings, saves, dialogs and queued server requests,
 * start the game through Host, then let tests run host commands, take sent requests, capture
 * standard error and look up scene components. Test parallelization is off because these resets,
 * the environment variable and the standard error swap are process-wide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the host, as the program does, with fresh settings and saves.</summary>
public abstract class GameTest
{
    /// <summary>
    /// One writer collects the output of every Run call in a test.
    /// </summary>
    protected readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", Path.Combine(Path.GetTempPath(), "game-tests"));
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        PlayerPrefs.Save();
        // Drops requests queued before this host starts, so those sent during startup are left for
        // the first Sent call.
        Server.TakeRequests();
        com.think.manager.dialog.DialogManager.instance.clear();
        com.think.data.cache.package.PackageManager.PlayerBagUnLoackMaxNum = 8;
        GameInfo.instance.Publisher = "0";
        GameInfo.instance.LoginType = (int)LoginType.Default;
        GameInfo.instance.IsAgreement = false;
        Host.Start();
        Run("tick 4");
    }

    /// <summary>Runs host commands, one a line.</summary>
    protected void Run(params string[] commands)
    {
        foreach (string command in commands) Host.Run(command, output);
    }

    protected List<string> Sent() { return Server.TakeRequests(); }

    /// <summary>What the game logs to standard error while the action runs.</summary>
    protected static string Logged(Action action)
    {
        TextWriter err = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        // The finally restores standard error even when the action throws.
        try { action(); } finally { Console.SetError(err); }
        return log.ToString();
    }

    protected static T Find<T>(string name) where T : Component
    {
        GameObject go = GameObject.Find(name);
        // Null when no object has that name.
        return go == null ? null : go.GetComponent<T>();
    }
}
