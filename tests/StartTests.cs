using System.Diagnostics;
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheStartRunsFromGameInitToAllInitDoneWithTheLoginWindowLoaded()
    {
        // The README's start: the patch server stand-in on 127.0.0.1, then host/ running the game from
        // BRASANOMain in ^GameInit through the player loop.
        var root = Path.GetFullPath(Path.Combine(System.AppContext.BaseDirectory, "../../../.."));
        var server = Start(root, "python3", "stubs/Server/patch_server.py");
        try
        {
            Assert.Contains("listening", server.StandardOutput.ReadLine() + server.StandardOutput.ReadLine());
            var host = Start(root, "dotnet", "host/bin/Debug/net10.0/Host.dll 3000");
            host.StandardInput.Close(); // no input: the host ends after the start
            var log = host.StandardOutput.ReadToEnd();
            host.WaitForExit();

            Assert.Contains("Scene ^GameInit: BRASANOMain", log);
            Assert.Contains("reached AllInitDone", log);
            Assert.Contains("WndForm_Authentication loaded", log);
            Assert.Equal(0, host.ExitCode);
        }
        finally
        {
            server.Kill();
        }
    }

    static Process Start(string root, string file, string args)
    {
        var info = new ProcessStartInfo(file, args) { WorkingDirectory = root, RedirectStandardOutput = true, RedirectStandardInput = true };
        return Process.Start(info);
    }
}
