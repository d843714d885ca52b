namespace Ralbevel.Spp.Integration.CRM
{
    /// <summary>
    /// Constants of the Dynamics CRM integration: its add-in id and where its settings file is.
    /// </summary>
    public static class Constants
    {
        public const string CRMAddInId = Ralbevel.ConstantsCommon.DynamicsCRMAddInID;
        /// <summary>Local-machine registry subkey whose "Name" value is the settings base folder.</summary>
        public const string ConfigFilePath = @"SOFTWARE\TotalAgility\AdvancedCollaboration";
        public const string ConfigFolder = "CRMIntegration";
        public const string ConfigFileName = "CRMIntegration.config";
    }

    public delegate void HandleEventCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
