/*
 * Runs one wizard from the command line: an argument of "online" picks the online backup wizard
 * and anything else the setup wizard; the second argument names the folder, the third the free
 * bytes.
 */
#:project ../src
using VALSAFEN.Build;
using VALSAFENOnlineBackup.Client.Library.Backup;
using VALSAFENOnlineBackup.Client.Library.Core;
using VALSAFENOnlineBackup.Client.Library.Wizards;

var build = new Build();
var context = new WizardContext
{
    Account = new Account { FreeSpaceOnServer = long.Parse(args[2]) },
    ScannerRepository = new ScannerRepository(args[1] + ".scanner")
};
context.Scanner.SmartScannerSettings.Add(args[1]);
var wizard = args[0] == "online"
    ? build.WizardBuilder.BuildOnlineBackupWizard(context)
    : build.WizardBuilder.BuildSetupWizard(context);
Console.WriteLine(build.WizardHomeAppCaption);
// Steps are submitted in array order, so an exception from any step ends the run before the
// acceptance line prints.
foreach (var step in wizard.Steps)
{
    step.Submit();
}
Console.WriteLine("Backup set accepted");
