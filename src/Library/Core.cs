/*
 * Declares what a build must supply: the wizard builder, branding and resource text, and flags for
 * what the wizard and home page show.
 */
using VALSAFENOnlineBackup.Client.Library.Wizards;

namespace VALSAFENOnlineBackup.Client.Library.Core
{
    public interface IBuild
    {
        IWizardBuilder WizardBuilder { get; }
        bool ShowUsefulResourcesAndHintsVisibleInWizard { get; }
        bool ShowUpgradeButtonOnHomePage { get; }
        IBuildResource Resource { get; }
        bool IsRebrandable { get; }
        string WizardHomeAppCaption { get; }
        string EmailSenderFromAddress { get; }
    }

    public interface IBuildResource
    {
        string GoToWebPortalButtonText { get; }
        string ExpiredAccountLastParagraph { get; }
    }
}
