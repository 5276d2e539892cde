// The Player: the program started in-process with a scripted console reaches the login screen, and its
// commands drive the real screens.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class PlayerTests
{
    static string RunPlayer(string script)
    {
        Engine.Reset();
        string persistent = Path.Combine(Path.GetTempPath(), "game-player-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT", persistent);
        Player.Program.Speed = 10f;
        var output = new StringWriter();
        try
        {
            Player.Program.Boot();
            Player.Program.Run(new StringReader(script), output);
        }
        finally
        {
            Player.Program.Speed = 1f;
            Environment.SetEnvironmentVariable("GAME_PERSISTENT", null);
        }
        return output.ToString();
    }

    [Fact]
    public void ScriptedStartReachesTheLoginScreenThenLuaAndKeysReachTheGame()
    {
        string output = RunPlayer("wait 8\nshow\nlua return LoginSystem.GetIntVersion(\"1.2.3\")\nkey Escape\nwait 0.5\nshow\n");
        int login = output.IndexOf("ui_wegamelogin", StringComparison.Ordinal);
        Assert.True(login >= 0, output);
        Assert.Contains("10203", output);
        Assert.True(output.IndexOf("ui_exit", login, StringComparison.Ordinal) > login, output);
    }
}
