/*
 * Runs Host.dll as a separate dotnet process from the project root, and checks its output to show
 * it entered the game and called Main with updates on.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void HostStartsTheGameAndCallsMain()
    {
        var info = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "Host.dll"))
        {
            WorkingDirectory = TestWorld.ProjectRoot,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using (Process process = Process.Start(info))
        {
            // Standard output is read to the end before WaitForExit, so a full pipe cannot block
            // the child. Standard error is added to the failure message.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, output + process.StandardError.ReadToEnd());
            Assert.Contains("GameStart.EnterGame", output);
            Assert.Contains("Main called, skipUpdate: false", output);
        }
    }
}
