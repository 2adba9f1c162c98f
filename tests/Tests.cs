/*
 * Each test gets a fresh temp folder holding a one-byte file, an account with one byte of free
 * space, and that folder as the only scan setting. The first checks that the setup wizard saves
 * the settings; the second grows the folder after caching its size and expects the online wizard
 * to refuse.
 */
#:package xunit.v3@3.2.2
#:project ../src
using VALSAFEN.Build;
using VALSAFENOnlineBackup.Client.Library.Backup;
using VALSAFENOnlineBackup.Client.Library.Core;
using VALSAFENOnlineBackup.Client.Library.Exceptions;
using VALSAFENOnlineBackup.Client.Library.Wizards;
using VALSAFENOnlineBackup.Client.Library.Wizards.Steps;
using Xunit;

public class BuildTests
{
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private readonly WizardContext context;

    public BuildTests()
    {
        File.WriteAllText(Path.Combine(folder, "a"), "a");
        context = new WizardContext
        {
            Account = new Account { FreeSpaceOnServer = 1 },
            ScannerRepository = new ScannerRepository(folder + ".txt")
        };
        context.Scanner.SmartScannerSettings.Add(folder);
    }

    [Fact]
    public void SetupWizardAcceptsASetThatFits()
    {
        var build = new Build();
        // Checks that Resource returns the same instance on repeated reads.
        Assert.Same(build.Resource, build.Resource);
        var wizard = build.WizardBuilder.BuildSetupWizard(context);
        Assert.IsType<SignInStep>(wizard.Steps[0]);
        wizard.Steps[2].Submit();
        Assert.Equal(new[] { folder }, File.ReadAllLines(folder + ".txt"));
    }

    [Fact]
    public void OnlineBackupWizardRefusesASetGrownSinceTheCacheRead()
    {
        FileSystemCache.GetSize(folder);
        File.WriteAllText(Path.Combine(folder, "b"), "b");
        var wizard = new Build().WizardBuilder.BuildOnlineBackupWizard(context);
        // Steps[1] is expected to throw after a second byte was written past the cached one-byte
        // total.
        Assert.Throws<NotAllowedToBackupException>(wizard.Steps[1].Submit);
        // The settings file is expected to be written even when the set is refused.
        Assert.True(File.Exists(folder + ".txt"));
    }
}
