namespace VALSAFENOnlineBackup.Client.Library.Core
{
    /// <summary>
    /// Stand-in for the account on the backup server: the client sees the free space
    /// that the server reports only as of the last refresh.
    /// </summary>
    public class Account
    {
        private long freeSpace;

        public long FreeSpaceOnServer { get; set; }

        public void RefreshInformation() => freeSpace = FreeSpaceOnServer;

        public bool IsAllowedToBackup(long size) => size <= freeSpace;
    }
}
