/*
 * Runs Mono's installutil on a copy of ClassLibrary3.dll and checks which seeded desktop files
 * remain afterwards. RunInstallUtil builds a fresh folder tree for each call, runs the process
 * with HOME redirected, and returns the exit code, captured output and the two desktops in a fixed
 * order: working directory first, user desktop second. The tests index into that order. Running
 * the tests needs mono, installutil at the given path, and chattr with rights to set the immutable
 * flag.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class InstallerTests
{
    static readonly string[] Shortcuts = { "모빌 관리자.lnk", "모빌 아파트방송.lnk" };

    // Runs Mono's installutil, as a setup does, on a copy of ClassLibrary3.dll in a new working directory
    // (Mono's all-users desktop) with HOME in a new folder (the user's desktop is $HOME/Desktop).
    // With locked, the user's first shortcut is made immutable (chattr +i), so that even root cannot delete it.
    static (int exitCode, string output, string[] desktops) RunInstallUtil(string option, bool locked = false)
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
        string userDesktop = Directory.CreateDirectory(Path.Combine(root, "home", "Desktop")).FullName;
        // The copy is made from the assembly that holds Installer1, so installutil can load it by
        // its relative name from the working directory.
        File.Copy(typeof(ClassLibrary3.Installer1).Assembly.Location, Path.Combine(work, "ClassLibrary3.dll"));
        // Each desktop also gets other.txt, and the tests expect it to survive, which shows that
        // only the named shortcuts are removed.
        foreach (string desktop in new[] { work, userDesktop })
            foreach (string name in new[] { Shortcuts[0], Shortcuts[1], "other.txt" })
                File.WriteAllText(Path.Combine(desktop, name), "");
        string lockedShortcut = Path.Combine(userDesktop, Shortcuts[0]);
        if (locked) Chattr("+i", lockedShortcut);

        // UseShellExecute must be false for HOME to be set and for output to be redirected.
        var start = new ProcessStartInfo("mono", $"/usr/lib/mono/4.5/installutil.exe {option} ClassLibrary3.dll")
        {
            WorkingDirectory = work,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["HOME"] = Path.Combine(root, "home");
        using (var process = Process.Start(start))
        {
            // Output is read to the end before WaitForExit, since a full pipe could otherwise
            // block the child and leave the wait hanging.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // The immutable flag is cleared again before returning, so the file is not left
            // undeletable.
            if (locked) Chattr("-i", lockedShortcut);
            return (process.ExitCode, output, new[] { work, userDesktop });
        }
    }

    [Fact]
    public void UninstallRemovesTheShortcutsFromBothDesktops()
    {
        var (exitCode, output, desktops) = RunInstallUtil("/u");
        Assert.True(exitCode == 0, output);
        foreach (string desktop in desktops)
        {
            foreach (string name in Shortcuts)
                Assert.False(File.Exists(Path.Combine(desktop, name)), desktop + "/" + name);
            Assert.True(File.Exists(Path.Combine(desktop, "other.txt")));
        }
    }

    static void Chattr(string flag, string path)
    {
        // The path is quoted because both shortcut names contain a space.
        using (var process = Process.Start("chattr", $"{flag} \"{path}\""))
        {
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, "chattr " + flag);
        }
    }

    [Fact]
    public void UninstallStillRemovesTheOtherShortcutsWhenOneCannotBeDeleted()
    {
        var (exitCode, output, desktops) = RunInstallUtil("/u", locked: true);
        Assert.True(exitCode == 0, output);
        // On the user desktop, the locked shortcut stays while the other one is gone, and the exit
        // code is still 0.
        Assert.True(File.Exists(Path.Combine(desktops[1], Shortcuts[0])));
        Assert.False(File.Exists(Path.Combine(desktops[1], Shortcuts[1])));
        foreach (string name in Shortcuts)
            Assert.False(File.Exists(Path.Combine(desktops[0], name)), name);
    }

    [Fact]
    public void InstallCommitsAndLeavesTheShortcuts()
    {
        // An empty option runs an install rather than an uninstall.
        var (exitCode, output, desktops) = RunInstallUtil("");
        Assert.True(exitCode == 0, output);
        Assert.Contains("OnCommitted", output);
        foreach (string desktop in desktops)
            foreach (string name in Shortcuts)
                Assert.True(File.Exists(Path.Combine(desktop, name)));
    }
}
