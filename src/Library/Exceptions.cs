/*
 * Signals that a backup set does not fit; the message gives its size, e.g. "The backup set of 2
 * bytes ...".
 */
using VALSAFENOnlineBackup.Client.Library.Core;

namespace VALSAFENOnlineBackup.Client.Library.Exceptions
{
    public class NotAllowedToBackupException : Exception
    {
        public NotAllowedToBackupException(Account account, long size)
            : base($"The backup set of {size} bytes does not fit in the account's free space.")
        {
        }
    }
}
