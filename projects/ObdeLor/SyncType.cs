/*
 * Defines five sync kinds, each pinned to an explicit integer value.
 */
namespace ObdeLor
{
    public enum SyncType
    {
        eFirstSync           = 0,
        eChanged             = 1,
        eDeleted             = 2,
        eReadUnreadChanged   = 3,
        eNotSynced           = 4,
    }
}
