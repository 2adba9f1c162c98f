/*
 * Builds wizards as ordered step arrays that share one WizardContext, set on every step before any
 * runs, so steps see the caller's account, scan folders and repository. BackupsetStep sums each
 * folder's cached size.
 */
using VALSAFENOnlineBackup.Client.Library.Backup;
using VALSAFENOnlineBackup.Client.Library.Core;
using VALSAFENOnlineBackup.Client.Library.Wizards.Steps;

namespace VALSAFENOnlineBackup.Client.Library.Wizards
{
    public interface IWizardBuilder
    {
        Wizard BuildSetupWizard(WizardContext context);
        Wizard BuildOnlineBackupWizard(WizardContext context);
    }

    public abstract class WizardBuilderBase : IWizardBuilder
    {
        public abstract Wizard BuildSetupWizard(WizardContext context);
        public abstract Wizard BuildOnlineBackupWizard(WizardContext context);
    }

    public class WizardContext
    {
        public Account Account { get; set; }
        public Scanner Scanner { get; } = new Scanner();
        public ScannerRepository ScannerRepository { get; set; }
    }

    public class Wizard
    {
        public Wizard(WizardContext context, params WizardStep[] steps)
        {
            // A step built outside a Wizard keeps a null context, so reading Account or
            // BackupsetSize there throws.
            foreach (var step in steps) step.context = context;
            Steps = steps;
        }

        public WizardStep[] Steps { get; }
    }
}

namespace VALSAFENOnlineBackup.Client.Library.Wizards.Steps
{
    public abstract class WizardStep
    {
        protected internal WizardContext context;

        public virtual void Submit() { }
    }

    public class SignInStep : WizardStep { }
    public class ScannerStep : WizardStep { }
    public class SchedulerStep : WizardStep { }

    public class BackupsetStep : WizardStep
    {
        protected Account Account => context.Account;
        /// <summary>
        /// Example: folders of 1 and 2 bytes give 3; sizes come from FileSystemCache, so files
        /// added after a folder was first sized count only after Refresh.
        /// </summary>
        protected long BackupsetSize => context.Scanner.SmartScannerSettings.Sum(FileSystemCache.GetSize);
    }
}
